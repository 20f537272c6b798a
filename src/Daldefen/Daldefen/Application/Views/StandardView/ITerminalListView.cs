/*
 * Defines the grid that lists terminals. FillDictionaries provides the type tables, FillControls
 * provides the terminals, and RemoveRow drops a single terminal by ID. The work mode is handled
 * the same way as in the details view. Grid captions can be read and written, while menu and
 * toolbox labels are write-only.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Dratara.Application.Views.StandardView.Core;
using DaldefenMasterWorkModeTypes = Dratara.Daldefen.Domain.Enumerations.WorkMode.DaldefenMasterWorkModeTypes;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface ITerminalListView : IListView
    {
        new ITerminalListViewEvents EventsHandler { get; set; }
        /// <summary>
        /// Takes the terminal's int ID, not the entity.
        /// </summary>
        void RemoveRow(Int32 id);
        void FillControls(IList<Domain.Entities.Terminal> terminals);
        void FillWorkMode(DaldefenMasterWorkModeTypes workmode);
        DaldefenMasterWorkModeTypes WorkMode { get; set; }
        void FillDictionaries(DataTable teminalTypes, DataTable communicationInterfacesTypes);
        string GridColumnCodeCaption { get; set; }
        string GridColumnIsActiveCaption { get; set; }
        string GridColumnTeminalIDCaption { get; set; }
        string GridColumnTeminalType { get; set; }
        string GridColumnCommunicationType { get; set; }
        string GridColumnCommunicationIPAddress { get; set; }
        string GridColumnCommunicationSerialPortNumber { get; set; }
        string GridColumnIsAdditional { get; set; }
        string GridColumnGroupNullText { get; set; }
        /// <summary>
        /// Labels for the send-configuration, read-events and recover-events menu and toolbox
        /// items. They are write-only, unlike the column captions above.
        /// </summary>
        string LabelSendConfigurationToTerminalPopupMenuItem { set; }
        string CaptionCommunicationSendConfigurationToAllTerminalsToolboxButton { set; }
        string LabelReadEventsFromAllTerminalsToolboxMenuItem { set; }
        string LabelReadEventsFromTerminalPopupMenuItem { set; }
        string LabelRecoverEventsFromSelectedTerminalPopupMenuItem { set; }
    }
}
