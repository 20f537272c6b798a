/*
 * Backs an add dialog for event log entries with a date, a time, an event type, a terminal and a
 * checked list of employees. A presenter loads the choices through FillEventTypes, FillTerminals
 * and FillEmployees and can preset values with SetDefaultValues. It then reads the entry back
 * through LoggedOn, EventTypeId, TerminalId and SelectedEmployeeIds. Captions and empty-editor
 * texts come in through write-only properties, and validation results are shown on the editors.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraLayout;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Daldefen.Application.Views.StandardView;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    public partial class EventLogEntryAddSerialView : AddView, IEventLogEntryAddSerialView
    {
        public EventLogEntryAddSerialView()
        {
            InitializeComponent();
        }
    
        /// <summary>
        /// Command code 1 returns at once, so this view never changes that command's state; every
        /// other code goes to the base class.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case 1:
                    return;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        #region Implementation of IViewWithValidatingErrors

        /// <summary>
        /// Only the editors' values are reset. Items added to lueEmployees by FillEmployees stay in
        /// its list.
        /// </summary>
        public override void ClearControls()
        {
            dateEditLoggedOn.EditValue = null;
            timeEditLoggedOn.EditValue = null;
            lueEmployees.EditValue = null;
            lueEventTypes.EditValue = null;
            lueTerminals.EditValue = null;
        }

        protected override void SetActiveControl()
        {
            ActiveControl = dateEditLoggedOn;
        }

        /// <summary>
        /// Only these four editors are passed to ShowErrors; the time editor is left out.
        /// </summary>
        public override void ShowValidatingErrors(ValidationResult validationResult)
        {
            ShowErrors(validationResult, dateEditLoggedOn, lueEmployees, lueEventTypes, lueTerminals);
        }

        #endregion

        #region Implementation of IEventLogEntryAddView

        public new IEventLogEntryAddSerialViewEvents EventsHandler
        {
            get { return (IEventLogEntryAddSerialViewEvents) base.EventsHandler; }
            set { base.EventsHandler = value; }
        }
        /// <summary>
        /// The date editor gets the date part with the time cut to midnight, and the time editor
        /// gets the full value. For example, 14:30 on some day gives midnight of that day and
        /// 14:30. When LoggedOn is null, both editors keep what they held. Employees are not set
        /// here.
        /// </summary>
        public void SetDefaultValues(EventLogEntry eventLogEntry)
        {
            if (eventLogEntry.LoggedOn != null)
            {
                dateEditLoggedOn.DateTime = eventLogEntry.LoggedOn.Value.Date;
                timeEditLoggedOn.Time = eventLogEntry.LoggedOn.Value;
            }
            lueEventTypes.EditValue = eventLogEntry.EventTypeID;
            lueTerminals.EditValue = eventLogEntry.TerminalID;
        }

        /// <summary>
        /// An empty list returns before Clear, so any earlier items remain. Each item stores the
        /// employee ID as its value and UserFriendlyName as its text. A null selectedEmployeeIds
        /// leaves every item unchecked.
        /// </summary>
        public void FillEmployees(IList<Employee> employees, int[] selectedEmployeeIds)
        {
            if (!employees.Any()) return;
            lueEmployees.Properties.Items.Clear();
            foreach (var employee in employees)
            {
                var checkState = System.Windows.Forms.CheckState.Unchecked;
                if (selectedEmployeeIds != null && selectedEmployeeIds.Contains(employee.ID))
                    checkState = System.Windows.Forms.CheckState.Checked;
                lueEmployees.Properties.Items.Add(employee.ID, employee.UserFriendlyName, checkState, true);
            }
        }

        public void FillEventTypes(IList<EventType> eventTypes)
        {
            lueEventTypes.Properties.DataSource = eventTypes;
        }

        public void FillTerminals(IList<Terminal> terminals)
        {
            lueTerminals.Properties.DataSource = terminals;
        }

        public int? EmployeeId
        {
            get
            {
                return lueEmployees.EditValue.AsNullableIntValue();
            }
        }

        public int? EventTypeId
        {
            get { return lueEventTypes.EditValue.AsNullableIntValue(); }
        }

        public int? TerminalId
        {
            get { return lueTerminals.EditValue.AsNullableIntValue(); }
        }

        /// <summary>
        /// A null date gives null whatever the time editor holds. Otherwise the date and time are
        /// joined by DateTimeHelper.
        /// </summary>
        public DateTime? LoggedOn
        {
            get
            {
                if (dateEditLoggedOn.EditValue == null) return null;
                return DateTimeHelper.MargeDateAndTime(dateEditLoggedOn.DateTime, timeEditLoggedOn.Time);
            }
        }

        /// <summary>
        /// The checked values are read as text and split on commas into ints. The null-conditional
        /// chain returns null instead of throwing when any step yields null.
        /// </summary>
        public List<int> SelectedEmployeeIds
        {
            get
            {
                var barNumbersString = lueEmployees.Properties.GetCheckedItems()?.ToString();
                return barNumbersString?.ToIntArray(",")?.ToList();
            }
        }

        #endregion

        #region Implementation of IEventLogEntryAddViewEvents

        /// <summary>
        /// Does nothing when no events handler is set.
        /// </summary>
        public void OnTestCommand()
        {
            EventsHandler?.OnTestCommand();
        }

        #endregion

        #region Implementation of IEventLogEntryAddSerialViewLocalizableElements

        /// <summary>
        /// This setter and the other label setters below write both the shown caption and the
        /// customization form text, so the two stay the same.
        /// </summary>
        public string LabelEmployees
        {
            set { itemEmployees.Text = itemEmployees.CustomizationFormText = value; }
        }

        public string LabelEventType
        {
            set { itemEventType.Text = itemEventType.CustomizationFormText = value; }
        }

        public string LabelTerminal
        {
            set { itemTerminal.Text = itemTerminal.CustomizationFormText = value; }
        }

        public string LabelDate
        {
            set { itemDate.Text = itemDate.CustomizationFormText = value; }
        }

        public string LabelTime
        {
            set { itemTime.Text = itemTime.CustomizationFormText = value; }
        }

        public string ComboBoxEmployeeNullText
        {
            set { lueEmployees.Properties.NullText = value; }
        }

        public string ComboBoxEventTypeNullText
        {
            set { lueEventTypes.Properties.NullText = value; }
        }

        public string ComboBoxTerminalNullText
        {
            set { lueTerminals.Properties.NullText = value; }
        }

        public string GroupGeneralText
        {
            set { groupGeneral.Text = groupGeneral.CustomizationFormText = value; }
        }

        #endregion
    }
}
