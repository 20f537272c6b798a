/*
 * Edits one employee's calendar row for a year and can give the same calendar to further employees
 * ticked in the view. FillControls offers the calendars, the years they cover plus the row's own
 * year, and the employee list with the row's employee ticked. ReadEntity copies back only the year
 * and calendar. Validate refuses the year when another row for the row's employee or any ticked
 * employee already has it. UpdateEntity saves the row and adds a new row for each other ticked
 * employee. ValidateCalendar is also used by the add presenter.
 */
namespace Dratara.Daldefen.Application.Presenters.StandardView.EmployeeCalendar
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Dratara.Application.Presenters.Core;
    using Dratara.Application.Presenters.StandardView.Core;
    using Dratara.Application.Services.Core.ServerProxy;
    using Dratara.Daldefen.Application.Presenters.StandardView;
    using Dratara.Daldefen.Application.Services.Data;
    using Dratara.Daldefen.Application.Views.StandardView;
    using Dratara.Daldefen.Domain.Entities;
    using Dratara.Infrastructure.Data.Validation;
    using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

    public class EmployeeCalendarEditViewPresenter : EditViewPresenter<IEmployeeCalendarEditView, EmployeeCalendar>, IEmployeeCalendarEditViewPresenter, IEmployeeCalendarEditViewEvents
    {
        protected EmployeeCalendarEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static IEmployeeCalendarEditViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new EmployeeCalendarEditViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        /// <summary>
        /// The service is looked up again on each access.
        /// </summary>
        private IEmployeeCalendarProxyService Proxy => Services.GetService<IServerProxy>().GetService<IEmployeeCalendarProxyService>();

        protected override EmployeeCalendar GetEntityById(int id)
        {
            return Proxy.GetById(id);
        }

        /// <summary>
        /// The years offered are those the calendars cover; the employee of the row is ticked.
        /// </summary>
        protected override void FillControls(EmployeeCalendar entity)
        {
            IList<Calendar> calendars = Services.GetService<IServerProxy>().GetService<ICalendarProxyService>().GetAll();
            TypedView.FillCalendars(calendars);
            // A calendar starting in year Y with NumberOfYears 3 gives Y, Y+1 and Y+2; with
            // NumberOfYears 0 or below it still gives Y. The row's own year is added so it stays
            // selectable. The list is then deduplicated and sorted ascending.
            TypedView.FillYears(calendars.SelectMany(c => Enumerable.Range(c.Year, Math.Max(c.NumberOfYears, 1))).Concat(new int[] { entity.Year }).Distinct().OrderBy(y => y).ToList());
            // The employee list is loaded for the current session token and operator. Only the
            // row's employee starts ticked.
            TypedView.FillEmployees(Services.GetService<IServerProxy>().GetService<IEmployeeProxyService>().GetAllListItems(CurrentSessionToken, CurrentOperator.ID), new List<int> { entity.EmployeeID });
            TypedView.FillControls(entity);
        }

        protected override void ReadEntity(EmployeeCalendar entity)
        {
            // EmployeeID is not read back, so the edited row stays with its employee.
            entity.Year = TypedView.Year;
            entity.CalendarID = TypedView.CalendarId;
        }

        /// <summary>
        /// Saves the row; the other ticked employees get the same calendar for the year.
        /// </summary>
        protected override void UpdateEntity(EmployeeCalendar entity)
        {
            Proxy.Update(entity);
            // The row's own employee is excluded, since its row was just updated and must not get
            // a second one.
            foreach (int employeeId in TypedView.EmployeeIds.Where(id => id != entity.EmployeeID))
                Proxy.Add(new EmployeeCalendar { EmployeeID = employeeId, CalendarID = entity.CalendarID, Year = entity.Year });
        }

        /// <summary>
        /// As the add dialogs: the row or another ticked employee's new one must not give an
        /// employee a second calendar for the year.
        /// </summary>
        protected override ValidationResult Validate(EmployeeCalendar entity)
        {
            ValidationResult result = ValidateCalendar(entity);
            // Excluding the row's own ID lets it keep its year. Any other row in that year for the
            // row's employee or for a ticked employee is an error.
            if (Proxy.GetAll().Any(c => c.Year == entity.Year && c.ID != entity.ID && (c.EmployeeID == entity.EmployeeID || TypedView.EmployeeIds.Contains(c.EmployeeID))))
                result.AddError("Year", "Pracownik ma już kalendarz na ten rok");
            return result;
        }

        /// <summary>
        /// An employee's calendar names the calendar.
        /// </summary>
        public static ValidationResult ValidateCalendar(EmployeeCalendar entity)
        {
            ValidationResult result = new ValidationResult();
            // 0 is what the add presenter stores when no calendar is chosen.
            if (entity.CalendarID == 0)
                result.AddError("CalendarID", StandardViewLocalization.RequiredFieldText);
            return result;
        }

        public void OnTestCommand()
        {
            // The test command only hides the view's info message.
            View.HideInfo();
        }
    }
}
