using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using DevExpress.Data;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Domain.Collections;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Daldefen.Domain.Enumerations;
using Dratara.Daldefen.Presentation.Utils.Helpers;
using Dratara.Daldefen.Presentation.WindowsForms.Properties;
using Dratara.Domain.Core;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using DaldefenMasterWorkModeTypes = Dratara.Daldefen.Domain.Enumerations.WorkMode.DaldefenMasterWorkModeTypes;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface ITerminalListView : IListView
    {
        new ITerminalListViewEvents EventsHandler { get; set; }
        void RemoveRow(Int32 id);
        void FillControls(IList<Terminal> terminals);
        void FillWorkMode(WorkMode.DaldefenMasterWorkModeTypes workmode);
        WorkMode.DaldefenMasterWorkModeTypes WorkMode { get; set; }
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
        string LabelSendConfigurationToTerminalPopupMenuItem { set; }
        string CaptionCommunicationSendConfigurationToAllTerminalsToolboxButton { set; }
        string LabelReadEventsFromAllTerminalsToolboxMenuItem { set; }
        string LabelReadEventsFromTerminalPopupMenuItem { set; }
        string LabelRecoverEventsFromSelectedTerminalPopupMenuItem { set; }
    }
}
