namespace Dratara.Daldefen.Application.Presenters.StandardView.EmployeeLeave
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Dratara.Application.Services.Core.ServerProxy;
    using Dratara.Daldefen.Application.Services.CalculationEngine.LeaveHistory.Results;
    using Dratara.Daldefen.Application.Services.Data;
    using Dratara.Daldefen.Domain.Entities;
    using Dratara.Application.Presenters.StandardView.Core;
    using Dratara.Infrastructure.Data.Validation;

    /// <summary>
    /// The rules of the employees' leave limits: a limit per absence type and year, what is used
    /// of it (the working days of the absences, the hours of the hourly absences, these converted
    /// into days where the limit says so), what is left and carried into the next year's limit.
    /// </summary>
    public static class EmployeeLeaveLimits
    {
        /// <summary>Hours of one leave day when a limit names none.</summary>
        public const decimal DefaultHoursPerDay = 8;

        /// <summary>The absence type of a limit (the leave views name it LeaveTypeID).</summary>
        public static int? AbsenceTypeOf(EmployeeLeave limit)
        {
            return limit.AbsenceTypeID ?? limit.LeaveTypeID;
        }

        /// <summary>Hourly leave converted into whole and part days; nothing without hours per day.</summary>
        public static decimal HoursIntoDays(decimal hours, decimal hoursPerDay)
        {
            return hoursPerDay <= 0 ? 0 : Math.Round(hours / hoursPerDay, 2);
        }

        /// <summary>
        /// A limit needs its absence type (the views tag its editor "LeaveType").
        /// </summary>
        public static ValidationResult Validate(EmployeeLeave limit)
        {
            ValidationResult result = new ValidationResult();
            if (limit.AbsenceTypeID == null)
                result.AddError("LeaveType", StandardViewLocalization.RequiredFieldText);
            return result;
        }

        /// <summary>
        /// The employee's leave of every year and absence type that has a limit, oldest first.
        /// </summary>
        public static IList<AnnualLeaveHistory> Histories(IServerProxy proxy, int employeeId)
        {
            List<EmployeeLeave> limits = proxy.GetService<IEmployeeLeaveProxyService>().GetAll()
                .Where(l => l.EmployeeID == employeeId && AbsenceTypeOf(l) != null).OrderBy(l => l.Year).ToList();
            Dictionary<int, AbsenceType> types = proxy.GetService<IAbsenceTypeProxyService>().GetAll().ToDictionary(t => t.ID);
            List<EmployeeAbsence> absences = proxy.GetService<IEmployeeAbsenceProxyService>().GetAll().Where(a => a.EmployeeID == employeeId).ToList();
            List<EmployeeAbsenceHour> hours = proxy.GetService<IEmployeeAbsenceHourProxyService>().GetAll().Where(a => a.EmployeeID == employeeId).ToList();
            List<AnnualLeaveHistory> result = new List<AnnualLeaveHistory>();
            foreach (EmployeeLeave limit in limits.Where(l => types.ContainsKey(AbsenceTypeOf(l).Value)))
            {
                int typeId = AbsenceTypeOf(limit).Value;
                AnnualLeaveHistory previous = result.LastOrDefault(h => h.AbsenceType.ID == typeId && h.Year == limit.Year - 1);
                decimal hoursPerDay = limit.ConverterNumberOfHoursPerDay > 0 ? limit.ConverterNumberOfHoursPerDay : DefaultHoursPerDay;
                decimal usedDays = absences.Where(a => a.AbsenceTypeID == typeId).Sum(a => WorkingDays(a.DateFrom, a.DateTo, limit.Year));
                int usedMinutes = hours.Where(h => h.AbsenceTypeID == typeId && h.Date.Year == limit.Year && h.From != null && h.To != null)
                    .Sum(h => Math.Max(0, h.To.TotalMinutes - h.From.TotalMinutes));
                decimal convertedDays = limit.UseConverter ? HoursIntoDays(usedMinutes / 60m, hoursPerDay) : 0;
                AnnualLeaveHistory history = new AnnualLeaveHistory
                {
                    AbsenceType = types[typeId],
                    Year = limit.Year,
                    DaysLeavePerYear = limit.DayCount,
                    HoursLeavePerYear = Minutes(limit.HourCount * 60),
                    DaysFromPreviousYears = previous == null ? 0 : Math.Max(0, previous.RemainingLeaveDays),
                    HoursFromPreviousYears = previous == null ? TimeValue.Zero : Minutes(Math.Max(0, previous.RemainingLeaveHours.TotalMinutes)),
                    UsedLeaveDays = usedDays,
                    UsedLeaveHoursByDays = Minutes(usedDays * hoursPerDay * 60),
                    UsedLeaveHours = Minutes(usedMinutes),
                    ConvertedHoursToDays = convertedDays,
                };
                history.RemainingLeaveDays = history.DaysLeavePerYear + history.DaysFromPreviousYears - usedDays - convertedDays;
                history.RemainingLeaveHours = Minutes(history.HoursLeavePerYear.TotalMinutes + history.HoursFromPreviousYears.TotalMinutes
                    - history.UsedLeaveHoursByDays.TotalMinutes - (limit.UseConverter ? 0 : usedMinutes));
                result.Add(history);
            }

            return result;
        }

        /// <summary>
        /// Gives each employee the limit (absence type, year, days, hours, converter): a limit of
        /// that type and year is updated, otherwise added.
        /// </summary>
        public static void SetLimit(IEmployeeLeaveProxyService proxy, IEnumerable<int> employeeIds, EmployeeLeave limit)
        {
            IList<EmployeeLeave> all = proxy.GetAll();
            foreach (int employeeId in employeeIds)
            {
                EmployeeLeave stored = all.FirstOrDefault(l => l.EmployeeID == employeeId && l.Year == limit.Year && AbsenceTypeOf(l) == limit.AbsenceTypeID);
                EmployeeLeave target = stored ?? new EmployeeLeave { EmployeeID = employeeId, Year = limit.Year, AbsenceTypeID = limit.AbsenceTypeID, LeaveTypeID = limit.AbsenceTypeID };
                target.DayCount = limit.DayCount;
                target.HourCount = limit.HourCount;
                target.UseConverter = limit.UseConverter;
                target.ConverterNumberOfHoursPerDay = limit.ConverterNumberOfHoursPerDay;
                if (stored == null)
                    proxy.Add(target);
                else
                    proxy.Update(target);
            }
        }

        /// <summary>
        /// Copies the employees' limits of one year into another; a type the target year already
        /// has a limit of keeps it. Returns how many limits were added.
        /// </summary>
        public static int CopyYear(IEmployeeLeaveProxyService proxy, IEnumerable<int> employeeIds, short sourceYear, short targetYear)
        {
            IList<EmployeeLeave> all = proxy.GetAll();
            int added = 0;
            foreach (int employeeId in employeeIds)
            {
                foreach (EmployeeLeave source in all.Where(l => l.EmployeeID == employeeId && l.Year == sourceYear))
                {
                    if (all.Any(l => l.EmployeeID == employeeId && l.Year == targetYear && AbsenceTypeOf(l) == AbsenceTypeOf(source)))
                        continue;

                    proxy.Add(new EmployeeLeave
                    {
                        EmployeeID = employeeId, Year = targetYear, AbsenceTypeID = AbsenceTypeOf(source), LeaveTypeID = AbsenceTypeOf(source), DayCount = source.DayCount,
                        HourCount = source.HourCount, UseConverter = source.UseConverter, ConverterNumberOfHoursPerDay = source.ConverterNumberOfHoursPerDay,
                    });
                    added++;
                }
            }

            return added;
        }

        /// <summary>The days from Monday to Friday of the absence that fall into the year.</summary>
        private static int WorkingDays(DateTime from, DateTime to, int year)
        {
            DateTime first = from.Date > new DateTime(year, 1, 1) ? from.Date : new DateTime(year, 1, 1);
            DateTime last = to.Date < new DateTime(year, 12, 31) ? to.Date : new DateTime(year, 12, 31);
            int days = 0;
            for (DateTime day = first; day <= last; day = day.AddDays(1))
                if (day.DayOfWeek != DayOfWeek.Saturday && day.DayOfWeek != DayOfWeek.Sunday)
                    days++;
            return days;
        }

        private static TimeValue Minutes(decimal minutes)
        {
            return new TimeValue((int)Math.Round(minutes));
        }
    }
}
