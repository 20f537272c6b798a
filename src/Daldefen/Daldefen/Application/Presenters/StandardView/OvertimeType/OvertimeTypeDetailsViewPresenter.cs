/*
 * Shows one overtime type read-only. The base reads the type by id through GetEntityById and
 * passes it to FillControls. FillControls first resolves the start event type from its id, because
 * the stored type carries only the id. It then hands the entity to the view. Captions come from
 * the shared attendance type texts. The test command simply refreshes the details.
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

    public class OvertimeTypeDetailsViewPresenter : DetailsViewPresenter<IOvertimeTypeDetailsView, OvertimeType>, IOvertimeTypeDetailsViewPresenter, IOvertimeTypeDetailsViewEvents
    {
        protected OvertimeTypeDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        /// <summary>
        /// The constructor is protected, so instances are made only through this static callback.
        /// </summary>
        public static IOvertimeTypeDetailsViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new OvertimeTypeDetailsViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        public override void LocalizeView()
        {
            base.LocalizeView();
            // The field captions are shared with the attendance type forms, plus the text shown
            // when there is no start event.
            AttendanceTypeLocalization.LocalizeFields(TypedView);
            TypedView.StartEventTypeNullText = AttendanceTypeLocalization.StartEventTypeNullText;
        }

        private IOvertimeTypeProxyService Proxy => Services.GetService<IServerProxy>().GetService<IOvertimeTypeProxyService>();

        protected override OvertimeType GetEntityById(int id)
        {
            return Proxy.GetById(id);
        }

        protected override void FillControls(OvertimeType entity)
        {
            // A null start event id leaves StartEventType null. Otherwise a separate lookup sets
            // it on the entity passed in, so that entity itself is changed.
            entity.StartEventType = entity.StartEventTypeID == null ? null : Services.GetService<IServerProxy>().GetService<IEventTypeProxyService>().GetById(entity.StartEventTypeID.Value);
            TypedView.FillControls(entity);
        }

        public void OnTestCommand()
        {
            // The test command reloads the details as a refresh does.
            OnRefreshCommand();
        }
    }
}
