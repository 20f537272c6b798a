using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Domain;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Daldefen.Domain.Enumerations;
using Dratara.Daldefen.Domain.Enumerations.WorkMode;
using Dratara.Daldefen.Presentation.Utils;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface ITerminalDetailsView : IDetailsView
    {
        new ITerminalDetailsViewEvents EventsHandler { get; set; }
        void FillControls(Terminal terminal);
        void FillDictionaries(List<LineFunction> inputlinefunctions, List<LineFunction> outputlinefunctions, DataTable functionTypesList, DataTable inputOutputNONCTypes, IList<EventType> eventTypesList, DataTable communicationInterfacesTypes);
        void FillWorkMode(DaldefenMasterWorkModeTypes workmode);
        DaldefenMasterWorkModeTypes WorkMode { get; set; }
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
