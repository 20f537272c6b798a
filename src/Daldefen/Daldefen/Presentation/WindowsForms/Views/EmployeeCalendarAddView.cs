/*
 * Form for adding an employee calendar: a whole-number year spinner and a calendar lookup.
 * SetDefaultValues preloads both from an entity, FillCalendars supplies the lookup rows, Year and
 * CalendarID read the input back, and ClearControls resets both before the base clear runs.
 */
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
    /// Adds a calendar to an employee for a year.
    /// </summary>
    public class EmployeeCalendarAddView : AddView, IEmployeeCalendarAddView
    {
        private LayoutControl layoutControl;
        private SpinEdit spinYear;
        private LookUpEdit lueCalendarID;

        public EmployeeCalendarAddView()
        {
            InitializeComponent();
        }

        public void SetDefaultValues(EmployeeCalendar employeeCalendar)
        {
            // A null calendar leaves the spinner and lookup unchanged.
            if (employeeCalendar == null)
                return;
            spinYear.Value = employeeCalendar.Year;
            lueCalendarID.EditValue = employeeCalendar.CalendarID;
        }

        public void FillCalendars(IList<Calendar> items)
        {
            lueCalendarID.Properties.DataSource = items;
        }

        /// <summary>
        /// The spinner holds whole numbers capped at short.MaxValue, so the narrowing cast keeps
        /// the upper range. For example, 2024 reads back as 2024.
        /// </summary>
        public short Year => (short)spinYear.Value;

        public int? CalendarID => lueCalendarID.EditValue as int?;

        public override void ClearControls()
        {
            // The year resets to 0 rather than null, so Year reads 0 after a clear.
            spinYear.Value = 0;
            lueCalendarID.EditValue = null;
            base.ClearControls();
        }

        /// <summary>
        /// The calendar lookup stores ID and shows Name, with empty text when nothing is chosen.
        /// </summary>
        private void InitializeComponent()
        {
            spinYear = new SpinEdit { Name = "spinYear", Tag = "Year" };
            spinYear.Properties.IsFloatValue = false;
            spinYear.Properties.MaxValue = short.MaxValue;
            lueCalendarID = new LookUpEdit { Name = "lueCalendarID", Tag = "CalendarID" };
            lueCalendarID.Properties.DisplayMember = "Name";
            lueCalendarID.Properties.ValueMember = "ID";
            lueCalendarID.Properties.NullText = string.Empty;
            layoutControl = new LayoutControl { Name = "layoutControl", Dock = DockStyle.Fill };
            layoutControl.Root.AddItem("Rok:", spinYear);
            layoutControl.Root.AddItem("Kalendarz:", lueCalendarID);
            layoutControl.Root.AddItem(new EmptySpaceItem());
            Controls.Add(layoutControl);
            layoutControl.BringToFront();
            Name = "EmployeeCalendarAddView";
            Caption = "Kalendarz pracownika";
            Size = new Size(420, 112);
        }
    }
}
