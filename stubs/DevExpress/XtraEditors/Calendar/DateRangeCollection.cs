// Stand-in for DevExpress.XtraEditors.Calendar.DateRangeCollection of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System;
using System.Collections.Generic;

namespace DevExpress.XtraEditors.Calendar
{
    public class DateRangeCollection : List<DateRange>
    {
        private int _updateCount;

        internal event EventHandler Changed;

        public void BeginUpdate() => _updateCount++;

        public void EndUpdate()
        {
            if (_updateCount > 0)
            {
                _updateCount--;
            }
            OnChanged();
        }

        public new void Add(DateRange range)
        {
            base.Add(range);
            OnChanged();
        }

        public new void AddRange(IEnumerable<DateRange> ranges)
        {
            base.AddRange(ranges);
            OnChanged();
        }

        public new void Clear()
        {
            base.Clear();
            OnChanged();
        }

        private void OnChanged()
        {
            if (_updateCount == 0)
            {
                Changed?.Invoke(this, EventArgs.Empty);
            }
        }
    }
}
