using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Domain.Collections;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Daldefen.Presentation.WindowsForms.Properties;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface IEventLogEntryMonitorListViewLocalizableElements
    {
        string GridColumnLoggedOnCaption { get; set; }
        string GridColumnEmployeeLastNameCaption { get; set; }
        string GridColumnEmployeeFirstNameCaption { get; set; }
        string GridColumnEmployeeTAIdCaption { get; set; }
        string GridColumnEmployeeGroupCaption { get; set; }
        string GridColumnTerminalCaption { get; set; }
        string GridColumnEventTypeCodeCaption { get; set; }
        string GridColumnEventTypeNameCaption { get; set; }
        string GridColumnIsAddedCaption { get; set; }
        string GridColumnIsDeletedCaption { get; set; }
        string GridColumnEmployeeGroupNullText { get; set; }
        string GridColumnGroupRepositoryColumnNameCaption { get; set; }
        string ItemUndelEventCaption { set; }
        string ButtonClearText { set; }
    }
}
