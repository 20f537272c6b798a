/*
 * Presenter for the dialog that adds an event log entry by hand. FillView loads employees, event
 * types and terminals from the server proxies, then seeds the view with default values.
 * ReadEntity, Validate and InsertEntity are the base add presenter's hooks: they build, check and
 * store the new entry.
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

    public class EventLogEntryAddViewPresenter : AddViewPresenter<IEventLogEntryAddView, EventLogEntry>, IEventLogEntryAddViewPresenter, IAddViewEvents
    {
        /// <summary>
        /// Protected, so instances come only through PresenterCreatorCallback.
        /// </summary>
        protected EventLogEntryAddViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        /// <summary>
        /// Factory handed to the presenter framework; it passes the services and run parameters
        /// through unchanged.
        /// </summary>
        public static IEventLogEntryAddViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new EventLogEntryAddViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        /// <summary>
        /// Resolved from the server proxy on every access; nothing is cached in the presenter.
        /// </summary>
        private IEventLogEntryProxyService Proxy => Services.GetService<IServerProxy>().GetService<IEventLogEntryProxyService>();

        public override void FillView()
        {
            // Employees are read with the session token and the current operator's ID, so this
            // list can differ per operator. Event types and terminals are read without them.
            TypedView.FillEmployees(Services.GetService<IServerProxy>().GetService<IEmployeeProxyService>().GetAll(CurrentSessionToken, CurrentOperator.ID));
            TypedView.FillEventTypes(Services.GetService<IServerProxy>().GetService<IEventTypeProxyService>().GetAll());
            TypedView.FillTerminals(Services.GetService<IServerProxy>().GetService<ITerminalProxyService>().GetAll());
            // When Parameters is not an EventLogEntry, including when it is null, the view starts
            // from a new empty entity.
            TypedView.SetDefaultValues(Parameters as EventLogEntry ?? new EventLogEntry());
        }

        protected override EventLogEntry ReadEntity()
        {
            // A fresh entity is built from the four view fields, and IsAdded is always true for
            // entries made here. All other fields keep their defaults.
            return new EventLogEntry
            {
                EmployeeID = TypedView.EmployeeID,
                EventTypeID = TypedView.EventTypeID,
                TerminalID = TypedView.TerminalID,
                LoggedOn = TypedView.LoggedOn,
                IsAdded = true,
            };
        }

        protected override global::Dratara.Infrastructure.Data.Validation.ValidationResult Validate(EventLogEntry entity)
        {
            // The same EventLogFiltering.Validate check is used by the edit presenter.
            return EventLogFiltering.Validate(entity);
        }

        protected override int InsertEntity(EventLogEntry entity)
        {
            // Passes through the int that the proxy's Add returns.
            return Proxy.Add(entity);
        }
    }
}
