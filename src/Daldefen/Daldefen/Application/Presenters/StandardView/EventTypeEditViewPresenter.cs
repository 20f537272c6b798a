/*
 * Presenter for editing an existing event type. It loads the type by id and shows it, then copies
 * the view's five fields back onto the loaded entity. It validates only the name and sends the
 * update through the event type proxy.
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

    public class EventTypeEditViewPresenter : EditViewPresenter<IEventTypeEditView, EventType>, IEventTypeEditViewPresenter, IEditViewEvents
    {
        protected EventTypeEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        /// <summary>
        /// Factory handed to the presenter framework; it passes the services and run parameters
        /// through unchanged.
        /// </summary>
        public static IEventTypeEditViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new EventTypeEditViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        private IEventTypeProxyService Proxy => Services.GetService<IServerProxy>().GetService<IEventTypeProxyService>();

        protected override EventType GetEntityById(int id)
        {
            // Fetches the type to edit by id from the event type proxy.
            return Proxy.GetById(id);
        }

        protected override void FillControls(EventType entity)
        {
            TypedView.FillControls(entity);
        }

        protected override void ReadEntity(EventType entity)
        {
            // Writes onto the entity passed in, so fields the view does not hold keep their
            // values. FullName maps to Name, as in the add dialog.
            entity.Name = TypedView.FullName;
            entity.Code = TypedView.Code;
            entity.NonStandardInput = TypedView.NonStandardInput;
            entity.NonStandardOutput = TypedView.NonStandardOutput;
            entity.ShowInWebApp = TypedView.ShowInWebApp;
        }

        protected override void UpdateEntity(EventType entity)
        {
            // Unlike the event log edit presenter, no updater is stamped on the entity before the
            // update is sent.
            Proxy.Update(entity);
        }

        protected override global::Dratara.Infrastructure.Data.Validation.ValidationResult Validate(EventType entity)
        {
            // Same name-only check as the add dialog, so both accept and reject the same names.
            return ValidateName("Name", entity.Name);
        }
    }
}
