/*
 * Edits an existing overtime type. The base reads the type by id through GetEntityById.
 * FillControls loads the event type choices and then the entity into the view. On save the base is
 * expected to call ReadEntity, Validate and UpdateEntity. ReadEntity copies the fields back onto
 * the same entity, so its id and any other fields stay. UpdateEntity writes it through the
 * overtime type proxy. Validation checks only the name.
 */
namespace Dratara.Daldefen.Application.Presenters.StandardView.OvertimeType
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Dratara.Application.Presenters.Core;
    using Dratara.Application.Presenters.StandardView.Core;
    using Dratara.Application.Services.Core.ServerProxy;
    using Dratara.Application.Views.StandardView.Core;
    using Dratara.Daldefen.Application.Presenters.StandardView;
    using Dratara.Daldefen.Application.Services.Data;
    using Dratara.Daldefen.Application.Views.StandardView;
    using Dratara.Daldefen.Domain.Entities;
    using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

    public class OvertimeTypeEditViewPresenter : EditViewPresenter<IOvertimeTypeEditView, OvertimeType>, IOvertimeTypeEditViewPresenter, IEditViewEvents
    {
        protected OvertimeTypeEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        /// <summary>
        /// The constructor is protected, so instances are made only through this static callback.
        /// </summary>
        public static IOvertimeTypeEditViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new OvertimeTypeEditViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        /// <summary>
        /// The proxy is resolved from the server proxy on every access, not cached.
        /// </summary>
        private IOvertimeTypeProxyService Proxy => Services.GetService<IServerProxy>().GetService<IOvertimeTypeProxyService>();

        protected override OvertimeType GetEntityById(int id)
        {
            return Proxy.GetById(id);
        }

        protected override void FillControls(OvertimeType entity)
        {
            // The event types are filled before the entity, so the start event combo has its items
            // when the selected one is set.
            TypedView.FillEventTypes(Services.GetService<IServerProxy>().GetService<IEventTypeProxyService>().GetAll());
            TypedView.FillControls(entity);
        }

        protected override void ReadEntity(OvertimeType entity)
        {
            // The loaded entity is changed in place, so its id and any fields the view does not
            // show keep their stored values.
            entity.Name = TypedView.FullName;
            entity.Code = TypedView.Code;
            entity.StartEventTypeID = TypedView.StartEventTypeID;
            entity.Color = TypedView.Color;
            // The view's IncludeInWorkingHours goes to the entity's IncludeIntoWorkingHours.
            entity.IncludeIntoWorkingHours = TypedView.IncludeInWorkingHours;
            entity.Description = TypedView.Description;
        }

        protected override void UpdateEntity(OvertimeType entity)
        {
            Proxy.Update(entity);
        }

        protected override global::Dratara.Infrastructure.Data.Validation.ValidationResult Validate(OvertimeType entity)
        {
            // Only the name is checked, with its errors keyed to "Name".
            return ValidateName("Name", entity.Name);
        }
    }
}
