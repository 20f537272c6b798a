/*
 * Lists the overtime periods of calendar day types and starts the add, edit and delete actions on
 * them. GetEntities fetches all periods through the proxy and, when FilterId is set, keeps only
 * those of that day type. FillControls loads the lookup lists before the grid rows. The add dialog
 * receives FilterId as its parameter, the edit dialog receives the row ID as text, and deletion
 * goes straight to the proxy.
 */
namespace Dratara.Daldefen.Application.Presenters.StandardView.CalendarDayTypeOvertime
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Dratara.Application.Presenters.Core;
    using Dratara.Application.Presenters.StandardView.Core;
    using Dratara.Application.Services.Core.ServerProxy;
    using Dratara.Daldefen.Application.Presenters.StandardView;
    using Dratara.Daldefen.Application.Presenters.StandardView.CalendarDayType;
    using Dratara.Daldefen.Application.Services.Data;
    using Dratara.Daldefen.Application.Views.StandardView;
    using Dratara.Daldefen.Domain.Entities;
    using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

    public class CalendarDayTypeOvertimeListViewPresenter : ListViewPresenter<ICalendarDayTypeOvertimeListView, CalendarDayTypeOvertime>, ICalendarDayTypeOvertimeListViewPresenter, ICalendarDayTypeOvertimeListViewEvents
    {
        protected CalendarDayTypeOvertimeListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static ICalendarDayTypeOvertimeListViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new CalendarDayTypeOvertimeListViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        public override void LocalizeView()
        {
            base.LocalizeView();
            // Column captions come from the day type localization. The attendance type column and
            // the after-accept column use different texts even though both are filled from
            // overtime types.
            TypedView.GridColumnFromCaption = CalendarDayTypeLocalization.FromText;
            TypedView.GridColumnToCaption = CalendarDayTypeLocalization.ToText;
            TypedView.GridColumnAttendanceTypeCaption = CalendarDayTypeLocalization.OvertimeAttendanceTypeText;
            TypedView.GridColumnAttendanceTypeAfterAcceptCaption = CalendarDayTypeLocalization.AttendanceTypeAfterAcceptText;
            TypedView.GridColumnAttendanceTypeAfterRejectCaption = CalendarDayTypeLocalization.RejectedText;
            TypedView.GridColumnOvertimeCountTypeCaption = CalendarDayTypeLocalization.OvertimeCountTypeText;
            TypedView.GridColumnIsAcceptableCaption = CalendarDayTypeLocalization.AcceptanceColumnText;
            TypedView.NullValueText = CalendarDayTypeLocalization.NullValueText;
        }

        private ICalendarDayTypeOvertimeProxyService Proxy => Services.GetService<IServerProxy>().GetService<ICalendarDayTypeOvertimeProxyService>();

        protected override IList<CalendarDayTypeOvertime> GetEntities()
        {
            // Filtering happens in memory after GetAll. With FilterId 5, every period is fetched
            // and only those with CalendarDayTypeID 5 are kept. A null FilterId returns the full
            // list, and the comparison lifts the int ID to int?.
            IList<CalendarDayTypeOvertime> entities = Proxy.GetAll();
            return FilterId == null ? entities : entities.Where(e => e.CalendarDayTypeID == FilterId).ToList();
        }

        protected override CalendarDayTypeOvertime GetEntityById(int id)
        {
            return Proxy.GetById(id);
        }

        protected override void FillControls(CalendarDayTypeOvertime[] entities)
        {
            // Overtime types are fetched twice, once for the accepted column and once for the
            // attendance type column, so each list gets its own GetAll result.
            TypedView.FillAcceptedAttendanceTypes(Services.GetService<IServerProxy>().GetService<IOvertimeTypeProxyService>().GetAll());
            TypedView.FillRejectedAttendanceTypes(Services.GetService<IServerProxy>().GetService<IRangeAttendanceTypeProxyService>().GetAll());
            TypedView.FillAttendanceTypes(Services.GetService<IServerProxy>().GetService<IOvertimeTypeProxyService>().GetAll());
            TypedView.FillOvertimeCountTypes(CalendarDayTypeViewHelper.OvertimeCalcTypes());
            // The grid rows go in last, after every lookup list is loaded.
            TypedView.FillControls(entities);
        }

        protected override IAddViewPresenter CreateAddViewPresenter()
        {
            // No run parameter is given here; the day type reaches the dialog through
            // GetAddViewParameters.
            return Services.GetService<IViewPresenterManager>().CreatePresenterInstance<ICalendarDayTypeOvertimeAddViewPresenter>();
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
            // The row ID becomes the run parameter string, so ID 42 is passed as "42".
            return Services.GetService<IViewPresenterManager>().CreatePresenterInstance<ICalendarDayTypeOvertimeEditViewPresenter>(id.ToString());
        }

        protected override bool DeleteEntity(CalendarDayTypeOvertime entity)
        {
            // Both false arguments are passed as they stand, and true is returned whenever
            // Proxy.Delete returns without throwing.
            Proxy.Delete(entity, false, false);
            return true;
        }

        public void OnTestCommand()
        {
            // The test command reloads the list through the base refresh.
            OnRefreshCommand();
        }
    }
}
