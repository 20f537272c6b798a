/*
 * Fills a calendar's days tab from the calendar loaded through the calendar proxy, and handles the
 * tab's edit and delete commands. FillControls works out the years covered, the month to open on,
 * the distinct day types in use and each day's colour. OnEditCommand opens the days dialog with
 * the calendar id and reloads only after a successful save. OnDeleteCommand removes the calendar's
 * days one by one after confirmation, then reloads whether or not deleting failed.
 */
namespace Dratara.Daldefen.Application.Presenters.StandardView.CalendarDay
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
    using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

    /// <summary>
    /// The days tab of a calendar: its years' months with each day in its day type's colour and
    /// the day types used; edit opens the days dialog, delete clears the calendar's days.
    /// </summary>
    public class CalendarDayDetailsViewPresenter : DetailsViewPresenter<ICalendarDayDetailsView, Calendar>, ICalendarDayDetailsViewPresenter, ICalendarDayDetailsViewEvents
    {
        protected CalendarDayDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static ICalendarDayDetailsViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new CalendarDayDetailsViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        public override void LocalizeView()
        {
            base.LocalizeView();
            TypedView.GroupCalendarDayTypesText = CalendarLocalization.GroupCalendarDayTypesText;
        }

        private ICalendarProxyService Proxy => Services.GetService<IServerProxy>().GetService<ICalendarProxyService>();

        protected override Calendar GetEntityById(int id)
        {
            return Proxy.GetById(id);
        }

        protected override void FillControls(Calendar entity)
        {
            // A NumberOfYears below 1 counts as 1: Year Y with 3 years gives lastYear Y+2, and
            // with 0 years gives Y.
            int lastYear = entity.Year + Math.Max(entity.NumberOfYears, 1) - 1;
            // Today is shown when its year lies within Year..lastYear; otherwise the view opens on
            // 1 January of the calendar's first year.
            DateTime shown = DateTime.Today.Year >= entity.Year && DateTime.Today.Year <= lastYear ? DateTime.Today : new DateTime(entity.Year, 1, 1);
            // Days with no loaded day type are left out of both the colouring and the type list.
            List<CalendarDay> days = entity.CalendarDays.Where(day => day.CalendarDayType != null).ToList();
            // Each day object's Color is set from its type before the days go to the view.
            days.ForEach(day => day.Color = day.CalendarDayType.Color);
            TypedView.FillYear(entity.Year, lastYear, shown);
            // Types used by several days appear once: they are grouped by ID, the first of each
            // group is kept, and the result is sorted by name.
            TypedView.FillCalendarDayTypes(days.Select(day => day.CalendarDayType).GroupBy(type => type.ID).Select(g => g.First()).OrderBy(type => type.Name).ToList());
            TypedView.FillControls(days.Cast<CalendarDayBase>().ToList());
        }

        public void OnTestCommand()
        {
            OnRefreshCommand();
        }

        public override void OnEditCommand()
        {
            // Nothing is loaded while EntityId is null, so there is nothing to edit.
            if (EntityId == null)
                return;

            // Stays Canceled unless the dialog's callback sets it; any result other than
            // EditViewDialogResult.Success skips the reload.
            object result = EditViewDialogResult.Canceled;
            // The dialog gets the calendar id as text in its run parameters, and
            // CalendarDayEditViewPresenter parses it back with int.Parse.
            Services.GetService<IViewPresenterManager>().CreatePresenterInstance<ICalendarDayEditViewPresenter>(EntityId.ToString()).ShowDialog(r => result = r, null, View);
            if (result is EditViewDialogResult && (EditViewDialogResult)result == EditViewDialogResult.Success)
                ShowEntity(EntityId);
        }

        public override void OnDeleteCommand()
        {
            // Stops when no calendar is loaded or the user declines the question.
            if (Entity == null || !Services.GetService<IViewLoader>().QueryConfirmation(StandardViewLocalization.DeleteQuestionText, StandardMessageBoxTitles.Confirmation))
                return;

            try
            {
                ICalendarDayBaseProxyService days = Services.GetService<IServerProxy>().GetService<ICalendarDayBaseProxyService>();
                // One delete call per day; an exception ends the loop, so days deleted before it
                // stay deleted and the rest remain.
                foreach (CalendarDay day in Entity.CalendarDays)
                    days.Delete(day, false, true);
            }
            catch (Exception ex)
            {
                ShowException(StandardErrorMessages.DeletingErrorText, ex);
            }

            // Reloads even after an error, so the tab shows the days that are actually left.
            ShowEntity(EntityId);
        }
    }
}
