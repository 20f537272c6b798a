/*
 * Presenter for the dialog that adds an event type. FillView seeds the view from a new EventType.
 * ReadEntity builds the entity from the view's fields. Validate checks only the name, and
 * InsertEntity sends the new type to the server.
 */
namespace Dratara.Daldefen.Application.Presenters.StandardView
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Dratara.Application.Presenters.Core;
    using Dratara.Application.Presenters.StandardView.Core;
    using Dratara.Application.Services.Core.ServerProxy;
    using Dratara.Application.Views.StandardView.Core;
    using Dratara.Daldefen.Application.Services.Data;
    using Dratara.Daldefen.Application.Views.StandardView;
    using Dratara.Daldefen.Domain.Entities;
    using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

    public class EventTypeAddViewPresenter : AddViewPresenter<IEventTypeAddView, EventType>, IEventTypeAddViewPresenter, IAddViewEvents
    {
        protected EventTypeAddViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        /// <summary>
        /// Factory handed to the presenter framework; it passes the services and run parameters
        /// through unchanged.
        /// </summary>
        public static IEventTypeAddViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new EventTypeAddViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        private IEventTypeProxyService Proxy => Services.GetService<IServerProxy>().GetService<IEventTypeProxyService>();

        public override void FillView()
        {
            // Defaults always come from a new EventType, and Parameters are not used here, unlike
            // in the event log add dialog.
            TypedView.SetDefaultValues(new EventType());
        }

        protected override EventType ReadEntity()
        {
            // The view's FullName becomes the entity's Name; the other four fields are copied
            // across under the same names.
            return new EventType
            {
                Name = TypedView.FullName,
                Code = TypedView.Code,
                NonStandardInput = TypedView.NonStandardInput,
                NonStandardOutput = TypedView.NonStandardOutput,
                ShowInWebApp = TypedView.ShowInWebApp,
            };
        }

        protected override int InsertEntity(EventType entity)
        {
            // Passes through the int that the proxy's Add returns.
            return Proxy.Add(entity);
        }

        protected override global::Dratara.Infrastructure.Data.Validation.ValidationResult Validate(EventType entity)
        {
            // Only Name is validated, through the base ValidateName with "Name" as its first
            // argument. Code and the three flags are not checked here.
            return ValidateName("Name", entity.Name);
        }
    }
}
