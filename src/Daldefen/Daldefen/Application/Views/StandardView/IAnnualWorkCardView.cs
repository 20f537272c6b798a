/*
 * Contract for the annual work card report screen. The presenter fills the operator's templates
 * and filters, builds grid columns from column info, then fills rows and employees, while the
 * user's period and who-to-include choices come back through the getters. Layouts travel as bytes
 * plus a sort map, and RestoreTemplate reapplies a saved one against the current column info. Text
 * input is a two-step exchange of ShowTextBoxDialog followed by a read of LastTextBoxOutput.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraPrinting;
using Dratara.Application.Views.Core;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Daldefen.Domain.Enumerations;
using Dratara.Daldefen.Domain.Helpers;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface IAnnualWorkCardView : IView, IReportCenterLayoutTexts
    {
        new IAnnualWorkCardViewEvents EventsHandler { get; set; }
        void FillTemplates(List<OperatorViewTemplate> templates, int currentTemplateId);
        /// <summary>
        /// selectFilter defaults to 0 when the caller passes no filter id.
        /// </summary>
        void FillFilters(List<OperatorViewFilter> operatorViewFilters, int selectFilter = 0);
        int LastSelectedFilterId { get; set; }
        OperatorViewFilter GetCurrentFilter { get; }
        void InitGridReportDetailsColumns(List<DaldefenColumnInfo> columns);
        /// <summary>
        /// Rows arrive as objects in an ObservableCollection, with the employee list passed
        /// separately.
        /// </summary>
        void FillReportData(System.Collections.ObjectModel.ObservableCollection<object> tableWorkResult, IList<Employee> employees);
        /// <summary>
        /// Takes printFromView and returns the grid as an IPrintable for the printing library.
        /// </summary>
        IPrintable AnnualWorkCardGridControl(bool printFromView);
        byte[] GetCurrentLayout();
        Dictionary<string, Tuple<int, int>> GetCurrentLayoutSortInfo();
        IList<DaldefenColumnInfo> GetCurrentColumnsInfo();
        void RestoreTemplate(IList<DaldefenColumnInfo> templateColumns, object sortAndGroup, IList<DaldefenColumnInfo> columnsInfo);
        int LastSelectedTemplateId { get; }
        /// <summary>
        /// Returns only a bool; the entered text itself is exposed through LastTextBoxOutput.
        /// </summary>
        bool ShowTextBoxDialog(string input, bool possibleEmpty);
        string LastTextBoxOutput { get; set; }
        void OnTestCommand();
        /// <summary>
        /// Passing nothing gives null, the default.
        /// </summary>
        void SetFilterByEmployeeDaldefenId(string employeeDaldefenId = null);
        int SelectExportTypeOfReport(string formCaption, string comboboxCaption, string buttonCaption, string[] types);
        int[] SelectedObjectsId { get; }
        void FillGroupAndEmployeeSelector(List<Group> groups, List<Employee> employees);
        TimeRangeSelectorPeriodType TimeRangeSelectorPeriodType { get; }
        int RadioGroupWho { get; }
        bool TimeRangeMonth { get; }
        int Month { get; }
        int Year { get; }
        DateTime DateStartOfPeriod { get; }
        DateTime DateEndOfPeriod { get; }
        void SetDefaultValues(bool timeRangeMonth, DateTime dateStartOfPeriod, DateTime dateEndOfPeriod, int who, int[] selectedIds);
        void ShowReport(string header, string footer, string reportCreatedBy, string reportDateText);
        string FormCaption { set; }
        string LabelPrintForSelectedEmployees { set; }
        string CaptionGridColumnEmployeeName { set; }
        string CaptionGridColumnEmployeeGroup { set; }
        string CaptionGridColumnEmployeeDaldefenId { set; }
    }
}
