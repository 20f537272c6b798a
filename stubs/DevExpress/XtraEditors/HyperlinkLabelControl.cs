// Stand-in for DevExpress.XtraEditors.HyperlinkLabelControl of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System;
using System.Drawing;
using System.Windows.Forms;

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
