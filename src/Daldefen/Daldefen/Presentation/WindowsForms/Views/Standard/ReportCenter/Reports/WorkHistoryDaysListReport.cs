/*
 * Supplies the days list report's name, header caption key and five columns, and passes a
 * calculated days list with the employee name, date range and language pack to the base SetRows.
 */
using System.Collections.Generic;
using Dratara.Daldefen.Application.Services.CalculationEngine.Common.TaWorkResults;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views.Standard.ReportCenter.Reports
{
    /// <summary>
    /// The days list of the work history as a table: day, name, total and calculated time, remarks.
    /// </summary>
    public class WorkHistoryDaysListReport : TabularWorkHistoryReport
    {
        protected override string DefaultReportName => "Czas i obecności - lista dni";

        protected override string HeaderCaptionKey => "WorkHistoryDaysListReportHeaderCaption";

        /// <summary>
        /// The fields match the days list grid control except for its ItemColorCode column; each
        /// Column carries a field name, a Polish default caption and a caption key.
        /// </summary>
        protected override IEnumerable<Column> DefineColumns() => new[]
        {
            new Column("WorkDateStr", "Data", "WorkHistoryDaysListGridColumnWorkDateStr"),
            new Column("Name", "Dzień", "WorkHistoryDaysListGridColumnWorkDayName"),
            new Column("TotalTime", "Czas całkowity", "WorkHistoryDaysListGridColumnTotalTime"),
            new Column("CalculatedTimeDisplay", "Czas obliczony", "WorkHistoryDaysListGridColumnCalculatedTime"),
            new Column("Comment", "Uwagi", "WorkHistoryDaysListGridColumnComment")
        };

        /// <summary>
        /// Only days list items can reach the shared SetRows through this overload.
        /// </summary>
        public void SetSource(List<TaDaysListItem> input, string employeeName, string reportDateRange, Dictionary<string, string> languagePack)
        {
            SetRows(input, employeeName, reportDateRange, languagePack);
        }
    }
}
