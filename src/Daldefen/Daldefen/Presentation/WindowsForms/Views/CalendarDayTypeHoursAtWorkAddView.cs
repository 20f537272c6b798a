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
    /// Adds hours at work of a calendar day type: attendance type, time range, minimum and maximum.
    /// </summary>
    public class CalendarDayTypeHoursAtWorkAddView : AddView, ICalendarDayTypeHoursAtWorkAddView
    {
        private LayoutControl layoutControl;
        private LookUpEdit lueAttendanceTypeID;
        private TimeEdit timeFrom;
        private TimeEdit timeTo;
        private TimeEdit timeMin;
        private TimeEdit timeMax;
        private CheckEdit chkNotCountWhenAboveMax;

        public CalendarDayTypeHoursAtWorkAddView()
        {
            InitializeComponent();
        }

        public void SetDefaultValues(CalendarDayTypeHoursAtWork hoursAtWork)
        {
            if (hoursAtWork == null)
                return;
            lueAttendanceTypeID.EditValue = hoursAtWork.AttendanceTypeID;
            timeFrom.EditValue = hoursAtWork.From == null ? null : (object)hoursAtWork.From.ToTimeSpan();
            timeTo.EditValue = hoursAtWork.To == null ? null : (object)hoursAtWork.To.ToTimeSpan();
            timeMin.EditValue = hoursAtWork.Min == null ? null : (object)hoursAtWork.Min.ToTimeSpan();
            timeMax.EditValue = hoursAtWork.Max == null ? null : (object)hoursAtWork.Max.ToTimeSpan();
            chkNotCountWhenAboveMax.Checked = hoursAtWork.NotCountWhenAboveMax;
        }

        public void FillAttendanceTypes(IList<RangeAttendanceType> items)
        {
            lueAttendanceTypeID.Properties.DataSource = items;
        }

        public int? AttendanceTypeID => lueAttendanceTypeID.EditValue as int?;

        public TimeValue From => TimeValue.FromTimeSpan(timeFrom.Time.TimeOfDay);

        public TimeValue To => TimeValue.FromTimeSpan(timeTo.Time.TimeOfDay);

        public TimeValue Min => TimeValue.FromTimeSpan(timeMin.Time.TimeOfDay);

        public TimeValue Max => TimeValue.FromTimeSpan(timeMax.Time.TimeOfDay);

        public bool NotCountWhenAboveMax => chkNotCountWhenAboveMax.Checked;

        public override void ClearControls()
        {
            lueAttendanceTypeID.EditValue = null;
            timeFrom.EditValue = null;
            timeTo.EditValue = null;
            timeMin.EditValue = null;
            timeMax.EditValue = null;
            chkNotCountWhenAboveMax.Checked = false;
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
            timeMin = new TimeEdit { Name = "timeMin", Tag = "Min" };
            timeMax = new TimeEdit { Name = "timeMax", Tag = "Max" };
            chkNotCountWhenAboveMax = new CheckEdit { Name = "chkNotCountWhenAboveMax", Tag = "NotCountWhenAboveMax" };
            layoutControl = new LayoutControl { Name = "layoutControl", Dock = DockStyle.Fill };
            layoutControl.Root.AddItem("Typ obecności:", lueAttendanceTypeID);
            layoutControl.Root.AddItem("Od:", timeFrom);
            layoutControl.Root.AddItem("Do:", timeTo);
            layoutControl.Root.AddItem("Minimum:", timeMin);
            layoutControl.Root.AddItem("Maksimum:", timeMax);
            layoutControl.Root.AddItem("Nie licz powyżej maksimum", chkNotCountWhenAboveMax);
            layoutControl.Root.AddItem(new EmptySpaceItem());
            Controls.Add(layoutControl);
            layoutControl.BringToFront();
            Name = "CalendarDayTypeHoursAtWorkAddView";
            Caption = "Godziny w pracy";
            Size = new Size(420, 216);
        }
    }
}
