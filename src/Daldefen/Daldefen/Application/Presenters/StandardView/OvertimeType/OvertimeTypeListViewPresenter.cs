/*
 * Lists all overtime types and starts their add, edit and delete. The base loads rows through
 * GetEntities and passes them to FillControls. FillControls also reloads the event types the grid
 * uses for its start event column. Add and edit open their own presenters through the presenter
 * manager, and the edit presenter gets the row id as its run parameter. Deletion goes straight to
 * the overtime type proxy. The test command refreshes the list.
 */
namespace Dratara.Daldefen.Application.Presenters.StandardView.OvertimeType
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

    public class OvertimeTypeListViewPresenter : ListViewPresenter<IOvertimeTypeListView, OvertimeType>, IOvertimeTypeListViewPresenter, IOvertimeTypeListViewEvents
    {
        protected OvertimeTypeListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        /// <summary>
        /// The constructor is protected, so instances are made only through this static callback.
        /// </summary>
        public static IOvertimeTypeListViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new OvertimeTypeListViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        public override void LocalizeView()
        {
            base.LocalizeView();
            // Every caption comes from the shared attendance type texts, so this grid matches the
            // attendance type lists.
            TypedView.GridColumnCodeCaption = AttendanceTypeLocalization.CodeText;
            TypedView.GridColumnStartEventTypeCaption = AttendanceTypeLocalization.StartEventTypeText;
            TypedView.GridColumnColorCaption = AttendanceTypeLocalization.ColorText;
            TypedView.GridColumnIncludeInWorkingHoursCaption = AttendanceTypeLocalization.IncludeInWorkingHoursColumnText;
            TypedView.GridColumnStartEventTypeNullText = AttendanceTypeLocalization.StartEventTypeNullText;
        }

        private IOvertimeTypeProxyService Proxy => Services.GetService<IServerProxy>().GetService<IOvertimeTypeProxyService>();

        protected override IList<OvertimeType> GetEntities()
        {
            // Every stored type is returned, with no filter or paging.
            return Proxy.GetAll();
        }

        protected override OvertimeType GetEntityById(int id)
        {
            return Proxy.GetById(id);
        }

        protected override void FillControls(OvertimeType[] entities)
        {
            // The event types are fetched again on every fill, so the start event column follows
            // any change made since the last load.
            TypedView.FillEventTypes(Services.GetService<IServerProxy>().GetService<IEventTypeProxyService>().GetAll());
            TypedView.FillControls(entities.ToArray());
        }

        protected override IAddViewPresenter CreateAddViewPresenter()
        {
            // The add presenter gets no run parameter.
            return Services.GetService<IViewPresenterManager>().CreatePresenterInstance<IOvertimeTypeAddViewPresenter>();
        }

        protected override IEditViewPresenter CreateEditViewPresenter(int id)
        {
            // The row id goes to the edit presenter as its run parameter string, which it uses to
            // load the type.
            return Services.GetService<IViewPresenterManager>().CreatePresenterInstance<IOvertimeTypeEditViewPresenter>(id.ToString());
        }

        protected override bool DeleteEntity(OvertimeType entity)
        {
            // The method reports success whenever Delete returns without throwing.
            Proxy.Delete(entity, false, false);
            return true;
        }

        public void OnTestCommand()
        {
            // The test command reloads the list as a refresh does.
            OnRefreshCommand();
        }
    }
}
