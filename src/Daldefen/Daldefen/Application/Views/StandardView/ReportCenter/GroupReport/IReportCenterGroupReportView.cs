/*
 * Contract for a grid-based group report view. The handler fills it with templates, filters,
 * groups and employees, sets up the grid columns and then loads the row data. It reads back the
 * chosen period, given either as month and year or as start and end dates, along with who to
 * report on and the selected IDs. The view returns its layout bytes, sort info and column info so
 * the state can be saved as a template and restored later.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using DevExpress.XtraPrinting;
using Dratara.Application.Views.Core;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Daldefen.Domain.Helpers;

namespace Dratara.Daldefen.Application.Views.StandardView.ReportCenter.GroupReport
{
    public interface IReportCenterGroupReportView : IView, IReportCenterLayoutTexts
    {
        new IReportCenterGroupReportViewEvents EventsHandler { get; set; }
        void FillReportTemplates(List<ReportGroupTemplate> templates, int currentTemplateId);
        /// <summary>
        /// selectFilter defaults to 0 when the caller does not name a filter to select.
        /// </summary>
        void FillReportFilters(List<OperatorViewFilter> operatorViewFilters, int selectFilter = 0);
        IPrintable ReportCenterGroupReportGridControl { get; }
        int LastSelectedFilterId { get; set; }
        OperatorViewFilter GetCurrentFilter { get; }
        int[] SelectedObjectsId { get; }
        void FillGroupAndEmployeeSelector(List<Group> groups, List<Employee> employees);
        int RadioGroupWho { get; }
        bool TimeRangeMonth { get; }
        int Month { get; }
        int Year { get; }
        DateTime DateStartOfPeriod { get; }
        DateTime DateEndOfPeriod { get; }
        /// <summary>
        /// Restores the period mode, both dates, the who option and the selected IDs in a single
        /// call.
        /// </summary>
        void SetDefaultValues(bool timeRangeMonth, DateTime dateStartOfPeriod, DateTime dateEndOfPeriod, int who, int[] selectedIds);
        bool GridViewOptionsPrintHeader { get; }
        bool GridViewOptionsPrintFooter { get; }
        void InitGridReportDetailsColumns(List<DaldefenColumnInfo> columns);
        void FillReportData(ObservableCollection<object> tableWorkResult);
        /// <summary>
        /// GetCurrentLayout, GetCurrentLayoutSortInfo and GetCurrentColumnsInfo are read together
        /// to capture the whole grid state for a template.
        /// </summary>
        byte[] GetCurrentLayout();
        Dictionary<string, Tuple<int, int>> GetCurrentLayoutSortInfo();
        IList<DaldefenColumnInfo> GetCurrentColumnsInfo();
        void RestoreTemplate(ReportGroupTemplate reportGroupTemplate);
        int LastSelectedTemplateId { get; }
        /// <summary>
        /// Opens a text box dialog seeded with input and returns a bool. possibleEmpty is passed to
        /// say whether an empty entry may be accepted.
        /// </summary>
        bool ShowTextBoxDialog(string input, bool possibleEmpty);
        string LastTextBoxOutput { get; set; }
        void OnTestCommand();
        string FormCaption { set; }
    }
}
