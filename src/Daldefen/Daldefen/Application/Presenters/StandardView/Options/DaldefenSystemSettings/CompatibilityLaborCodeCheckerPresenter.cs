namespace Dratara.Daldefen.Application.Presenters.StandardView.Options.DaldefenSystemSettings
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using Dratara.Application.Presenters.Core;
    using Dratara.Application.Presenters.StandardView.Core;
    using Dratara.Application.Services.Core.ServerProxy;
    using Dratara.Daldefen.Application.Presenters.StandardView;
    using Dratara.Daldefen.Application.Services.CalculationEngine.DrataraTaCalculationEngine;
    using Dratara.Daldefen.Application.Services.Report;
    using Dratara.Daldefen.Application.Views.StandardView;
    using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

    public class CompatibilityLaborCodeCheckerPresenter : DateRangeReportPresenter<ICompatibilityLaborCodeCheckerView>, ICompatibilityLaborCodeCheckerPresenter
    {
        protected CompatibilityLaborCodeCheckerPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static ICompatibilityLaborCodeCheckerPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new CompatibilityLaborCodeCheckerPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        public override void LocalizeView()
        {
            base.LocalizeView();
            View.Caption = Dratara.Daldefen.Application.Presenters.MainView.MainViewLocalization.ButtonCompatibilityLaborCodeChecker;
        }

        protected override string NoRowsText => "Brak naruszeń przepisów o odpoczynku w wybranym okresie.";

        /// <summary>
        /// Each employee's breaches of the rest rules, from his work periods in the range (first entry to last exit of
        /// each day, as the work history assigns the events to the days): less than 11 hours of uninterrupted rest in
        /// the doba, the 24 hours from the start of a work period (art. 132 § 1), and less than 35 hours in a week, each
        /// whole 7 days counted from the range's first day (art. 133 § 1).
        /// </summary>
        protected override IList GetRows()
        {
            var proxy = Services.GetService<IServerProxy>();
            var data = new ReportDataService(proxy);
            DateTime from = TypedView.DateFrom, to = TypedView.DateTo;
            var rows = new List<LaborCodeBreachRow>();
            var employees = data.Employees(ReportDataService.WhoAllEmployees, null);
            // Two days after the range too: the doba of a period on its last day runs into the next day, whose night ends the day after.
            var events = data.Events(employees, from.AddDays(-1), to.AddDays(2));
            foreach (var employee in employees)
            {
                // The events of each work day as the work history assigns them, else as ReportDataService.WorkDays pairs them (a night's exit to the day it began).
                var own = events.Where(e => e.EmployeeID == employee.ID).ToList();
                var days = ReportDataService.WorkDays(own, new TaWorkHistoryService().Calculate(proxy, employee.ID, from.AddDays(-1), to.AddDays(1)));
                var periods = own.GroupBy(e => days[e.ID])
                    .Select(day => (Day: day.Key, Start: day.FirstOrDefault(e => e.EventTypeCode == ReportDataService.EntryCode)?.LoggedOn ?? DateTime.MaxValue, End: day.LastOrDefault(e => e.EventTypeCode == ReportDataService.ExitCode)?.LoggedOn ?? DateTime.MinValue))
                    .Where(p => p.End > p.Start).ToList();
                string name = employee.UserFriendlyName;
                foreach (var period in periods.Where(p => p.Day >= from.Date && p.Day <= to.Date))
                {
                    var rest = LongestRest(periods, period.Start, period.Start.AddDays(1));
                    if (rest < TimeSpan.FromHours(11))
                        rows.Add(new LaborCodeBreachRow { EmployeeDisplayName = name, Date = period.Start.Date, Rule = "art. 132 § 1 Kodeksu pracy",
                            Description = $"Odpoczynek {Hours(rest)} w dobie od {period.Start:HH:mm} (min. 11:00)" });
                }

                for (var week = from; week.AddDays(7) <= to.AddDays(1); week = week.AddDays(7))
                {
                    var rest = LongestRest(periods, week, week.AddDays(7));
                    if (rest < TimeSpan.FromHours(35))
                        rows.Add(new LaborCodeBreachRow { EmployeeDisplayName = name, Date = week, Rule = "art. 133 § 1 Kodeksu pracy",
                            Description = $"Odpoczynek {Hours(rest)} w tygodniu {week:dd.MM}-{week.AddDays(6):dd.MM} (min. 35:00)" });
                }
            }

            return rows.OrderBy(r => r.EmployeeDisplayName).ThenBy(r => r.Date).ThenBy(r => r.Rule).ToList();
        }

        /// <summary>The longest time from one to another of the (ordered) work periods, or the span's ends, within the span.</summary>
        private static TimeSpan LongestRest(IEnumerable<(DateTime Day, DateTime Start, DateTime End)> periods, DateTime from, DateTime to)
        {
            TimeSpan longest = TimeSpan.Zero;
            DateTime free = from;
            foreach (var period in periods.Where(p => p.End > from && p.Start < to))
            {
                if (period.Start - free > longest)
                    longest = period.Start - free;
                if (period.End > free)
                    free = period.End;
            }

            return to - free > longest ? to - free : longest;
        }

        private static string Hours(TimeSpan time) => $"{(int)time.TotalHours}:{time.Minutes:00}";
    }
}
