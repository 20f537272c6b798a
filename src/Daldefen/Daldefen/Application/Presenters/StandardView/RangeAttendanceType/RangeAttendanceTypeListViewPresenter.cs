/*
 * Presenter of the range attendance type grid, used on its own or as the list part of the
 * master-details view. The base class fetches all entities through GetEntities and single rows
 * through GetEntityById, then shows them via FillControls. It opens the add and edit dialogs
 * through the creator methods, and deletion goes through DeleteEntity.
 */
namespace Dratara.Daldefen.Application.Presenters.StandardView.RangeAttendanceType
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

    public class RangeAttendanceTypeListViewPresenter : ListViewPresenter<IRangeAttendanceTypeListView, RangeAttendanceType>, IRangeAttendanceTypeListViewPresenter, IRangeAttendanceTypeListViewEvents
    {
        protected RangeAttendanceTypeListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static IRangeAttendanceTypeListViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new RangeAttendanceTypeListViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        public override void LocalizeView()
        {
            base.LocalizeView();
            // The captions reuse the shared range attendance type texts, so the grid and the
            // dialogs use the same wording.
            TypedView.GridColumnCodeCaption = RangeAttendanceTypeLocalization.CodeText;
            TypedView.GridColumnStartEventTypeCaption = RangeAttendanceTypeLocalization.StartEventTypeText;
            TypedView.GridColumnColorCaption = RangeAttendanceTypeLocalization.ColorText;
            TypedView.GridColumnIncludeInWorkingHoursCaption = RangeAttendanceTypeLocalization.IncludeInWorkingHoursText;
            TypedView.GridColumnIsBrakeCaption = RangeAttendanceTypeLocalization.BrakeText;
        }

        private IRangeAttendanceTypeProxyService Proxy => Services.GetService<IServerProxy>().GetService<IRangeAttendanceTypeProxyService>();

        protected override IList<RangeAttendanceType> GetEntities()
        {
            return Proxy.GetAll();
        }

        protected override RangeAttendanceType GetEntityById(int id)
        {
            return Proxy.GetById(id);
        }

        protected override void FillControls(RangeAttendanceType[] entities)
        {
            // The event types are loaded on every fill, before the rows are handed over, so the
            // view already has them when it shows the rows' start event types.
            TypedView.FillEventTypes(Services.GetService<IServerProxy>().GetService<IEventTypeProxyService>().GetAll());
            // ToArray hands the view a new array rather than the one passed in.
            TypedView.FillControls(entities.ToArray());
        }

        protected override IAddViewPresenter CreateAddViewPresenter()
        {
            return Services.GetService<IViewPresenterManager>().CreatePresenterInstance<IRangeAttendanceTypeAddViewPresenter>();
        }

        protected override IEditViewPresenter CreateEditViewPresenter(int id)
        {
            // The id reaches the edit presenter as its run parameters string, so id 42 becomes
            // "42".
            return Services.GetService<IViewPresenterManager>().CreatePresenterInstance<IRangeAttendanceTypeEditViewPresenter>(id.ToString());
        }

        protected override bool DeleteEntity(RangeAttendanceType entity)
        {
            // Both flags are passed as false. The method returns true whenever Delete returns
            // without throwing; an exception from Delete reaches the caller instead.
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
