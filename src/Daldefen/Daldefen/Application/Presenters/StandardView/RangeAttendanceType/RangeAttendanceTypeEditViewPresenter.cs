/*
 * Presenter of the dialog that edits a stored range attendance type. The base class loads the
 * entity by id and FillControls shows it after the event type list. ReadEntity then writes the
 * fields back onto that same entity, Validate checks it and UpdateEntity sends it through the
 * proxy.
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

    public class RangeAttendanceTypeEditViewPresenter : EditViewPresenter<IRangeAttendanceTypeEditView, RangeAttendanceType>, IRangeAttendanceTypeEditViewPresenter, IRangeAttendanceTypeEditViewEvents
    {
        protected RangeAttendanceTypeEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static IRangeAttendanceTypeEditViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new RangeAttendanceTypeEditViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        public override void LocalizeView()
        {
            base.LocalizeView();
            RangeAttendanceTypeLocalization.LocalizeFields(TypedView);
        }

        /// <summary>
        /// Looked up through the server proxy each time it is read.
        /// </summary>
        private IRangeAttendanceTypeProxyService Proxy => Services.GetService<IServerProxy>().GetService<IRangeAttendanceTypeProxyService>();

        protected override RangeAttendanceType GetEntityById(int id)
        {
            return Proxy.GetById(id);
        }

        protected override void FillControls(RangeAttendanceType entity)
        {
            // The event types go in before the entity, so its start event type is selected in a
            // combo that already has items.
            TypedView.FillEventTypes(Services.GetService<IServerProxy>().GetService<IEventTypeProxyService>().GetAll());
            TypedView.FillControls(entity);
        }

        /// <summary>
        /// Changes the loaded entity in place, so any field the dialog has no control for keeps its
        /// stored value when UpdateEntity sends the entity.
        /// </summary>
        protected override void ReadEntity(RangeAttendanceType entity)
        {
            entity.Name = TypedView.FullName;
            entity.Code = TypedView.Code;
            entity.StartEventTypeID = TypedView.StartEventTypeID;
            entity.Color = TypedView.Color;
            entity.IncludeIntoWorkingHours = TypedView.IncludeInWorkingHours;
            // As in the add dialog, any role other than Brake that the entity held becomes None
            // when the brake box is unchecked.
            entity.Role = TypedView.IsBrake ? AttendanceTypeRole.Brake : AttendanceTypeRole.None;
            entity.Description = TypedView.Description;
        }

        protected override void UpdateEntity(RangeAttendanceType entity)
        {
            Proxy.Update(entity);
        }

        protected override global::Dratara.Infrastructure.Data.Validation.ValidationResult Validate(RangeAttendanceType entity)
        {
            // As in the add dialog, only the name is validated.
            return ValidateName("Name", entity.Name);
        }

        public void OnTestCommand()
        {
            // The test command only hides the info message.
            View.HideInfo();
        }
    }
}
