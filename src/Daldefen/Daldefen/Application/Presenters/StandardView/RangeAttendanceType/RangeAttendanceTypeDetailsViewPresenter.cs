/*
 * Presenter of the read-only details pane of a range attendance type, which also serves as the
 * details part of the master-details view. LocalizeView sets every label one by one. FillControls
 * resolves the entity's start event type before display. The test command reloads the entity
 * through the base refresh.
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

    public class RangeAttendanceTypeDetailsViewPresenter : DetailsViewPresenter<IRangeAttendanceTypeDetailsView, RangeAttendanceType>, IRangeAttendanceTypeDetailsViewPresenter, IRangeAttendanceTypeDetailsViewEvents
    {
        protected RangeAttendanceTypeDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static IRangeAttendanceTypeDetailsViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new RangeAttendanceTypeDetailsViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        public override void LocalizeView()
        {
            base.LocalizeView();
            // Labels are set one by one here instead of through LocalizeFields, and the null text
            // goes to StartEventTypeNullText rather than to the combo box property that the add
            // and edit views use.
            TypedView.LabelName = RangeAttendanceTypeLocalization.NameText;
            TypedView.LabelCode = RangeAttendanceTypeLocalization.CodeText;
            TypedView.LabelStartEventType = RangeAttendanceTypeLocalization.StartEventTypeText;
            TypedView.LabelColor = RangeAttendanceTypeLocalization.ColorText;
            TypedView.LabelIncludeInWorkingHours = RangeAttendanceTypeLocalization.IncludeInWorkingHoursText;
            TypedView.LabelRole = RangeAttendanceTypeLocalization.RoleText;
            TypedView.LabelDescription = RangeAttendanceTypeLocalization.DescriptionText;
            TypedView.LabelBrake = RangeAttendanceTypeLocalization.BrakeText;
            TypedView.GroupGeneralText = RangeAttendanceTypeLocalization.GroupGeneralText;
            TypedView.StartEventTypeNullText = RangeAttendanceTypeLocalization.StartEventTypeNullText;
        }

        /// <summary>
        /// Looked up anew through the server proxy on each use.
        /// </summary>
        private IRangeAttendanceTypeProxyService Proxy => Services.GetService<IServerProxy>().GetService<IRangeAttendanceTypeProxyService>();

        protected override RangeAttendanceType GetEntityById(int id)
        {
            return Proxy.GetById(id);
        }

        protected override void FillControls(RangeAttendanceType entity)
        {
            // The view receives the entity with StartEventType already set. A null
            // StartEventTypeID gives null with no server call; otherwise, for example with ID 7,
            // event type 7 is fetched by id and stored on the entity before the view is filled.
            entity.StartEventType = entity.StartEventTypeID == null ? null : Services.GetService<IServerProxy>().GetService<IEventTypeProxyService>().GetById(entity.StartEventTypeID.Value);
            TypedView.FillControls(entity);
        }

        public void OnTestCommand()
        {
            OnRefreshCommand();
        }
    }
}
