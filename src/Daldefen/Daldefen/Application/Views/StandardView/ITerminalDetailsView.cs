/*
 * Defines the read-only details view of a terminal. FillDictionaries supplies all lookup data in
 * one call, and FillControls shows the entity. The work mode travels separately as a
 * DaldefenMasterWorkModeTypes value. All other members are write-only captions.
 */
using System.Collections.Generic;
using System.Data;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Daldefen.Domain.Enumerations.WorkMode;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface ITerminalDetailsView : IDetailsView
    {
        new ITerminalDetailsViewEvents EventsHandler { get; set; }
        void FillControls(Domain.Entities.Terminal terminal);
        /// <summary>
        /// Line functions arrive as Lists, type codes as DataTables and event types as an IList, in
        /// the parameter order shown.
        /// </summary>
        void FillDictionaries(List<LineFunction> inputlinefunctions, List<LineFunction> outputlinefunctions, DataTable functionTypesList, DataTable inputOutputNONCTypes, IList<EventType> eventTypesList, DataTable communicationInterfacesTypes);
        void FillWorkMode(DaldefenMasterWorkModeTypes workmode);
        /// <summary>
        /// The work mode can be given through FillWorkMode or through this read-write property.
        /// </summary>
        DaldefenMasterWorkModeTypes WorkMode { get; set; }
        /// <summary>
        /// Several labels share names with IPR602LCDTerminalFieldTexts, but this view does not
        /// inherit that interface, so a presenter has to set them separately.
        /// </summary>
        string LabelName { set; }
        string LabelDescription { set; }
        string LabelIsActive { set; }
        string LabelTaid { set; }
        string GroupGeneralText { set; }
        string LabelCommunicationType { set; }
        string LabelCommunicationAddressIP { set; }
        string LabelCommunicationAddressIPPort { set; }
        string LabelCommunicationPassword { set; }
        string LabelCommunicationComPort { set; }
        string LabelItemAddTerminal { set; }
        string LabelDefaultDALDEFENMode { set; }
        string LabelTabGroupAdditionalDALDEFENModesText { set; }
        string LabelTimeToEntryText { set; }
        string LabelTimeToCloseText { set; }
        /// <summary>
        /// Captions for the grid columns that show the function key, the function type and the
        /// type.
        /// </summary>
        string GridColumnfnKeyText { set; }
        string GridColumnFunctionTypeText { set; }
        string GridColumnDaldefenTypeText { set; }
        string LabelItemFotoRegistryText { set; }
        string LabelItemEyeRecognizeText { set; }
        string LabelControlGroupAdditionalConfiguration { set; }
        string LabelControlGroupConfigurationInfo { set; }
        string LabelControlGroupCommunicationInfo { set; }
        string LabeltControlGroupAccessControlText { set; }
        string LabelControlGroupImputLinesText { set; }
        string LabelGroupOutputLinesText { set; }
    }
}
