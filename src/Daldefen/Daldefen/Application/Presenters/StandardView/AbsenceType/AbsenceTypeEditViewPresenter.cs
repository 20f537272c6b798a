/*
 * Edits an existing absence type. GetEntityById loads it through the server proxy. FillControls
 * loads the event-type choices and then shows the entity. ReadEntity writes the control values
 * back onto that same entity, Validate checks its name, and UpdateEntity sends it to the server.
 * These are hooks of the base edit flow, and labels come from the shared
 * AttendanceTypeLocalization.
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

    public class AbsenceTypeEditViewPresenter : EditViewPresenter<IAbsenceTypeEditView, AbsenceType>, IAbsenceTypeEditViewPresenter, IAbsenceTypeEditViewEvents
    {
        protected AbsenceTypeEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static IAbsenceTypeEditViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new AbsenceTypeEditViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        public override void LocalizeView()
        {
            base.LocalizeView();
            AttendanceTypeLocalization.LocalizeFields(TypedView);
        }

        private IAbsenceTypeProxyService Proxy => Services.GetService<IServerProxy>().GetService<IAbsenceTypeProxyService>();

        protected override AbsenceType GetEntityById(int id)
        {
            return Proxy.GetById(id);
        }

        protected override void FillControls(AbsenceType entity)
        {
            // Event types are loaded before the entity's values are set, so its StartEventTypeID
            // has choices to match.
            TypedView.FillEventTypes(Services.GetService<IServerProxy>().GetService<IEventTypeProxyService>().GetAll());
            // The entity's own values go into the controls after the choices are loaded.
            TypedView.FillControls(entity);
        }

        protected override void ReadEntity(AbsenceType entity)
        {
            // Overwrites the editable fields in place, keeping the ID and any property the view
            // does not show. FullName maps to Name, and IncludeInWorkingHours maps to
            // IncludeIntoWorkingHours.
            entity.Name = TypedView.FullName;
            entity.Code = TypedView.Code;
            entity.StartEventTypeID = TypedView.StartEventTypeID;
            entity.Color = TypedView.Color;
            entity.IncludeIntoWorkingHours = TypedView.IncludeInWorkingHours;
            entity.IsLeave = TypedView.IsLeave;
            entity.ShowInWebApp = TypedView.ShowInWebApp;
            entity.LimitEnabled = TypedView.LimitEnabled;
            entity.Description = TypedView.Description;
        }

        protected override void UpdateEntity(AbsenceType entity)
        {
            // Sends the edited entity to the server proxy.
            Proxy.Update(entity);
        }

        protected override global::Dratara.Infrastructure.Data.Validation.ValidationResult Validate(AbsenceType entity)
        {
            // Only Name is checked, as in the add presenter.
            return ValidateName("Name", entity.Name);
        }

        public void OnTestCommand()
        {
            View.HideInfo();
        }
    }
}
