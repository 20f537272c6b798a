/*
 * Add screen for PR602LCD terminals, where an additional terminal can be defined beside the main
 * one. The presenter passes the line functions, function types, input/output modes, event types
 * and communication interface types through FillDictionaries, sets defaults from a Terminal, and
 * reads every field back through getters. Captions come from IPR602LCDTerminalFieldTexts plus the
 * setters declared here, including separate tab names for the main and additional terminal.
 */
using System.Collections.Generic;
using System.Data;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface IPR602LCDTerminalAddView : IAddView, IPR602LCDTerminalFieldTexts
    {
        new IPR602LCDTerminalAddViewEvents EventsHandler { get; set; }
        /// <summary>
        /// Three dictionaries arrive as DataTable and the rest as typed lists, so whoever builds
        /// the tables fixes their column layout, not this contract.
        /// </summary>
        void FillDictionaries(List<LineFunction> inputlinefunctions, List<LineFunction> outputlinefunctions, DataTable functionTypesList, DataTable inputOutputNoncTypes, IList<EventType> eventTypesList, DataTable communicationInterfacesTypes);
        string FullName { get; }
        string AdditionalTerminalFullName { get; }
        string Description { get; }
        string TerminalTAID { get; }
        bool IsActive { get; }
        /// <summary>
        /// Mode ids are nullable int, so no selection reads as null.
        /// </summary>
        int? DefaultDaldefenModeID { get; }
        int? AdditionalDaldefenModeID { get; }
        /// <summary>
        /// The default mode for the additional terminal also has a setter, so the presenter can
        /// write it as well as read it.
        /// </summary>
        int? DefaultDaldefenModeIDForAdditionalTerminal { get; set; }
        bool IsAdditionallTerminal { get; }
        /// <summary>
        /// F1 to F4 each have a function type and a target mode, both nullable ids.
        /// </summary>
        int? KeyFunctionF1FunctionType { get; }
        int? KeyFunctionF2FunctionType { get; }
        int? KeyFunctionF3FunctionType { get; }
        int? KeyFunctionF4FunctionType { get; }
        int? KeyFunctionF1DALDEFENMode { get; }
        int? KeyFunctionF2DALDEFENMode { get; }
        int? KeyFunctionF3DALDEFENMode { get; }
        int? KeyFunctionF4DALDEFENMode { get; }
        /// <summary>
        /// The two edit times are plain ints with no null state, unlike the other numeric fields.
        /// </summary>
        int EditTimeToInput { get; }
        int EditTimeToClose { get; }
        /// <summary>
        /// IN1 to IN3 each pair a NoNc setting with a function, while REL1, IO1 and IO2 carry only
        /// a function.
        /// </summary>
        int? InputLinesIN1NoNc { get; }
        int? InputLinesIN2NoNc { get; }
        int? InputLinesIN3NoNc { get; }
        int? InputLinesIN1Function { get; }
        int? InputLinesIN2Function { get; }
        int? InputLinesIN3Function { get; }
        int? OutputLinesREL1Function { get; }
        int? OutputLinesIO1Function { get; }
        int? OutputLinesIO2Function { get; }
        /// <summary>
        /// Both an IP port and a serial port number are exposed beside CommunicationType, each
        /// nullable.
        /// </summary>
        string CommunicationIPAddress { get; }
        string CommunicationPassword { get; }
        int? CommunicationIPPortNumber { get; }
        int? CommunicationSerialPortNumber { get; }
        int? CommunicationType { get; }
        /// <summary>
        /// SetTaIdValue is the only way this contract writes the TA id, because TerminalTAID has
        /// only a getter.
        /// </summary>
        void SetTaIdValue(string inputValue);
        bool WinterSummerTime { get; }
        string CollumnCaptionName { get; set; }
        string CollumnCaptionCode { get; set; }
        string LabelDefaultDALDEFENModeForAdditionalTerminal { set; }
        string CaptionCommunicationSendConfigurationButton { set; }
        string LabelGroupPresenceRegistrationText { set; }
        string LabelGroupFunctionKeysText { set; }
        string LabelFunctionKeyText { set; }
        string LabelFunctionTypeText { set; }
        string LabelTargetDaldefenModeText { set; }
        string LabeltControlGroupAccessControlText { set; }
        string LabelTimeToEntryText { set; }
        string LabelTimeToCloseText { set; }
        string LabelGroupInputLinesText { set; }
        string LabelGroupOutputLinesText { set; }
        string LabelLineINText { set; }
        string LabelFunctionLineINText { set; }
        string LabelLineOUTText { set; }
        string LabelFunctionLineOUTText { set; }
        string MainTerminalTabName { set; }
        string AdditionalTerminalTabName { set; }
        /// <summary>
        /// This default for the standard terminal is declared apart from the other mode ids, and
        /// like the additional-terminal default it is both readable and writable.
        /// </summary>
        int? DefaultDaldefenModeIDForStandardTerminal { get; set; }
        void SetDefaultValues(Domain.Entities.Terminal terminal);
    }
}
