/*
 * Defines a dialog that tracks communication with a list of terminals. FillControls takes the
 * terminals and a table of communication interface types. After that, methods keyed by terminal ID
 * add log lines in a given color, set progress and connection status, and SetCommunicationResults
 * records whether errors occurred. The presenter and view share closing and cancellation state
 * through the read-write flags.
 */
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface ITerminalCommunicationChannelView : IDialogView
    {
        new ITerminalCommunicationChannelViewEvents EventsHandler { get; set; }
        bool CheckIsCanClose();
        string BtnCancelLabel { set; }
        string BtnCloseLabel { set; }
        string TerminalCommunicationChannelViewGridColumnCommunicationType { set; }
        string TerminalCommunicationChannelViewGridColumnName { set; }
        string TerminalCommunicationChannelViewGridColumnProgress { set; }
        string TerminalCommunicationChannelViewGridColumnStatus { set; }
        string TerminalCommunicationChannelViewGroupParallelProcessing { set; }
        string TerminalCommunicationChannelViewGroupLogInfoBox { set; }
        string TerminalCommunicationChannelViewAbortProcessQuestionMessage { set; }
        /// <summary>
        /// quietMode is passed as a single flag, and this interface defines nothing more about it.
        /// </summary>
        void SetDefaultValues(bool quietMode);
        void SetCloseButtonAsActive();
        /// <summary>
        /// Both flags can be read and written, so either side can change them.
        /// </summary>
        bool CanFormClose { get; set; }
        bool CanceledProcessing { get; set; }
        void FillControls(List<Domain.Entities.Terminal> terminals, DataTable _communicationInterfacesTypes);
        /// <summary>
        /// Each update takes the terminal's int ID rather than a Terminal object.
        /// </summary>
        void UpdateTerminalConnectionLogInfo(int terminalID, string logMessage, Color color);
        /// <summary>
        /// progress is a plain int, and this interface sets no range for it.
        /// </summary>
        void UpdateTerminalProgress(int terminalID, int progress);
        void UpdateConnectionStatus(int terminalID, bool connectionStatus);
        void SetCommunicationResults(int terminalID, bool isErrorExists);
    }
}
