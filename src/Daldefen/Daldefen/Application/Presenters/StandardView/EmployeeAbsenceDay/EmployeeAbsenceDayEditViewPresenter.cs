/*
 * Edits one employee's absences day by day over the range in EmployeeAbsenceDayEditViewParameters.
 * Assigning first clears any absences on the chosen days through Unassign, then adds one absence
 * per run of consecutive days; unassigning only clears. Unassign deletes each touched absence and
 * adds back its days that were not removed, so a range cut in the middle becomes two absences.
 * After each change the days are computed and shown again, while OK and Cancel only close the
 * dialog.
 */
namespace Dratara.Daldefen.Application.Presenters.StandardView.EmployeeAbsenceDay
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Dratara.Application.Presenters.Core;
    using Dratara.Application.Presenters.StandardView.Core;
    using Dratara.Application.Services.Core.ServerProxy;
    using Dratara.Daldefen.Application.Presenters.StandardView;
    using Dratara.Daldefen.Application.Services.CalculationEngine.DrataraTaCalculationEngine;
    using Dratara.Daldefen.Application.Services.Data;
    using Dratara.Daldefen.Application.Views.StandardView;
    using Dratara.Daldefen.Domain.Entities;
    using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

    public class EmployeeAbsenceDayEditViewPresenter : DialogViewPresenter<IEmployeeAbsenceDayEditView>, IEmployeeAbsenceDayEditViewPresenter, IEmployeeAbsenceDayEditViewEvents
    {
        protected EmployeeAbsenceDayEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static IEmployeeAbsenceDayEditViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new EmployeeAbsenceDayEditViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        /// <summary>
        /// The explicit cast throws InvalidCastException if the attached view is not an
        /// IEmployeeAbsenceDayEditView.
        /// </summary>
        protected IEmployeeAbsenceDayEditView TypedView => (IEmployeeAbsenceDayEditView)(object)View;

        /// <summary>
        /// Falls back to a default object when Parameters is missing or of another type; that
        /// object is built fresh on every read.
        /// </summary>
        private EmployeeAbsenceDayEditViewParameters DayParameters => Parameters as EmployeeAbsenceDayEditViewParameters ?? new EmployeeAbsenceDayEditViewParameters();

        private IEmployeeAbsenceProxyService Proxy => Services.GetService<IServerProxy>().GetService<IEmployeeAbsenceProxyService>();

        public override void FillView()
        {
            TypedView.FillCalendarDayTypes(Services.GetService<IServerProxy>().GetService<ICalendarDayTypeProxyService>().GetAll());
            TypedView.FillAbsenceTypes(Services.GetService<IServerProxy>().GetService<IAbsenceTypeProxyService>().GetAll());
            TypedView.FillDateRange(DayParameters.From, DayParameters.To);
            FillDays();
            if (DayParameters.SelectedDay != null)
                TypedView.SelectDays(new[] { DayParameters.SelectedDay.Value });
        }

        /// <summary>The employee's days over the range, coloured by his calendar and absences.</summary>
        private void FillDays()
        {
            // Computed from the server data on every call, so the view shows what the commands
            // just saved.
            TypedView.FillControls(new TaWorkHistoryService().Calculate(Services.GetService<IServerProxy>(), DayParameters.EmployeeID, DayParameters.From, DayParameters.To));
        }

        /// <summary>
        /// Gives the selected days the chosen absence (with the comment asked for); the absence
        /// they had before is replaced.
        /// </summary>
        public void OnAssignEmployeeAbsenceDayCommand()
        {
            AbsenceType type = TypedView.SelectedAbsenceType;
            // Times are cut off, duplicates dropped and the days sorted, so a day picked twice
            // counts once.
            IList<DateTime> days = TypedView.SelectedDates.Select(d => d.Date).Distinct().OrderBy(d => d).ToList();
            if (type == null || days.Count == 0)
            {
                View.ShowInfo("Zaznacz dni i typ nieobecności");
                return;
            }

            // The view asks for a comment, given the type and day count. Null means the user
            // backed out, and nothing is changed.
            string comment = TypedView.GetComment(type, days.Count);
            if (comment == null)
                return;
            // The chosen days lose their old absences before the new ones are added, so the new
            // runs do not overlap them.
            Unassign(Proxy, DayParameters.EmployeeID, days);
            // Days 3, 4, 5 and 8 of a month give the runs 3 to 5 and 8 to 8, so two absences are
            // added.
            foreach (Tuple<DateTime, DateTime> run in Runs(days))
                Proxy.Add(new EmployeeAbsence
                {
                    EmployeeID = DayParameters.EmployeeID, AbsenceTypeID = type.ID, DateFrom = run.Item1, DateTo = run.Item2, Description = comment,
                    Date = run.Item1, EmployeeAbsenceTypeDisplayName = type.Name
                });
            FillDays();
        }

        /// <summary>Takes the absences off the selected days.</summary>
        public void OnUnassignEmployeeAbsenceDayCommand()
        {
            IList<DateTime> days = TypedView.SelectedDates;
            if (days.Count == 0)
            {
                View.ShowInfo("Zaznacz dni");
                return;
            }

            Unassign(Proxy, DayParameters.EmployeeID, days);
            FillDays();
        }

        /// <summary>
        /// Takes the days off the employee's absences: an absence keeps the runs of its days that
        /// are left.
        /// </summary>
        internal static void Unassign(IEmployeeAbsenceProxyService proxy, int employeeId, IEnumerable<DateTime> days)
        {
            HashSet<DateTime> removed = new HashSet<DateTime>(days.Select(d => d.Date));
            // Picks the employee's absences that contain at least one removed day; ToList copies
            // them before the loop changes data through the proxy.
            foreach (EmployeeAbsence absence in proxy.GetAll().Where(a => a.EmployeeID == employeeId && removed.Any(d => d >= a.DateFrom.Date && d <= a.DateTo.Date)).ToList())
            {
                proxy.Delete(absence, false, true);
                // Every day from DateFrom to DateTo inclusive (1 to 10 gives 10 days), minus the
                // removed ones.
                IEnumerable<DateTime> left = Enumerable.Range(0, (absence.DateTo.Date - absence.DateFrom.Date).Days + 1).Select(i => absence.DateFrom.Date.AddDays(i)).Where(d => !removed.Contains(d));
                foreach (Tuple<DateTime, DateTime> run in Runs(left))
                {
                    // The same object gets each run's dates and is passed to Add. Removing day 5
                    // from 1 to 10 adds 1 to 4 and 6 to 10; if every day was removed, nothing is
                    // added back.
                    absence.DateFrom = run.Item1;
                    absence.DateTo = run.Item2;
                    proxy.Add(absence);
                }
            }
        }

        /// <summary>The runs of consecutive days (first and last day of each).</summary>
        private static IEnumerable<Tuple<DateTime, DateTime>> Runs(IEnumerable<DateTime> days)
        {
            DateTime? first = null, last = null;
            foreach (DateTime day in days.OrderBy(d => d))
            {
                // A day that is not the day after last ends the run built so far.
                if (last != null && day != last.Value.AddDays(1))
                {
                    yield return Tuple.Create(first.Value, last.Value);
                    first = null;
                }
                first = first ?? day;
                last = day;
            }
            // Emits the last run; an empty input yields nothing.
            if (first != null)
                yield return Tuple.Create(first.Value, last.Value);
        }

        public virtual void OnOkCommand()
        {
            // The commands have already saved their changes, so OK only closes with Success.
            CloseDialog(EditViewDialogResult.Success);
        }

        public virtual void OnCancelCommand()
        {
            CloseDialog(EditViewDialogResult.Canceled);
        }

        public void OnEditCommand()
        {
            View.HideInfo();
        }
    }
}
