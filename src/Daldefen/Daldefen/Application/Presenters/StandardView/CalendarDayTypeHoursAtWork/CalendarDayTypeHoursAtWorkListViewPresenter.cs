/*
 * Drives the grid of hours-at-work limits, narrowed to one calendar day type when FilterId is set.
 * GetEntities fetches all records and filters them locally, and FillControls loads the attendance
 * type choices and then the rows. The add and edit dialogs are created through
 * IViewPresenterManager: the add dialog receives the filter value and the edit dialog the row id
 * as text. LocalizeView sets the grid captions from the shared day type texts.
 */
namespace Dratara.Daldefen.Application.Presenters.StandardView.CalendarDayTypeHoursAtWork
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
    /// The hours-at-work limits of a calendar day type (the list's filter).
    /// </summary>
    public class CalendarDayTypeHoursAtWorkListViewPresenter : ListViewPresenter<ICalendarDayTypeHoursAtWorkListView, CalendarDayTypeHoursAtWork>, ICalendarDayTypeHoursAtWorkListViewPresenter, ICalendarDayTypeHoursAtWorkListViewEvents
    {
        /// <summary>
        /// Protected; instances come from PresenterCreatorCallback.
        /// </summary>
        protected CalendarDayTypeHoursAtWorkListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static ICalendarDayTypeHoursAtWorkListViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new CalendarDayTypeHoursAtWorkListViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        public override void LocalizeView()
        {
            base.LocalizeView();
            TypedView.GridColumnMinCaption = CalendarDayTypeLocalization.MinText;
            TypedView.GridColumnMaxCaption = CalendarDayTypeLocalization.MaxText;
            TypedView.GridColumnAttendanceTypeCaption = CalendarDayTypeLocalization.AttendanceTypeText;
            TypedView.GridColumnNotCountWhenAboveMaxCaption = CalendarDayTypeLocalization.NotCountWhenAboveMaxText;
        }

        /// <summary>
        /// Looked up through IServerProxy on every read.
        /// </summary>
        private ICalendarDayTypeHoursAtWorkProxyService Proxy => Services.GetService<IServerProxy>().GetService<ICalendarDayTypeHoursAtWorkProxyService>();

        protected override IList<CalendarDayTypeHoursAtWork> GetEntities()
        {
            // Filtering happens here, not on the server. With FilterId 2 and records of day types
            // 1, 2 and 2, two remain; a null FilterId returns everything GetAll gave.
            IList<CalendarDayTypeHoursAtWork> entities = Proxy.GetAll();
            return FilterId == null ? entities : entities.Where(e => e.CalendarDayTypeID == FilterId).ToList();
        }

        protected override CalendarDayTypeHoursAtWork GetEntityById(int id)
        {
            return Proxy.GetById(id);
        }

        protected override void FillControls(CalendarDayTypeHoursAtWork[] entities)
        {
            // Cast<AttendanceTypeBase>() throws InvalidCastException if any element is not an
            // AttendanceTypeBase, and ToList builds a new list of the cast items.
            TypedView.FillAttendanceTypes(Services.GetService<IServerProxy>().GetService<IRangeAttendanceTypeProxyService>().GetAll().Cast<AttendanceTypeBase>().ToList());
            TypedView.FillControls(entities);
        }

        protected override IAddViewPresenter CreateAddViewPresenter()
        {
            // Created with no run parameter string, unlike the edit dialog.
            return Services.GetService<IViewPresenterManager>().CreatePresenterInstance<ICalendarDayTypeHoursAtWorkAddViewPresenter>();
        }

        /// <summary>
        /// The add dialog gets the day type the list shows, its new row's parent.
        /// </summary>
        protected override object GetAddViewParameters()
        {
            return FilterId;
        }

        protected override IEditViewPresenter CreateEditViewPresenter(int id)
        {
            // The id is passed as its decimal text, so 15 becomes "15".
            return Services.GetService<IViewPresenterManager>().CreatePresenterInstance<ICalendarDayTypeHoursAtWorkEditViewPresenter>(id.ToString());
        }

        protected override bool DeleteEntity(CalendarDayTypeHoursAtWork entity)
        {
            // The false flags go to the proxy as they are; true is returned whenever Delete
            // returns without throwing.
            Proxy.Delete(entity, false, false);
            return true;
        }

        public void OnTestCommand()
        {
            // Reloads the grid through the base refresh command.
            OnRefreshCommand();
        }
    }
}
