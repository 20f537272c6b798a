/*
 * Shows an employee's calendar days and sends the calendar commands to EmployeeCalendarDays. Two
 * flags in the presenter decide whether the original days and the employee's own days are shown;
 * every toggle command sets them and reloads the entity through ShowEntity. Holiday insertion, the
 * edit dialog and clearing all work on EntityId. Each returns early when it is null and ends by
 * reloading the same way.
 */
namespace Dratara.Daldefen.Application.Presenters.StandardView.EmployeeCalendarDay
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
    using Dratara.Daldefen.Domain.Services;
    using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

    /// <summary>
    /// The work-calendar tab of an employee: the months of his calendars' years with the original
    /// days and his own days (each can be hidden); edit (assign) gives selected days a day type,
    /// delete (unassign) removes his own days, the holiday commands mark the statutory holidays.
    /// </summary>
    public class EmployeeCalendarDayDetailsViewPresenter : DetailsViewPresenter<IEmployeeCalendarDayDetailsView, Employee>, IEmployeeCalendarDayDetailsViewPresenter, IEmployeeCalendarDayDetailsViewEvents
    {
        /// <summary>
        /// Both flags start true, so the first fill shows both kinds of days; they keep their
        /// values across reloads.
        /// </summary>
        private bool _showOriginal = true;
        private bool _showOwn = true;

        protected EmployeeCalendarDayDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static IEmployeeCalendarDayDetailsViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new EmployeeCalendarDayDetailsViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        public override void LocalizeView()
        {
            base.LocalizeView();
            TypedView.GroupCalendarDayTypesText = EmployeeCalendarDayDetailsViewLocalization.GroupCalendarDayTypesText;
            TypedView.ToolTipShowHideOriginalCalendarDaysText = EmployeeCalendarDayDetailsViewLocalization.ShowHideOriginalCalendarDaysText;
            TypedView.ToolTipShowHideAdjustedEmployeeCalendarDaysText = EmployeeCalendarDayDetailsViewLocalization.ShowHideAdjustedEmployeeCalendarDaysText;
        }

        private IServerProxy Proxy => Services.GetService<IServerProxy>();

        protected override Employee GetEntityById(int id)
        {
            return Proxy.GetService<IEmployeeProxyService>().GetById(id);
        }

        protected override void FillControls(Employee entity)
        {
            var calendars = EmployeeCalendarDays.Calendars(Proxy, entity.ID);
            // With no calendar, the calendar area is hidden and nothing else is filled.
            if (calendars.Count == 0)
            {
                TypedView.HideCalendar();
                return;
            }

            IList<DayBase> days = EmployeeCalendarDays.Days(Proxy, entity.ID, _showOriginal, _showOwn);
            TypedView.ShowCalendar();
            // A name shared by several calendar years appears once.
            TypedView.FillCalendarName(string.Join(", ", calendars.Select(c => c.Calendar.Name).Distinct()));
            // The range covers whole years from the earliest calendar year to the latest. Years Y1
            // and Y3 give 1 January of Y1 to 31 December of Y3, with Y2 included.
            TypedView.FillCalendarRange(new DateTime(calendars.Min(c => c.Year), 1, 1), new DateTime(calendars.Max(c => c.Year), 12, 31));
            TypedView.AdjustAutoScroll();
            // The cast throws if a day is not a CalendarDayBase. The day types are cut to one per
            // ID and sorted by name.
            TypedView.FillCalendarDayTypes(days.Cast<CalendarDayBase>().Select(d => d.CalendarDayType).GroupBy(t => t.ID).Select(g => g.First()).OrderBy(t => t.Name).ToList());
            TypedView.FillControls(days);
        }

        public void OnTestCommand()
        {
            OnRefreshCommand();
        }

        public void OnShowEmployeeCalendarDaysCommand()
        {
            // Each toggle keeps the other flag as it is.
            ShowDays(_showOriginal, true);
        }

        public void OnShowOriginalCalendarDaysCommand()
        {
            ShowDays(true, _showOwn);
        }

        public void OnHideOriginalCalendarDaysCommand()
        {
            ShowDays(false, _showOwn);
        }

        public void OnHideEmployeeCalendarDaysCommand()
        {
            ShowDays(_showOriginal, false);
        }

        private void ShowDays(bool original, bool own)
        {
            _showOriginal = original;
            _showOwn = own;
            // Reloads the current entity so the new flags take effect.
            ShowEntity(EntityId);
        }

        public void OnUnassignEmployeeCalendarDayCommand()
        {
            // Unassign is the delete command, which clears the employee's own days without passing
            // any selection.
            OnDeleteCommand();
        }

        public void OnAssignEmployeeCalendarDayCommand()
        {
            // Assign opens the same dialog as edit.
            OnEditCommand();
        }

        public void OnInsertPolishHolidaysCommand()
        {
            // PublicHolidays.Polish is passed as a function from a year to that year's holiday
            // dates.
            InsertHolidays(PublicHolidays.Polish);
        }

        public void OnInsertEnglishHolidaysCommand()
        {
            InsertHolidays(PublicHolidays.English);
        }

        /// <summary>
        /// The holidays of the calendars' years become the employee's days of the holiday day type.
        /// </summary>
        private void InsertHolidays(Func<int, IList<DateTime>> holidays)
        {
            if (EntityId == null)
                return;

            // The first day type that IsHoliday accepts is used; when several qualify, the order
            // from the server decides.
            CalendarDayType holiday = Proxy.GetService<ICalendarDayTypeProxyService>().GetAll().FirstOrDefault(t => t.IsHoliday());
            if (holiday == null)
            {
                View.ShowError(EmployeeCalendarDayDetailsViewLocalization.NoHolidayDayTypeText);
                return;
            }

            // A year shared by several calendars is taken once.
            IEnumerable<int> years = EmployeeCalendarDays.Calendars(Proxy, EntityId.Value).Select(c => (int)c.Year).Distinct();
            // Each year is mapped to its holiday dates, and all of them are set in one call with
            // the holiday type and a true flag.
            EmployeeCalendarDays.SetDays(Proxy, EntityId.Value, years.SelectMany(holidays), holiday.ID, true);
            ShowEntity(EntityId);
        }

        /// <summary>
        /// Opens the days dialog over the employee's calendar years.
        /// </summary>
        public override void OnEditCommand()
        {
            if (EntityId == null)
                return;

            // Stays Canceled unless the dialog reports back, so the view reloads only after
            // Success.
            object result = EditViewDialogResult.Canceled;
            // The employee id goes as the run parameter, with no dialog parameters.
            Services.GetService<IViewPresenterManager>().CreatePresenterInstance<IEmployeeCalendarDayEditViewPresenter>(EntityId.ToString()).ShowDialog(r => result = r, null, View);
            // Equals compares the boxed enum values by value, so a stored Success matches.
            if (Equals(result, EditViewDialogResult.Success))
                ShowEntity(EntityId);
        }

        /// <summary>
        /// The employee's own days are removed after a question.
        /// </summary>
        public override void OnDeleteCommand()
        {
            // The question is asked only when an employee is loaded; a declined question leaves
            // everything unchanged.
            if (EntityId == null || !Services.GetService<IViewLoader>().QueryConfirmation(StandardViewLocalization.DeleteQuestionText, StandardMessageBoxTitles.Confirmation))
                return;

            EmployeeCalendarDays.Clear(Proxy, EntityId.Value);
            ShowEntity(EntityId);
        }
    }
}
