using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Application.Services.CalculationEngine.Common;
using Dratara.Daldefen.Domain.Collections;
using Dratara.Daldefen.Domain.Colors;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Daldefen.Domain.Enumerations;
using Dratara.Daldefen.Presentation.WindowsForms.Resources;
using Dratara.Daldefen.Presentation.WindowsForms.Views.Standard.Employee;
using Dratara.Daldefen.Presentation.WindowsForms.Votes.ListViews;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Presentation.Utils.Attributes;
using Dratara.Presentation.Utils.Enums;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Utils.ResourceManager;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface IAbsenceRequestListView : IListView
    {
        new IAbsenceRequestListViewEvents EventsHandler { get; set; }
        void SwitchCheckUncheck();
        string GridColumnWhoCaption { get; set; }
        string GridColumnGroupCaption { get; set; }
        string GridColumnAbsenceTypeCaption { get; set; }
        string GridColumnEmployeeAbsenceTypeCaption { get; set; }
        string GridColumnStartDateCaption { get; set; }
        string GridColumnEndDateCaption { get; set; }
        string GridColumnStatusCaption { get; set; }
        string GridColumnStatusUpdatedByOperatorDisplayNameCaption { get; set; }
        string GridColumnStatusUpdatedDateCaption { get; set; }
        string GridColumnCheckedCaption { get; set; }
        string GridColumnCommentCaption { get; set; }
        int[] GetCheckedRowIds();
        void FillControls(CheckableEmployeeAbsenceRequest[] absenceRequests);
        EmployeeWorkHistoryDateRange LastSelectedDateRange { get; set; }
        string ButtonAcceptText { set; }
        string ButtonRejectText { set; }
        string ButtonCheckUncheckAllText { set; }
        string ButtonDateRangeText { set; }
        string ToolbarButtonSelectDateRangeText { set; }
        string DateRangeSelectTitle { get; set; }
        string DateRangeSelectButtonOKText { get; set; }
        string DateRangeSelectButtonCancelText { get; set; }
    }
}
