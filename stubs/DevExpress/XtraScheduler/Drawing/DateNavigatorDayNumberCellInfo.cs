// Stand-in for DevExpress.XtraScheduler.Drawing.DateNavigatorDayNumberCellInfo of the DevExpress WinForms library (not served by any registry),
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
using DevExpress.XtraEditors.Calendar;
using DevExpress.XtraTreeList.Nodes;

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
