/*
 * Drives the grid of calendar day type breaks, optionally narrowed to one day type through
 * FilterId. GetEntities fetches every break and filters the result locally, and FillControls loads
 * the attendance type choices before the rows. The create methods open the add and edit dialogs
 * through IViewPresenterManager: the add dialog is handed the filter value and the edit dialog the
 * row id as text. Deletion goes straight to the proxy.
 */
namespace Dratara.Daldefen.Application.Presenters.StandardView.CalendarDayTypeBreak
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

    public class CalendarDayTypeBreakListViewPresenter : ListViewPresenter<ICalendarDayTypeBreakListView, CalendarDayTypeBreak>, ICalendarDayTypeBreakListViewPresenter, ICalendarDayTypeBreakListViewEvents
    {
        protected CalendarDayTypeBreakListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static ICalendarDayTypeBreakListViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new CalendarDayTypeBreakListViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        public override void LocalizeView()
        {
            base.LocalizeView();
            // Column captions reuse the day type texts, so the From, To and attendance type
            // headers read the same as the edit view's labels.
            TypedView.GridColumnFromCaption = CalendarDayTypeLocalization.FromText;
            TypedView.GridColumnToCaption = CalendarDayTypeLocalization.ToText;
            TypedView.GridColumnAttendanceTypeCaption = CalendarDayTypeLocalization.AttendanceTypeText;
        }

        private ICalendarDayTypeBreakProxyService Proxy => Services.GetService<IServerProxy>().GetService<ICalendarDayTypeBreakProxyService>();

        protected override IList<CalendarDayTypeBreak> GetEntities()
        {
            // All breaks are fetched from the server and filtered here. With FilterId 5 and rows
            // of day types 5, 5 and 8, two rows remain; with FilterId null, the fetched list is
            // returned as is.
            IList<CalendarDayTypeBreak> entities = Proxy.GetAll();
            return FilterId == null ? entities : entities.Where(e => e.CalendarDayTypeID == FilterId).ToList();
        }

        protected override CalendarDayTypeBreak GetEntityById(int id)
        {
            return Proxy.GetById(id);
        }

        protected override void FillControls(CalendarDayTypeBreak[] entities)
        {
            TypedView.FillAttendanceTypes(Services.GetService<IServerProxy>().GetService<IRangeAttendanceTypeProxyService>().GetAll());
            TypedView.FillControls(entities);
        }

        protected override IAddViewPresenter CreateAddViewPresenter()
        {
            return Services.GetService<IViewPresenterManager>().CreatePresenterInstance<ICalendarDayTypeBreakAddViewPresenter>();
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
            // The id travels as its decimal text, so 42 becomes "42", and that string is the edit
            // presenter's run parameter.
            return Services.GetService<IViewPresenterManager>().CreatePresenterInstance<ICalendarDayTypeBreakEditViewPresenter>(id.ToString());
        }

        protected override bool DeleteEntity(CalendarDayTypeBreak entity)
        {
            // The two false arguments go to the proxy unchanged; true is returned whenever Delete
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
