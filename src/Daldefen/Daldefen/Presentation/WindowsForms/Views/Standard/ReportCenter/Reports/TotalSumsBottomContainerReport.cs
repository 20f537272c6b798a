/*
 * Adds a totals block under the attendance-type sums. SetSource first passes those sums to the
 * four-argument SetSource it inherits, then writes eight label lines into the report footer. Each
 * line takes its caption from the language pack by key, or falls back to a Polish default, and
 * prints the matching TimeValue. The footer height is then raised to fit the lines.
 */
using System.Collections.Generic;
using DevExpress.Drawing;
using DevExpress.Utils;
using DevExpress.XtraReports.UI;
using Dratara.Daldefen.Application.Services.CalculationEngine.Common;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views.Standard.ReportCenter.Reports
{
    /// <summary>
    /// The summary under a work-history report: the sums per attendance type, then the period's
    /// totals (calendar and calculated working hours, balance, late entries, early departures,
    /// Sunday and holiday hours, night hours, overtime).
    /// </summary>
    public class TotalSumsBottomContainerReport : WorkPeriodTotalSumsReport
    {
        protected override string DefaultReportName => "Podsumowanie";

        protected override string HeaderCaptionKey => "TotalSumsBottomContainerReportHeaderCaption";

        public void SetSource(TotalBottomSums input, string employeeName, string reportDateRange, Dictionary<string, string> languagePack)
        {
            // A null input becomes an empty TotalBottomSums, and null attendance sums become an
            // empty list, so all eight captions still print.
            var totals = input ?? new TotalBottomSums();
            SetSource(totals.AttendanceTypesSums ?? new List<TaAttendancePeriodSum>(), employeeName, reportDateRange, languagePack);
            // The pack is defaulted again here because Line looks keys up in it directly.
            var texts = languagePack ?? new Dictionary<string, string>();
            var lines = new[]
            {
                Line(texts, "LabelCalendarWorkingHoursCaption", "Godziny pracy wg kalendarza", totals.CalendarWorkHours),
                Line(texts, "LabelCalculatedWorkingHoursCaption", "Obliczone godziny pracy", totals.CalculatedTime),
                Line(texts, "LabelBalanceCaption", "Bilans", totals.Balance),
                Line(texts, "LabelLateEntriesCaption", "Spóźnienia", totals.LateEntries),
                Line(texts, "LabelEarlyDeparturesCaption", "Wcześniejsze wyjścia", totals.EarlyDepartures),
                Line(texts, "LabelSundaysAndHolidaysCaption", "Niedziele i święta", totals.SundaysAndHolidays),
                Line(texts, "LabelNightHoursCaption", "Godziny nocne", totals.NightHours),
                Line(texts, "LabelOvertimesCaption", "Nadgodziny", totals.Overtimes)
            };
            for (var i = 0; i < lines.Length; i++)
            {
                ReportFooter.Controls.Add(new XRLabel
                {
                    Name = "xrLabelTotal" + i,
                    Text = lines[i],
                    Font = new DXFont("Arial", 8f),
                    LocationFloat = new PointFloat(0f, 6f + i * 16f),
                    SizeF = new System.Drawing.SizeF(400f, 16f)
                });
            }
            // 12 plus 16 per line gives 140 for eight lines, leaving 6 below the last label (118 +
            // 16 = 134).
            ReportFooter.HeightF = 12f + lines.Length * 16f;
        }

        private static string Line(Dictionary<string, string> texts, string key, string defaultCaption, TimeValue value)
        {
            var caption = texts.TryGetValue(key, out var text) ? text : defaultCaption;
            // A null value prints only the caption and ": ". Any other value uses TimeValue's own
            // ToString.
            return string.Format("{0}: {1}", caption, value?.ToString() ?? string.Empty);
        }
    }
}
