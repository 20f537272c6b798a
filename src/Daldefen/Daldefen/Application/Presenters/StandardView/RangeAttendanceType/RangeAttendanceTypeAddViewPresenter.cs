/*
 * Presenter of the dialog that creates a range attendance type. FillView loads the event type list
 * and a blank entity's defaults into the view. On save the base class calls ReadEntity to build a
 * new entity from the fields, Validate to check it and InsertEntity to send it to the server
 * through the proxy.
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

    public class RangeAttendanceTypeAddViewPresenter : AddViewPresenter<IRangeAttendanceTypeAddView, RangeAttendanceType>, IRangeAttendanceTypeAddViewPresenter, IRangeAttendanceTypeAddViewEvents
    {
        protected RangeAttendanceTypeAddViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static IRangeAttendanceTypeAddViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new RangeAttendanceTypeAddViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        public override void LocalizeView()
        {
            base.LocalizeView();
            // The add and edit dialogs share their field texts through LocalizeFields, which runs
            // after the base labels are set.
            RangeAttendanceTypeLocalization.LocalizeFields(TypedView);
        }

        private IRangeAttendanceTypeProxyService Proxy => Services.GetService<IServerProxy>().GetService<IRangeAttendanceTypeProxyService>();

        public override void FillView()
        {
            // The event type list goes in before the defaults, so the start event combo already
            // holds its items when a default is applied.
            TypedView.FillEventTypes(Services.GetService<IServerProxy>().GetService<IEventTypeProxyService>().GetAll());
            TypedView.SetDefaultValues(new RangeAttendanceType());
        }

        protected override RangeAttendanceType ReadEntity()
        {
            return new RangeAttendanceType
            {
                Name = TypedView.FullName,
                Code = TypedView.Code,
                StartEventTypeID = TypedView.StartEventTypeID,
                Color = TypedView.Color,
                IncludeIntoWorkingHours = TypedView.IncludeInWorkingHours,
                Role = TypedView.IsBrake ? AttendanceTypeRole.Brake : AttendanceTypeRole.None,
                Description = TypedView.Description,
            };
        }

        protected override int InsertEntity(RangeAttendanceType entity)
        {
            // Returns to the base class whatever int the proxy's Add gives back.
            return Proxy.Add(entity);
        }

        protected override global::Dratara.Infrastructure.Data.Validation.ValidationResult Validate(RangeAttendanceType entity)
        {
            // Only the name is checked, under the key "Name"; every other field passes as entered.
            return ValidateName("Name", entity.Name);
        }

        public void OnTestCommand()
        {
            View.HideInfo();
        }
    }
}
