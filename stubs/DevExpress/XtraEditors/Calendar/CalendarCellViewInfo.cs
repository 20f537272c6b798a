// Stand-in for DevExpress.XtraEditors.Calendar.CalendarCellViewInfo of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System;
using System.Drawing;
using System.Globalization;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;

namespace DevExpress.XtraEditors.Calendar
{
    /// <summary>A day cell of a month.</summary>
    public class CalendarCellViewInfo
    {
        public CalendarCellViewInfo(DateTime date)
        {
            Date = date;
            Text = date.Day.ToString(CultureInfo.CurrentCulture);
        }

        public DateTime Date { get; set; }

        public Rectangle Bounds;

        public Rectangle TextBounds { get; set; }

        public Rectangle ContentBounds => Bounds;

        public string Text { get; set; }

        public AppearanceObject Appearance { get; set; } = new AppearanceObject();

        public ObjectState State { get; set; }

        public bool Selected { get; set; }

        public bool IsHighlighted { get; set; }

        public bool Holiday { get; set; }

        public bool Today { get; set; }

        public bool IsActive { get; set; } = true;

        public bool Special { get; set; }

        public bool IsDisabled { get; set; }
    }
}
