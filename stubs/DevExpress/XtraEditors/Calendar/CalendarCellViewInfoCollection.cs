// Stand-in for DevExpress.XtraEditors.Calendar.CalendarCellViewInfoCollection of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System.Collections.Generic;

namespace DevExpress.XtraEditors.Calendar
{
    public class CalendarCellViewInfoCollection : List<CalendarCellViewInfo>
    {
    }
}
