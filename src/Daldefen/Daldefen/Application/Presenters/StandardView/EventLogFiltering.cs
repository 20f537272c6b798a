namespace Dratara.Daldefen.Application.Presenters.StandardView
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Dratara.Daldefen.Domain.Entities;
    using Dratara.Daldefen.Domain.Enumerations;
    using Dratara.Domain.Core.Entities;

    /// <summary>
    /// Which event log entries a filter of the filter selector keeps: the time range (a kind, or
    /// its own dates), the employees, groups, terminals, event types and statuses it lists (ids
    /// separated by commas; empty for any), added or deleted or either, at most the limit (the
    /// latest ones).
    /// </summary>
    public static class EventLogFiltering
    {
        /// <summary>The range kind whose dates the user gives (the filter control's custom range).</summary>
        public const byte CustomTimeRange = 6;

        public static IList<ListItem> TimeRangeTypes()
        {
            string[] names = { "Dowolny czas", "Dziś", "Ostatnie 7 dni", "Bieżący miesiąc", "Poprzedni miesiąc", "Bieżący rok", "Zakres dat..." };
            return names.Select((name, i) => new ListItem { ID = i, Value = i.ToString(), Name = name }).ToList();
        }

        public static IList<ListItem> YesNo()
        {
            return new List<ListItem> { new ListItem { ID = 1, Value = "1", Name = "Tak" }, new ListItem { ID = 2, Value = "2", Name = "Nie" } };
        }

        public static IList<ListItem> Statuses()
        {
            return Enum.GetValues(typeof(AcceptanceStatusType)).Cast<AcceptanceStatusType>().Distinct()
                .Select(s => new ListItem { ID = (int)s, Value = ((int)s).ToString(), Name = s.DisplayName() }).ToList();
        }

        public static IList<ListItem> ResultLimits()
        {
            return new[] { 0, 100, 1000, 10000 }.Select(n => new ListItem { ID = n, Value = n.ToString(), Name = n == 0 ? "Bez ograniczeń" : n.ToString() }).ToList();
        }

        /// <summary>
        /// The first and the last moment of a range kind, counted from today; nulls for any time.
        /// </summary>
        public static Tuple<DateTime?, DateTime?> Range(EventLogFilter filter, DateTime today)
        {
            DateTime month = new DateTime(today.Year, today.Month, 1);
            switch (filter.TimeRangeType)
            {
                case 1: return Tuple.Create<DateTime?, DateTime?>(today, today.AddDays(1).AddTicks(-1));
                case 2: return Tuple.Create<DateTime?, DateTime?>(today.AddDays(-6), today.AddDays(1).AddTicks(-1));
                case 3: return Tuple.Create<DateTime?, DateTime?>(month, month.AddMonths(1).AddTicks(-1));
                case 4: return Tuple.Create<DateTime?, DateTime?>(month.AddMonths(-1), month.AddTicks(-1));
                case 5: return Tuple.Create<DateTime?, DateTime?>(new DateTime(today.Year, 1, 1), new DateTime(today.Year + 1, 1, 1).AddTicks(-1));
                case CustomTimeRange: return Tuple.Create(filter.TimeRangeStart, filter.TimeRangeEnd?.Date.AddDays(1).AddTicks(-1));
                default: return Tuple.Create<DateTime?, DateTime?>(null, null);
            }
        }

        public static IList<EventLogEntry> Apply(IEnumerable<EventLogEntry> entries, EventLogFilter filter, DateTime today)
        {
            Tuple<DateTime?, DateTime?> range = Range(filter, today);
            HashSet<int> employees = Ids(filter.Employees), groups = Ids(filter.Groups), terminals = Ids(filter.Terminals), eventTypes = Ids(filter.EventTypes), statuses = Ids(filter.Statuses);
            IEnumerable<EventLogEntry> kept = entries.Where(e =>
                (range.Item1 == null || e.LoggedOn >= range.Item1) && (range.Item2 == null || e.LoggedOn <= range.Item2)
                && (employees == null || (e.EmployeeID.HasValue && employees.Contains(e.EmployeeID.Value)))
                && (groups == null || (e.EmployeeGroupId.HasValue && groups.Contains(e.EmployeeGroupId.Value)))
                && (terminals == null || (e.TerminalID.HasValue && terminals.Contains(e.TerminalID.Value)))
                && (eventTypes == null || (e.EventTypeID.HasValue && eventTypes.Contains(e.EventTypeID.Value)))
                && (statuses == null || statuses.Contains(e.AcceptanceStatus))
                && (filter.IsAdded == null || e.IsAdded == filter.IsAdded)
                && (filter.IsDeleted == null || e.IsDeleted == filter.IsDeleted));
            if (filter.LimitResult > 0)
                kept = kept.OrderByDescending(e => e.LoggedOn).Take(filter.LimitResult).OrderBy(e => e.LoggedOn);
            return kept.ToList();
        }

        /// <summary>
        /// An entry needs its employee, event type and time (the terminal may stay empty).
        /// </summary>
        public static Dratara.Infrastructure.Data.Validation.ValidationResult Validate(EventLogEntry entry)
        {
            var result = new Dratara.Infrastructure.Data.Validation.ValidationResult();
            if (entry.EmployeeID == null)
                result.AddError("EmployeeID", Dratara.Application.Presenters.StandardView.Core.StandardViewLocalization.RequiredFieldText);
            if (entry.EventTypeID == null)
                result.AddError("EventTypeID", Dratara.Application.Presenters.StandardView.Core.StandardViewLocalization.RequiredFieldText);
            if (entry.LoggedOn == null)
                result.AddError("LoggedOn", Dratara.Application.Presenters.StandardView.Core.StandardViewLocalization.RequiredFieldText);
            return result;
        }

        /// <summary>
        /// Changes the entries as they are stored (deleted, restored, accepted, rejected) by the
        /// operator and returns them as stored now, with their status names.
        /// </summary>
        public static IList<EventLogEntry> Change(Dratara.Daldefen.Application.Services.Data.IEventLogEntryProxyService proxy, IEnumerable<EventLogEntry> entries, Action<EventLogEntry> change, int operatorId)
        {
            List<EventLogEntry> changed = new List<EventLogEntry>();
            foreach (EventLogEntry shown in entries.ToList())
            {
                EventLogEntry entry = proxy.GetById(shown.ID);
                if (entry == null)
                    continue;

                change(entry);
                entry.ModificationInfo.UpdatedBy = operatorId;
                proxy.Update(entry);
                changed.Add(WithStatusName(proxy.GetById(entry.ID)));
            }
            return changed;
        }

        public static EventLogEntry WithStatusName(EventLogEntry entry)
        {
            entry.AcceptanceStatusDisplayName = ((AcceptanceStatusType)entry.AcceptanceStatus).DisplayName();
            return entry;
        }

        private static HashSet<int> Ids(string ids)
        {
            return string.IsNullOrEmpty(ids) ? null : new HashSet<int>(ids.Split(',').Select(int.Parse));
        }
    }
}
