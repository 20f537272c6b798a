/*
 * Supplies the discrepancies report's name, header caption key and four columns, and passes the
 * discrepancy items, employee name, date range and language pack to the base SetRows.
 */
using System.Collections.Generic;
using Dratara.Daldefen.Application.Services.CalculationEngine.Common.TaWorkResults;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views.Standard.ReportCenter.Reports
{
    /// <summary>
    /// The discrepancies of the work history as a table: day, description, total and calculated time.
    /// </summary>
    public class WorkHistoryDiscrepanciesReport : TabularWorkHistoryReport
    {
        protected override string DefaultReportName => "Czas i obecności - rozbieżności";

        protected override string HeaderCaptionKey => "WorkHistoryDiscrepanciesReportHeaderCaption";

        /// <summary>
        /// The fields match the discrepancies grid control minus ColorCode; unlike the days list
        /// report, the calculated column reads CalculatedTime and the Name field is captioned as a
        /// description.
        /// </summary>
        protected override IEnumerable<Column> DefineColumns() => new[]
        {
            new Column("WorkDateStr", "Data", "WorkHistoryDiscrepanciesGridColumnWorkDateStr"),
            new Column("Name", "Opis", "WorkHistoryDiscrepanciesGridColumnWorkDayName"),
            new Column("TotalTime", "Czas całkowity", "WorkHistoryDiscrepanciesGridColumnTotalTime"),
            new Column("CalculatedTime", "Czas obliczony", "WorkHistoryDiscrepanciesGridColumnCalculatedTime")
        };

        public void SetSource(List<TaDiscrepancyItem> input, string employeeName, string reportDateRange, Dictionary<string, string> languagePack)
        {
            SetRows(input, employeeName, reportDateRange, languagePack);
        }
    }
}
