// Stand-in for DevExpress.XtraEditors.Calendar.CalendarCellAppearance of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraEditors.Calendar
{
    public class CalendarCellAppearance
    {
        public AppearanceObject CalendarHeader { get; } = new AppearanceObject();

        public AppearanceObject Header { get; } = new AppearanceObject();

        public AppearanceObject DayCell { get; } = new AppearanceObject();

        public AppearanceObject DayCellSpecial { get; } = new AppearanceObject();

        public AppearanceObject DayCellSelected { get; } = new AppearanceObject();

        public AppearanceObject DayCellHoliday { get; } = new AppearanceObject();

        public AppearanceObject WeekDay { get; } = new AppearanceObject();

        public AppearanceObject WeekNumber { get; } = new AppearanceObject();
    }
}
