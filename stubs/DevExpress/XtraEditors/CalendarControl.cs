// Stand-in for DevExpress.XtraEditors.CalendarControl of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System;

namespace DevExpress.XtraEditors
{
    public class CalendarControl : XtraEditors.Calendar.CalendarControlBase
    {
        public DateTime DateTime { get; set; } = DateTime.Today;

        public event EventHandler DateTimeChanged;
    }
}
