/*
 * Prints the work history's day details as a table through the shared tabular base. DefineColumns
 * supplies eight columns in print order, each with a TaDaysDetailsItem property, a default Polish
 * header and a language-pack key. SetSource binds the list through SetRows.
 */
using System.Collections.Generic;
using Dratara.Daldefen.Application.Services.CalculationEngine.Common.TaWorkResults;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views.Standard.ReportCenter.Reports
{
    /// <summary>
    /// The day details of the work history as a table: day, time, event, attendance type,
    /// terminal, total and calculated time, remarks.
    /// </summary>
    public class WorkHistoryDaysListDetailsReport : TabularWorkHistoryReport
    {
        protected override string DefaultReportName => "Czas i obecności - szczegóły dni";

        protected override string HeaderCaptionKey => "WorkHistoryDaysListDetailsReportHeaderCaption";

        /// <summary>
        /// The time column has a null key, so its header is always Godzina. The other headers are
        /// replaced when the pack holds their keys. The order here is the order of the printed
        /// cells.
        /// </summary>
        protected override IEnumerable<Column> DefineColumns() => new[]
        {
            new Column("WorkDateStr", "Data", "GridColumnWorkDateStr"),
            new Column("WorkTimeStr", "Godzina", null),
            new Column("EventName", "Zdarzenie", "GridColumnEventName"),
            new Column("AttTypeName", "Rodzaj obecności", "GridColumnAttendanceTypeName"),
            new Column("AttTerminalName", "Terminal", "GridColumnAttendanceTerminalName"),
            new Column("TotalTime", "Czas całkowity", "GridColumnTotalTime"),
            new Column("CalculatedTimeDisplay", "Czas obliczony", "GridColumnCalculatedTime"),
            new Column("Comment", "Uwagi", "GridColumnComment")
        };

        public void SetSource(List<TaDaysDetailsItem> input, string employeeName, string reportDateRange, Dictionary<string, string> languagePack)
        {
            // Passes the list straight to SetRows, so the same rule applies: call it once per
            // report instance.
            SetRows(input, employeeName, reportDateRange, languagePack);
        }
    }
}
