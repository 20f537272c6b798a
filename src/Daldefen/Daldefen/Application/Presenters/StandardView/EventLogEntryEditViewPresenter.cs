/*
 * Presenter for editing an existing event log entry. FillControls loads the same employee, event
 * type and terminal lists as the add dialog before showing the stored entry. ReadEntity copies the
 * four editable fields back onto that entity, and Validate applies the shared event log check.
 * UpdateEntity stamps the current operator as the updater and sends the entity to the server.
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

    public class EventLogEntryEditViewPresenter : EditViewPresenter<IEventLogEntryEditView, EventLogEntry>, IEventLogEntryEditViewPresenter, IEditViewEvents
    {
        protected EventLogEntryEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        /// <summary>
        /// Factory handed to the presenter framework; it passes the services and run parameters
        /// through unchanged.
        /// </summary>
        public static IEventLogEntryEditViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new EventLogEntryEditViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        private IEventLogEntryProxyService Proxy => Services.GetService<IServerProxy>().GetService<IEventLogEntryProxyService>();

        protected override EventLogEntry GetEntityById(int id)
        {
            // Fetches the entry to edit by id from the event log proxy.
            return Proxy.GetById(id);
        }

        protected override void FillControls(EventLogEntry entity)
        {
            // The same three lists as the add dialog are loaded before the entry itself is shown;
            // employees again depend on the session token and operator.
            TypedView.FillEmployees(Services.GetService<IServerProxy>().GetService<IEmployeeProxyService>().GetAll(CurrentSessionToken, CurrentOperator.ID));
            TypedView.FillEventTypes(Services.GetService<IServerProxy>().GetService<IEventTypeProxyService>().GetAll());
            TypedView.FillTerminals(Services.GetService<IServerProxy>().GetService<ITerminalProxyService>().GetAll());
            TypedView.FillControls(entity);
        }

        /// <summary>
        /// Writes onto the entity passed in instead of building a new one. Fields the view does not
        /// hold, such as IsAdded and ModificationInfo, therefore keep the values that entity
        /// already has.
        /// </summary>
        protected override void ReadEntity(EventLogEntry entity)
        {
            entity.EmployeeID = TypedView.EmployeeID;
            entity.EventTypeID = TypedView.EventTypeID;
            entity.TerminalID = TypedView.TerminalID;
            entity.LoggedOn = TypedView.LoggedOn;
        }

        protected override global::Dratara.Infrastructure.Data.Validation.ValidationResult Validate(EventLogEntry entity)
        {
            // Same check as the add dialog, so both paths accept and reject the same entries.
            return EventLogFiltering.Validate(entity);
        }

        protected override void UpdateEntity(EventLogEntry entity)
        {
            // The current operator is recorded as updater just before the update is sent.
            // ModificationInfo must be non-null here, or this line throws a
            // NullReferenceException.
            entity.ModificationInfo.UpdatedBy = CurrentOperator.ID;
            Proxy.Update(entity);
        }
    }
}
