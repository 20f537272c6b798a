/*
 * Supplies the period sums report's name, header caption key and six columns, and passes the
 * per-attendance-type sums with the employee name, date range and language pack to the base
 * SetRows.
 */
using System.Collections.Generic;
using Dratara.Daldefen.Application.Services.CalculationEngine.Common;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views.Standard.ReportCenter.Reports
{
    /// <summary>
    /// The period's sums per attendance type as a table: code, type, total and calculated time,
    /// Sunday and holiday hours, night hours.
    /// </summary>
    public class WorkPeriodTotalSumsReport : TabularWorkHistoryReport
    {
        protected override string DefaultReportName => "Czas i obecności - sumy okresu";

        protected override string HeaderCaptionKey => "WorkPeriodTotalSumsReportHeaderCaption";

        /// <summary>
        /// Unlike the days list and discrepancies reports, these caption keys have no report
        /// prefix; the fields belong to the TaAttendancePeriodSum items given to SetSource.
        /// </summary>
        protected override IEnumerable<Column> DefineColumns() => new[]
        {
            new Column("Code", "Kod", "GridColumnCodeCaption"),
            new Column("AttendanceTypeName", "Rodzaj obecności", "GridColumnAttendanceTypeCaption"),
            new Column("TotalTime", "Czas całkowity", "GridColumnTotalTimeCaption"),
            new Column("CalculatedWorkTime", "Czas obliczony", "GridColumnCalculatedWorktimeCaption"),
            new Column("SundaysAndHolidays", "Niedziele i święta", "GridColumnSundaysCaption"),
            new Column("NightHours", "Godziny nocne", "GridColumnNightHoursCaption")
        };

        public void SetSource(List<TaAttendancePeriodSum> input, string employeeName, string reportDateRange, Dictionary<string, string> languagePack)
        {
            SetRows(input, employeeName, reportDateRange, languagePack);
        }
    }
}
