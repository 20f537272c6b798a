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
    /// Adds a break to a calendar day type: its attendance type and time range.
    /// </summary>
    public class CalendarDayTypeBreakAddView : AddView, ICalendarDayTypeBreakAddView
    {
        private LayoutControl layoutControl;
        private LookUpEdit lueAttendanceTypeID;
        private TimeEdit timeFrom;
        private TimeEdit timeTo;

        public CalendarDayTypeBreakAddView()
        {
            InitializeComponent();
        }

        public void SetDefaultValues(CalendarDayTypeBreak calendarDayTypeBreak)
        {
            if (calendarDayTypeBreak == null)
                return;
            lueAttendanceTypeID.EditValue = calendarDayTypeBreak.AttendanceTypeID;
            timeFrom.EditValue = calendarDayTypeBreak.From == null ? null : (object)calendarDayTypeBreak.From.ToTimeSpan();
            timeTo.EditValue = calendarDayTypeBreak.To == null ? null : (object)calendarDayTypeBreak.To.ToTimeSpan();
        }

        public void FillAttendanceTypes(IList<RangeAttendanceType> items)
        {
            lueAttendanceTypeID.Properties.DataSource = items;
        }

        public int? AttendanceTypeID => lueAttendanceTypeID.EditValue as int?;

        public TimeValue From => TimeValue.FromTimeSpan(timeFrom.Time.TimeOfDay);

        public TimeValue To => TimeValue.FromTimeSpan(timeTo.Time.TimeOfDay);

        public override void ClearControls()
        {
            lueAttendanceTypeID.EditValue = null;
            timeFrom.EditValue = null;
            timeTo.EditValue = null;
            base.ClearControls();
        }

        private void InitializeComponent()
        {
            lueAttendanceTypeID = new LookUpEdit { Name = "lueAttendanceTypeID", Tag = "AttendanceTypeID" };
            lueAttendanceTypeID.Properties.DisplayMember = "Name";
            lueAttendanceTypeID.Properties.ValueMember = "ID";
            lueAttendanceTypeID.Properties.NullText = string.Empty;
            timeFrom = new TimeEdit { Name = "timeFrom", Tag = "From" };
            timeTo = new TimeEdit { Name = "timeTo", Tag = "To" };
            layoutControl = new LayoutControl { Name = "layoutControl", Dock = DockStyle.Fill };
            layoutControl.Root.AddItem("Typ obecności:", lueAttendanceTypeID);
            layoutControl.Root.AddItem("Od:", timeFrom);
            layoutControl.Root.AddItem("Do:", timeTo);
            layoutControl.Root.AddItem(new EmptySpaceItem());
            Controls.Add(layoutControl);
            layoutControl.BringToFront();
            Name = "CalendarDayTypeBreakAddView";
            Caption = "Przerwa";
            Size = new Size(420, 138);
        }
    }
}
