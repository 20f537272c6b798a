using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using DevExpress.XtraPrinting;
using Dratara.Application.Views.Core;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Daldefen.Domain.Helpers;

namespace Dratara.Daldefen.Application.Views.StandardView.ReportCenter.GroupReport
{
    public interface IReportCenterGroupReportView : IView
    {
        new IReportCenterGroupReportViewEvents EventsHandler { get; set; }
        void FillReportTemplates(List<ReportGroupTemplate> templates, int currentTemplateId);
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
        void SetDefaultValues(bool timeRangeMonth, DateTime dateStartOfPeriod, DateTime dateEndOfPeriod, int who, int[] selectedIds);
        bool GridViewOptionsPrintHeader { get; }
        bool GridViewOptionsPrintFooter { get; }
        void InitGridReportDetailsColumns(List<DaldefenColumnInfo> columns);
        void FillReportData(ObservableCollection<object> tableWorkResult);
        byte[] GetCurrentLayout();
        Dictionary<string, Tuple<int, int>> GetCurrentLayoutSortInfo();
        IList<DaldefenColumnInfo> GetCurrentColumnsInfo();
        void RestoreTemplate(ReportGroupTemplate reportGroupTemplate);
        int LastSelectedTemplateId { get; }
        bool ShowTextBoxDialog(string input, bool possibleEmpty);
        string LastTextBoxOutput { get; set; }
        void OnTestCommand();
        string FormCaption { set; }
        string LabelBarBtnItemTemplate { set; }
        string LabelBarBtnItemFilter { set; }
        string LabelBarSubItemTemplatesList { set; }
        string LabelSaveLayoutBarButtonItem { set; }
        string LabelSaveAsNewLayoutBarButtonItem { set; }
        string LabelEditLayoutBarButtonItem { set; }
        string LabelRemoveLayoutBarButtonItem { set; }
        string LabelSaveFilterBarButtonItem { set; }
        string LabelAddFilterBarButtonItem { set; }
        string LabelEditFilterBarButtonItem { set; }
        string LabelRemoveFilterBarButtonItem { set; }
        string LabelNoFilter { set; }
        string LabelBtnGenerateResult { set; }
        string LabelBarBtnItemHeader { set; }
        string LabelEditHeaderBarButtonItem { set; }
        string LabelReportPrintButtonClick { set; }
        string LabelDockPanelWorkers { set; }
        string LabelDockPanelSettings { set; }
        string LabelDockPanelAvailableColumns { set; }
        string LabelBtnShowAllColumns { set; }
        string LabelBtnHideAllColumns { set; }
        string LabelFullExpand { set; }
        string LabelFullCollapse { set; }
        string ButtonAddTemplateCaption { set; }
        string ButtonSaveTemplateCaption { set; }
        string ButtonEditTemplateCaption { set; }
        string ButtonDeleteTemplateCaption { set; }
        string CaptionBarButtonItemEditColumnName { set; }
        string CaptionBarButtonItemTextToCenter { set; }
        string CaptionBarButtonItemTextToLeft { set; }
        string CaptionBarButtonItemTextToRight { set; }
        string CaptionBarButtonItemHideColumn { set; }
        string CaptionBarButtonItemCanColumnMove { set; }
        string CaptionBarButtonItemAddSummary { set; }
        string CaptionBarButtonItemRemoveSummary { set; }
        string CaptionTextDialogBoxInputNewValue { set; }
    }
}
