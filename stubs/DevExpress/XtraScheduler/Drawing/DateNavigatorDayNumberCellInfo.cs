// Stand-in for DevExpress.XtraScheduler.Drawing.DateNavigatorDayNumberCellInfo of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System;
using DevExpress.XtraEditors.Calendar;

namespace DevExpress.XtraScheduler.Drawing
{
    public class DateNavigatorDayNumberCellInfo : CalendarCellViewInfo
    {
        public DateNavigatorDayNumberCellInfo(DateTime date) : base(date)
        {
        }

        public bool Bold { get; set; }

        public bool HotTrack { get; set; }
    }
}
