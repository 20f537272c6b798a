/*
 * User control with the fields for assigning one calendar to several employees for a year: a
 * checked combo of employees and lookups for year and calendar. The host fills the lists with
 * FillEmployees, FillYears and FillCalendars, may preselect year and calendar with
 * SetDefaultValues, and reads EmployeeIds, Year and CalendarId back. The Label and NullText
 * setters let the host change captions and empty-choice texts. Years and calendars are both
 * wrapped in the private ListRow type, so the two lookups share one Value/Text binding.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    /// <summary>
    /// Fields of assigning a calendar to employees: the employees (several may be ticked), the year
    /// and the calendar.
    /// </summary>
    public class EmployeeCalendarEditViewControl : XtraUserControl
    {
        private LayoutControl layoutControl;
        private LayoutControlItem itemEmployee;
        private LayoutControlItem itemYear;
        private LayoutControlItem itemCalendar;
        internal CheckedComboBoxEdit cmbEmployee;
        internal LookUpEdit lueYear;
        internal LookUpEdit lueCalendar;

        public EmployeeCalendarEditViewControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Collects the Value of every ticked item, converted to int. With nothing ticked it gives
        /// an empty array, never null.
        /// </summary>
        public int[] EmployeeIds => cmbEmployee.Properties.Items.Cast<CheckedListBoxItem>()
            .Where(item => item.CheckState == CheckState.Checked)
            .Select(item => Convert.ToInt32(item.Value)).ToArray();

        /// <summary>
        /// An empty choice reads as 0. Rows carry int values, so Convert.ToInt16 narrows them; a
        /// row of 2024 gives 2024.
        /// </summary>
        public short Year => lueYear.EditValue == null ? (short)0 : Convert.ToInt16(lueYear.EditValue);

        /// <summary>
        /// An empty choice reads as 0, not null.
        /// </summary>
        public int CalendarId => lueCalendar.EditValue == null ? 0 : Convert.ToInt32(lueCalendar.EditValue);

        /// <summary>
        /// Write-only setters that replace the layout captions and empty-choice texts after
        /// construction.
        /// </summary>
        public string LabelEmployee { set => itemEmployee.Text = value; }
        public string LabelYear { set => itemYear.Text = value; }
        public string LabelCalendar { set => itemCalendar.Text = value; }
        public string ComboBoxEmployeeNullText { set => cmbEmployee.Properties.NullText = value; }
        public string ComboBoxCalendarNullText { set => lueCalendar.Properties.NullText = value; }

        public void ClearControls()
        {
            // Unticks every employee item without removing it, so the list stays filled for the
            // next use.
            for (var i = 0; i < cmbEmployee.Properties.Items.Count; i++)
            {
                cmbEmployee.SetItemChecked(i, false);
            }
            lueYear.EditValue = null;
            lueCalendar.EditValue = null;
        }

        public void SetDefaultValues(short year, int calendarId)
        {
            // The year is widened to int because the year rows carry int values, and a boxed short
            // does not equal a boxed int.
            lueYear.EditValue = (int)year;
            lueCalendar.EditValue = calendarId;
        }

        /// <summary>
        /// Rebuilds the employee items from scratch. A null employee list gives no items, and a
        /// null selection ticks none. Each item stores the employee ID as its value and
        /// UserFriendlyName as its text, and is ticked when its ID is in selectedEmployeeIds.
        /// </summary>
        public void FillEmployees(IList<Employee> employees, List<int> selectedEmployeeIds)
        {
            cmbEmployee.Properties.Items.Clear();
            foreach (var employee in employees ?? new List<Employee>())
            {
                var isChecked = selectedEmployeeIds != null && selectedEmployeeIds.Contains(employee.ID);
                cmbEmployee.Properties.Items.Add(employee.ID, employee.UserFriendlyName,
                    isChecked ? CheckState.Checked : CheckState.Unchecked, true);
            }
            // Sets the edit value from the ticks just made, so the editor's value matches the
            // preselected employees.
            cmbEmployee.EditValue = cmbEmployee.Properties.GetCheckedItems();
        }

        public void FillCalendars(IList<Calendar> calendars)
        {
            // A null list gives an empty source. Each calendar becomes a row of its ID and
            // UserFriendlyName.
            lueCalendar.Properties.DataSource = (calendars ?? new List<Calendar>())
                .Select(calendar => new ListRow(calendar.ID, calendar.UserFriendlyName)).ToList();
        }

        public void FillYears(IList<int> years)
        {
            // Each year serves as both value and text; for example, 2024 becomes a row with value
            // 2024 and text "2024".
            lueYear.Properties.DataSource = (years ?? new List<int>())
                .Select(year => new ListRow(year, year.ToString())).ToList();
        }

        /// <summary>
        /// Both lookups bind to ListRow's Value and Text through nameof, show only the Text column
        /// and hide the header. Layout is suspended while the items are added and resumed at the
        /// end.
        /// </summary>
        private void InitializeComponent()
        {
            layoutControl = new LayoutControl();
            cmbEmployee = new CheckedComboBoxEdit { Name = "cmbEmployee", Tag = "EmployeeIds" };
            lueYear = new LookUpEdit { Name = "lueYear", Tag = "Year" };
            lueCalendar = new LookUpEdit { Name = "lueCalendar", Tag = "CalendarID" };
            SuspendLayout();
            foreach (var lookUp in new[] { lueYear, lueCalendar })
            {
                lookUp.Properties.ValueMember = nameof(ListRow.Value);
                lookUp.Properties.DisplayMember = nameof(ListRow.Text);
                lookUp.Properties.Columns.Add(new LookUpColumnInfo(nameof(ListRow.Text)));
                lookUp.Properties.ShowHeader = false;
            }
            layoutControl.Dock = DockStyle.Fill;
            layoutControl.Name = "layoutControl";
            itemEmployee = layoutControl.AddItem("Pracownicy:", cmbEmployee);
            itemYear = layoutControl.AddItem("Rok:", lueYear);
            itemCalendar = layoutControl.AddItem("Kalendarz:", lueCalendar);
            Controls.Add(layoutControl);
            Name = "EmployeeCalendarEditViewControl";
            Size = new System.Drawing.Size(300, 95);
            ResumeLayout(false);
        }

        /// <summary>
        /// One row of the year and calendar lists.
        /// </summary>
        private class ListRow
        {
            /// <summary>
            /// Immutable pair: Value is what a lookup stores and Text is what it shows.
            /// </summary>
            public ListRow(int value, string text)
            {
                Value = value;
                Text = text;
            }

            public int Value { get; }

            public string Text { get; }
        }
    }
}
