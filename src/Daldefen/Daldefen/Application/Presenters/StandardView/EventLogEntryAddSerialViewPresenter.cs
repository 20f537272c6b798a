/*
 * Runs a dialog that adds the same event log entry for several employees at once. LocalizeView
 * sets the labels, and FillView loads employees, event types and terminals from their proxies,
 * marking the employees whose ids the caller passed. OnOkCommand validates the view, adds one
 * entry per checked employee and closes with Success. OnCancelCommand closes with Canceled and
 * saves nothing.
 */
namespace Dratara.Daldefen.Application.Presenters.StandardView
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Dratara.Application.Presenters.Core;
    using Dratara.Application.Presenters.StandardView.Core;
    using Dratara.Application.Services.Core.ServerProxy;
    using Dratara.Daldefen.Application.Services.Data;
    using Dratara.Daldefen.Application.Views.StandardView;
    using Dratara.Daldefen.Domain.Entities;
    using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

    public class EventLogEntryAddSerialViewPresenter : DialogViewPresenter<IEventLogEntryAddSerialView>, IEventLogEntryAddSerialViewPresenter, IEventLogEntryAddSerialViewEvents
    {
        protected EventLogEntryAddSerialViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static IEventLogEntryAddSerialViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new EventLogEntryAddSerialViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        /// <summary>
        /// Casting through object makes the compiler accept the conversion whatever View's declared
        /// type is. A view that does not implement the interface fails at run time.
        /// </summary>
        protected IEventLogEntryAddSerialView TypedView => (IEventLogEntryAddSerialView)(object)View;

        public override void LocalizeView()
        {
            base.LocalizeView();
            TypedView.LabelEmployees = EventLogEntryAddSerialViewLocalization.EmployeesText;
            TypedView.LabelEventType = EventLogEntryAddSerialViewLocalization.EventTypeText;
            TypedView.LabelTerminal = EventLogEntryAddSerialViewLocalization.TerminalText;
            TypedView.LabelDate = EventLogEntryAddSerialViewLocalization.DateText;
            TypedView.LabelTime = EventLogEntryAddSerialViewLocalization.TimeText;
            TypedView.ComboBoxEmployeeNullText = EventLogEntryAddSerialViewLocalization.EmployeeNullText;
            TypedView.ComboBoxEventTypeNullText = EventLogEntryAddSerialViewLocalization.EventTypeNullText;
            TypedView.ComboBoxTerminalNullText = EventLogEntryAddSerialViewLocalization.TerminalNullText;
            TypedView.GroupGeneralText = EventLogEntryAddSerialViewLocalization.GroupGeneralText;
        }

        /// <summary>
        /// The employees to choose from; those whose ids the caller passed are checked.
        /// </summary>
        public override void FillView()
        {
            // Employees are read with the current session token and operator id. Parameters as
            // int[] is null when the caller passed anything other than an int array.
            TypedView.FillEmployees(Services.GetService<IServerProxy>().GetService<IEmployeeProxyService>().GetAll(CurrentSessionToken, CurrentOperator.ID), Parameters as int[]);
            TypedView.FillEventTypes(Services.GetService<IServerProxy>().GetService<IEventTypeProxyService>().GetAll());
            TypedView.FillTerminals(Services.GetService<IServerProxy>().GetService<ITerminalProxyService>().GetAll());
        }

        public void OnTestCommand()
        {
            View.HideInfo();
        }

        /// <summary>
        /// One added entry for each checked employee, with the event type, terminal and time; the
        /// errors are marked beside the view's editors (their names: EventType, LoggedOn).
        /// </summary>
        public virtual void OnOkCommand()
        {
            // Old error marks are cleared first, so only this attempt's errors stay on screen.
            TypedView.ClearValidatingErrors();
            // A null selection counts as no employees.
            List<int> employees = TypedView.SelectedEmployeeIds ?? new List<int>();
            // The first employee, or null, is only a starting value, because the loop below sets
            // EmployeeID for every employee before each add. TerminalID is not checked and may be
            // null.
            EventLogEntry entry = new EventLogEntry { EmployeeID = employees.Count > 0 ? employees[0] : (int?)null, EventTypeID = TypedView.EventTypeId, TerminalID = TypedView.TerminalId, LoggedOn = TypedView.LoggedOn, IsAdded = true };
            global::Dratara.Infrastructure.Data.Validation.ValidationResult validation = new global::Dratara.Infrastructure.Data.Validation.ValidationResult();
            if (entry.EventTypeID == null)
                validation.AddError("EventType", StandardViewLocalization.RequiredFieldText);
            if (entry.LoggedOn == null)
                validation.AddError("LoggedOn", StandardViewLocalization.RequiredFieldText);
            // Field errors and the missing-employee check are reported together. For example, with
            // no employee checked but the event type and time set, validation passes, the empty
            // error set is shown, NoEmployeeText appears and nothing is added.
            if (!validation.IsValid || employees.Count == 0)
            {
                TypedView.ShowValidatingErrors(validation);
                if (employees.Count == 0)
                    View.ShowError(EventLogEntryAddSerialViewLocalization.NoEmployeeText);
                return;
            }

            IEventLogEntryProxyService proxy = Services.GetService<IServerProxy>().GetService<IEventLogEntryProxyService>();
            // The same entry instance goes to every Add call with only EmployeeID changed, so for
            // ids 3 and 5 it is sent with 3 and then with 5. If an Add throws, the remaining
            // employees are skipped, earlier entries stay added and the dialog stays open.
            foreach (int employee in employees)
            {
                entry.EmployeeID = employee;
                proxy.Add(entry);
            }
            CloseDialog(EditViewDialogResult.Success);
        }

        public virtual void OnCancelCommand()
        {
            CloseDialog(EditViewDialogResult.Canceled);
        }
    }
}
