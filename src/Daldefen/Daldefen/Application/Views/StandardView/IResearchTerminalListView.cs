/*
 * Defines an assign-style list of CheckableTerminal rows. FillControls takes two DataTables of
 * type codes plus the terminal list, and the presenter reads the current choice back with
 * GetSelectedRow or GetSelectedRows.
 */
using System.Collections.Generic;
using System.Data;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Daldefen.Domain.Enumerations;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface IResearchTerminalListView : IAssignView
    {
        /// <summary>
        /// The handler type is IGroupAssignEmployeeViewEvents, so a presenter assigned here must
        /// implement that interface.
        /// </summary>
        new IGroupAssignEmployeeViewEvents EventsHandler { get; set; }
        string GridColumnTypeCaption { get; set; }
        string GridColumnTerminalTAIDCaption { get; set; }
        string GridColumnLastNameCaption { get; set; }
        string GridColumnTerminalTypeCaption { get; set; }
        string GridColumnCommunicationTypeCaption { get; set; }
        string GridColumnCommunicationIPAddressCaption { get; set; }
        string GridColumnCommunicationIPPortNumberCaption { get; set; }
        string GridColumnCommunicationSerialPortNumberCaption { get; set; }
        /// <summary>
        /// Captions for the four buttons of the confirmation dialog, whose answer comes back from
        /// ShowConfirmationDialog as a ConfirmationResult.
        /// </summary>
        string ConfirmationButtonYes { get; set; }
        string ConfirmationButtonYesToAll { get; set; }
        string ConfirmationButtonNo { get; set; }
        string ConfirmationButtonNoToAll { get; set; }
        void FillControls(DataTable terminalTypes, DataTable communicationInterfacesTypes, List<CheckableTerminal> terminals);
        void InitColumns();
        ConfirmationResult ShowConfirmationDialog(string title, string message);
        CheckableTerminal GetSelectedRow();
        /// <summary>
        /// Returns the selected rows as an array. GetSelectedRow returns a single
        /// CheckableTerminal.
        /// </summary>
        CheckableTerminal[] GetSelectedRows();
    }
}
