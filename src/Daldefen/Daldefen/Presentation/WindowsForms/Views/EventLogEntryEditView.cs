/*
 * Form for editing an event log entry: lookups for employee, event type and terminal, plus a
 * date-and-time editor. The Fill methods supply the lookup rows, FillControls loads an existing
 * entry, and the nullable properties read back the edits. ClearControls resets all editors before
 * the base clear runs.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Dratara.Daldefen.Application.Views.StandardView;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Presentation.WindowsForms.StandardView.Core;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    /// <summary>
    /// Edits an event log entry: employee, event type, terminal and time.
    /// </summary>
    public class EventLogEntryEditView : EditView, IEventLogEntryEditView
    {
        private LayoutControl layoutControl;
        private LookUpEdit lueEmployeeID;
        private LookUpEdit lueEventTypeID;
        private LookUpEdit lueTerminalID;
        private DateEdit dateLoggedOn;

        public EventLogEntryEditView()
        {
            InitializeComponent();
        }

        public void FillControls(EventLogEntry eventLogEntry)
        {
            // A null entry leaves every editor unchanged. Each lookup shows the row whose ID
            // equals the entry's value.
            if (eventLogEntry == null)
                return;
            lueEmployeeID.EditValue = eventLogEntry.EmployeeID;
            lueEventTypeID.EditValue = eventLogEntry.EventTypeID;
            lueTerminalID.EditValue = eventLogEntry.TerminalID;
            dateLoggedOn.EditValue = eventLogEntry.LoggedOn;
        }

        public void FillEmployees(IList<Employee> items)
        {
            // The given list is the lookup's source; its rows are shown by UserFriendlyName and
            // matched by ID.
            lueEmployeeID.Properties.DataSource = items;
        }

        public void FillEventTypes(IList<EventType> items)
        {
            lueEventTypeID.Properties.DataSource = items;
        }

        public void FillTerminals(IList<Dratara.Daldefen.Domain.Entities.Terminal> items)
        {
            lueTerminalID.Properties.DataSource = items;
        }

        /// <summary>
        /// Null when no employee is chosen or the edit value is not a boxed int; the two IDs below
        /// behave the same way.
        /// </summary>
        public int? EmployeeID => lueEmployeeID.EditValue as int?;

        public int? EventTypeID => lueEventTypeID.EditValue as int?;

        public int? TerminalID => lueTerminalID.EditValue as int?;

        /// <summary>
        /// Gives null when the date editor is empty.
        /// </summary>
        public DateTime? LoggedOn => dateLoggedOn.EditValue as DateTime?;

        public override void ClearControls()
        {
            lueEmployeeID.EditValue = null;
            lueEventTypeID.EditValue = null;
            lueTerminalID.EditValue = null;
            dateLoggedOn.EditValue = null;
            // The base clear runs only after the four editors are emptied.
            base.ClearControls();
        }

        /// <summary>
        /// Employee rows show UserFriendlyName, and event-type and terminal rows show Name. All
        /// three lookups store ID with empty text when unset. The date editor shows and masks input
        /// as year-month-day hours:minutes.
        /// </summary>
        private void InitializeComponent()
        {
            lueEmployeeID = new LookUpEdit { Name = "lueEmployeeID", Tag = "EmployeeID" };
            lueEmployeeID.Properties.DisplayMember = "UserFriendlyName";
            lueEmployeeID.Properties.ValueMember = "ID";
            lueEmployeeID.Properties.NullText = string.Empty;
            lueEventTypeID = new LookUpEdit { Name = "lueEventTypeID", Tag = "EventTypeID" };
            lueEventTypeID.Properties.DisplayMember = "Name";
            lueEventTypeID.Properties.ValueMember = "ID";
            lueEventTypeID.Properties.NullText = string.Empty;
            lueTerminalID = new LookUpEdit { Name = "lueTerminalID", Tag = "TerminalID" };
            lueTerminalID.Properties.DisplayMember = "Name";
            lueTerminalID.Properties.ValueMember = "ID";
            lueTerminalID.Properties.NullText = string.Empty;
            dateLoggedOn = new DateEdit { Name = "dateLoggedOn", Tag = "LoggedOn" };
            dateLoggedOn.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm";
            dateLoggedOn.Properties.EditMask = "yyyy-MM-dd HH:mm";
            layoutControl = new LayoutControl { Name = "layoutControl", Dock = DockStyle.Fill };
            layoutControl.Root.AddItem("Pracownik:", lueEmployeeID);
            layoutControl.Root.AddItem("Typ zdarzenia:", lueEventTypeID);
            layoutControl.Root.AddItem("Terminal:", lueTerminalID);
            layoutControl.Root.AddItem("Data i godzina:", dateLoggedOn);
            layoutControl.Root.AddItem(new EmptySpaceItem());
            Controls.Add(layoutControl);
            layoutControl.BringToFront();
            Name = "EventLogEntryEditView";
            Caption = "Zdarzenie";
            Size = new Size(420, 164);
        }
    }
}
