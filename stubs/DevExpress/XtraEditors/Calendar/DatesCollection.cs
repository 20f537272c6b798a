// Stand-in for DevExpress.XtraEditors.Calendar.DatesCollection of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System;
using System.Collections.Generic;

namespace DevExpress.XtraEditors.Calendar
{
    public class DatesCollection : List<DateTime>
    {
        internal event EventHandler Changed;

        public new void Clear()
        {
            base.Clear();
            Changed?.Invoke(this, EventArgs.Empty);
        }

        public new void Add(DateTime date)
        {
            if (!Contains(date.Date))
            {
                base.Add(date.Date);
            }
            Changed?.Invoke(this, EventArgs.Empty);
        }

        public void AddRange(DateTime start, DateTime end)
        {
            for (var date = start.Date; date < end.Date; date = date.AddDays(1))
            {
                if (!Contains(date))
                {
                    base.Add(date);
                }
            }
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }
}
