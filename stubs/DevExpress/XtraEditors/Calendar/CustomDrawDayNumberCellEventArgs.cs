// Stand-in for DevExpress.XtraEditors.Calendar.CustomDrawDayNumberCellEventArgs of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;

namespace DevExpress.XtraEditors.Calendar
{
    public class CustomDrawDayNumberCellEventArgs : EventArgs
    {
        public CustomDrawDayNumberCellEventArgs(GraphicsCache cache, CalendarCellViewInfo cell, object info)
        {
            Cache = cache;
            Cell = cell;
            Style = new AppearanceObject();
            Style.Assign(cell.Appearance);
        }

        public GraphicsCache Cache { get; }

        public Graphics Graphics => Cache.Graphics;

        public CalendarCellViewInfo Cell { get; }

        public DateTime Date => Cell.Date;

        public Rectangle Bounds => Cell.Bounds;

        public AppearanceObject Style { get; }

        public ObjectState State { get; set; }

        public bool Selected => Cell.Selected;

        public bool Holiday => Cell.Holiday;

        public bool Handled { get; set; }
    }
}
