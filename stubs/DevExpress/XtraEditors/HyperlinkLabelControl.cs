// Stand-in for DevExpress.XtraEditors.HyperlinkLabelControl of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public class HyperlinkLabelControl : LabelControl
    {
        public HyperlinkLabelControl()
        {
            ForeColor = Color.Blue;
            Cursor = Cursors.Hand;
            Font = new Font(Font, FontStyle.Underline);
        }

        public event EventHandler<HyperlinkClickEventArgs> HyperlinkClick;
    }
}
