/*
 * Assigns one calendar for one year to each employee passed in the dialog's parameters. FillView
 * offers every calendar and proposes the current year. ReadEntity takes the year and calendar from
 * the view. Validate checks that a calendar is chosen and refuses the year if any selected
 * employee already has a row for it. InsertEntity then adds one row per employee, reading the same
 * employee list as Validate.
 */
namespace Dratara.Daldefen.Application.Presenters.StandardView.EmployeeCalendar
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Dratara.Application.Presenters.Core;
    using Dratara.Application.Presenters.StandardView.Core;
    using Dratara.Application.Services.Core.ServerProxy;
    using Dratara.Application.Views.StandardView.Core;
    using Dratara.Daldefen.Application.Presenters.StandardView;
    using Dratara.Daldefen.Application.Services.Data;
    using Dratara.Daldefen.Application.Views.StandardView;
    using Dratara.Daldefen.Domain.Entities;
    using Dratara.Infrastructure.Data.Validation;
    using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

    public class EmployeeCalendarAddViewPresenter : AddViewPresenter<IEmployeeCalendarAddView, EmployeeCalendar>, IEmployeeCalendarAddViewPresenter, IAddViewEvents
    {
        protected EmployeeCalendarAddViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        /// <summary>
        /// The constructor is protected, so instances are made only through this static callback.
        /// </summary>
        public static IEmployeeCalendarAddViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new EmployeeCalendarAddViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        private IEmployeeCalendarProxyService Proxy => Services.GetService<IServerProxy>().GetService<IEmployeeCalendarProxyService>();

        /// <summary>
        /// If the parameters are missing, of another type, or hold no list, this is empty.
        /// InsertEntity then adds nothing and returns 0, and Validate finds no clash.
        /// </summary>
        private int[] SelectedEmployees => (Parameters as EmployeeCalendarAddViewParameters)?.SelectedEmployees ?? new int[0];

        public override void FillView()
        {
            TypedView.FillCalendars(Services.GetService<IServerProxy>().GetService<ICalendarProxyService>().GetAll());
            TypedView.SetDefaultValues(new EmployeeCalendar { Year = (short)DateTime.Today.Year });
        }

        protected override EmployeeCalendar ReadEntity()
        {
            return new EmployeeCalendar
            {
                Year = TypedView.Year,
                CalendarID = TypedView.CalendarID ?? 0,
            };
        }

        /// <summary>
        /// Each selected employee gets the calendar for the year; AddedRowId is the last one's row.
        /// </summary>
        protected override int InsertEntity(EmployeeCalendar entity)
        {
            // For selected employees {5, 7}, Add is called twice and the id of employee 7's row is
            // returned.
            int id = 0;
            foreach (int employeeId in SelectedEmployees)
                id = Proxy.Add(new EmployeeCalendar { EmployeeID = employeeId, CalendarID = entity.CalendarID, Year = entity.Year });
            return id;
        }

        /// <summary>
        /// An employee has one calendar a year (as the data import keeps it): when any selected
        /// employee has one for the year, the year is refused and nothing is stored.
        /// </summary>
        protected override ValidationResult Validate(EmployeeCalendar entity)
        {
            ValidationResult result = EmployeeCalendarEditViewPresenter.ValidateCalendar(entity);
            // Every employee-calendar row is loaded and checked in memory. With {5, 7} selected,
            // one existing row of employee 7 for the year refuses it for both employees.
            if (Proxy.GetAll().Any(c => c.Year == entity.Year && SelectedEmployees.Contains(c.EmployeeID)))
                result.AddError("Year", "Pracownik ma już kalendarz na ten rok");
            return result;
        }
    }
}
