/*
 * Dialog presenter that marks the dates picked in the view as the employee's own calendar days of
 * one chosen day type. FillView loads the day types from the server and limits the date picker to
 * the years of the employee's calendars. OnOkCommand reads the chosen type and dates and passes
 * them to EmployeeCalendarDays.SetDays. The dialog closes with Success only when that call does
 * not throw. The employee ID is parsed from the run parameters string each time it is read, so a
 * non-numeric string throws there.
 */
namespace Dratara.Daldefen.Application.Presenters.StandardView.EmployeeCalendarDay
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Dratara.Application.Presenters.Core;
    using Dratara.Application.Presenters.StandardView.Core;
    using Dratara.Application.Services.Core.ServerProxy;
    using Dratara.Application.Views.StandardView.Core;
    using Dratara.Daldefen.Application.Presenters.StandardView;
    using Dratara.Daldefen.Application.Views.StandardView;
    using Dratara.Daldefen.Application.Services.Data;
    using Dratara.Daldefen.Domain.Entities;
    using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

    public class EmployeeCalendarDayEditViewPresenter : DialogViewPresenter<IEmployeeCalendarDayEditView>, IEmployeeCalendarDayEditViewPresenter, IEditViewEvents
    {
        protected EmployeeCalendarDayEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static IEmployeeCalendarDayEditViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new EmployeeCalendarDayEditViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        /// <summary>
        /// Casting through object lets the cast compile whatever View's declared type is; a view
        /// that does not implement the interface throws InvalidCastException here.
        /// </summary>
        protected IEmployeeCalendarDayEditView TypedView => (IEmployeeCalendarDayEditView)(object)View;

        /// <summary>
        /// The dialog is keyed by the employee's ID.
        /// </summary>
        private int EmployeeId => int.Parse(ViewRunParameters);

        /// <summary>
        /// The months shown are the years of the employee's calendars (this year without any).
        /// </summary>
        public override void FillView()
        {
            TypedView.FillCalendarDayTypes(Services.GetService<IServerProxy>().GetService<ICalendarDayTypeProxyService>().GetAll());
            // With calendars for two different years the range runs from the earlier to the later.
            // With none, DefaultIfEmpty puts in the current year, so both ends are this year and
            // Min/Max never meet an empty list.
            var years = EmployeeCalendarDays.Calendars(Services.GetService<IServerProxy>(), EmployeeId).Select(c => (int)c.Year).DefaultIfEmpty(DateTime.Today.Year).ToList();
            TypedView.SetDateRange(years.Min(), years.Max());
        }

        /// <summary>
        /// The selected days become the employee's own days of the chosen day type.
        /// </summary>
        public virtual void OnOkCommand()
        {
            try
            {
                // No chosen type gives a null type and so a false holiday flag; a type ID that
                // GetById does not find also ends as false.
                CalendarDayType type = TypedView.CalendarDayTypeID == null ? null : Services.GetService<IServerProxy>().GetService<ICalendarDayTypeProxyService>().GetById(TypedView.CalendarDayTypeID.Value);
                EmployeeCalendarDays.SetDays(Services.GetService<IServerProxy>(), EmployeeId, TypedView.SelectedDates, TypedView.CalendarDayTypeID, type != null && type.IsHoliday());
            }
            catch (Exception ex)
            {
                // The error is kept, logged and shown, and the return keeps the dialog open so the
                // user can correct and press OK again.
                LastException = ex;
                Logger.Error(ex, StandardErrorMessages.EditingErrorText);
                View.ShowError(string.Format("{0}: {1}", StandardErrorMessages.EditingErrorText, ex.Message));
                return;
            }

            // Reached only when SetDays returned without an exception.
            CloseDialog(EditViewDialogResult.Success);
        }

        public virtual void OnCancelCommand()
        {
            CloseDialog(EditViewDialogResult.Canceled);
        }

        public void OnEditCommand()
        {
            // Edit does nothing but hide the info message.
            View.HideInfo();
        }
    }
}
