/*
 * Runs the dialog that gives selected dates of one calendar a chosen day type. The run parameters
 * carry the calendar id, which CalendarId parses on each use. FillView lists all day types and
 * sets the view's date range, and OnOkCommand writes the chosen type onto the selected dates and
 * saves the calendar. Success closes the dialog with EditViewDialogResult.Success, which the days
 * tab uses to reload; a failure keeps the dialog open and shows the error.
 */
namespace Dratara.Daldefen.Application.Presenters.StandardView.CalendarDay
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
    using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

    public class CalendarDayEditViewPresenter : DialogViewPresenter<ICalendarDayEditView>, ICalendarDayEditViewPresenter, IEditViewEvents
    {
        protected CalendarDayEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static ICalendarDayEditViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new CalendarDayEditViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        /// <summary>
        /// The cast goes through object because C# cannot cast a generic-typed View straight to the
        /// interface.
        /// </summary>
        protected ICalendarDayEditView TypedView => (ICalendarDayEditView)(object)View;

        /// <summary>
        /// The tree nodes open the dialog keyed by the calendar's ID.
        /// </summary>
        private int CalendarId => int.Parse(ViewRunParameters);

        private ICalendarProxyService Proxy => Services.GetService<IServerProxy>().GetService<ICalendarProxyService>();

        /// <summary>
        /// The months shown are the year chosen in the tree, otherwise all years of the calendar.
        /// </summary>
        public override void FillView()
        {
            TypedView.FillCalendarDayTypes(Services.GetService<IServerProxy>().GetService<ICalendarDayTypeProxyService>().GetAll());
            // The list item is enough here, since only Year and NumberOfYears are read.
            Calendar calendar = Proxy.GetListItemById(CalendarId);
            int? selectedYear = (Parameters as CalendarDayEditViewParameters)?.SelectedYear;
            // With a selected year Y the range starts at Y and the second argument is null;
            // without one it runs from Year to Year+max(NumberOfYears,1)-1, so a three-year
            // calendar from Y gives Y..Y+2.
            TypedView.SetDateRange(selectedYear ?? calendar.Year, selectedYear.HasValue ? (int?)null : calendar.Year + Math.Max(calendar.NumberOfYears, 1) - 1);
        }

        /// <summary>
        /// The selected days get the chosen day type: days the calendar already has are updated, the others added to it.
        /// </summary>
        public virtual void OnOkCommand()
        {
            try
            {
                // The full calendar with its days is loaded fresh when OK is pressed.
                Calendar calendar = Proxy.GetById(CalendarId);
                foreach (DateTime date in TypedView.SelectedDates)
                {
                    // Only the date parts are compared, so any time of day in stored or selected
                    // values has no effect on the match.
                    CalendarDay day = calendar.CalendarDays.FirstOrDefault(d => d.Date.Date == date.Date);
                    if (day == null)
                        calendar.CalendarDays.Add(new CalendarDay { Date = date.Date, CalendarDayTypeID = TypedView.CalendarDayTypeID });
                    else if (day.CalendarDayTypeID != TypedView.CalendarDayTypeID)
                    {
                        // An existing day with a different type is saved on its own through the
                        // day service; a day that already has the chosen type gets no call.
                        day.CalendarDayTypeID = TypedView.CalendarDayTypeID;
                        Services.GetService<IServerProxy>().GetService<ICalendarDayBaseProxyService>().Update(day);
                    }
                }

                // The calendar update stores the newly added days, and it also runs when every
                // selected date already existed.
                Proxy.Update(calendar);
            }
            catch (Exception ex)
            {
                // On error the exception is stored, logged and shown, and the return skips
                // CloseDialog, so the dialog stays open.
                LastException = ex;
                Logger.Error(ex, StandardErrorMessages.EditingErrorText);
                View.ShowError(string.Format("{0}: {1}", StandardErrorMessages.EditingErrorText, ex.Message));
                return;
            }

            CloseDialog(EditViewDialogResult.Success);
        }

        public virtual void OnCancelCommand()
        {
            // Cancel saves nothing and closes with EditViewDialogResult.Canceled.
            CloseDialog(EditViewDialogResult.Canceled);
        }

        public void OnEditCommand()
        {
            // The edit command here only hides the view's info message.
            View.HideInfo();
        }
    }
}
