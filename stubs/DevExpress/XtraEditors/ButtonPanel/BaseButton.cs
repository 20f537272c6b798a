// Stand-in for DevExpress.XtraEditors.ButtonPanel.BaseButton of the DevExpress WinForms library (not served by any registry),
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

namespace DevExpress.XtraEditors.ButtonPanel
{
    public class BaseButton
    {
        public string Caption { get; set; }

        public bool Visible { get; set; } = true;

        public object Tag { get; set; }
    }
}
