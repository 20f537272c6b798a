/*
 * Backs the form that creates an absence type. FillView loads every event type as the start-event
 * choices and presets the controls from a new AbsenceType. ReadEntity, Validate and InsertEntity
 * are the hooks of the base add flow: they build an entity from the controls, check its name, and
 * send it to the server proxy. Field labels come from AttendanceTypeLocalization, which the edit,
 * details and list presenters share.
 */
namespace Dratara.Daldefen.Application.Presenters.StandardView.AbsenceType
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

    public class AbsenceTypeAddViewPresenter : AddViewPresenter<IAbsenceTypeAddView, AbsenceType>, IAbsenceTypeAddViewPresenter, IAbsenceTypeAddViewEvents
    {
        protected AbsenceTypeAddViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static IAbsenceTypeAddViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new AbsenceTypeAddViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        public override void LocalizeView()
        {
            base.LocalizeView();
            // Runs after the base labels, so the shared field labels are set on top of them.
            AttendanceTypeLocalization.LocalizeFields(TypedView);
        }

        private IAbsenceTypeProxyService Proxy => Services.GetService<IServerProxy>().GetService<IAbsenceTypeProxyService>();

        public override void FillView()
        {
            // Event types are fetched from the server on every FillView.
            TypedView.FillEventTypes(Services.GetService<IServerProxy>().GetService<IEventTypeProxyService>().GetAll());
            // The defaults shown are whatever a new AbsenceType starts with.
            TypedView.SetDefaultValues(new AbsenceType());
        }

        protected override AbsenceType ReadEntity()
        {
            // Builds a new entity from the controls. The view's FullName becomes Name, and
            // IncludeInWorkingHours maps to IncludeIntoWorkingHours.
            return new AbsenceType
            {
                Name = TypedView.FullName,
                Code = TypedView.Code,
                StartEventTypeID = TypedView.StartEventTypeID,
                Color = TypedView.Color,
                IncludeIntoWorkingHours = TypedView.IncludeInWorkingHours,
                IsLeave = TypedView.IsLeave,
                ShowInWebApp = TypedView.ShowInWebApp,
                LimitEnabled = TypedView.LimitEnabled,
                Description = TypedView.Description,
            };
        }

        protected override int InsertEntity(AbsenceType entity)
        {
            // Returns the int from Proxy.Add unchanged.
            return Proxy.Add(entity);
        }

        protected override global::Dratara.Infrastructure.Data.Validation.ValidationResult Validate(AbsenceType entity)
        {
            // Only Name is validated, under the key "Name"; the other fields go through as read.
            return ValidateName("Name", entity.Name);
        }

        public void OnTestCommand()
        {
            // The test command only hides the info message.
            View.HideInfo();
        }
    }
}
