// Stand-in for DevExpress.XtraEditors.Controls.ListBoxDrawItemEventArgs of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System;
using System.Drawing;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Controls
{
    public class ListBoxDrawItemEventArgs : EventArgs
    {
        public int Index { get; set; }

        public object Item { get; set; }

        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public Rectangle Bounds { get; set; }

        public bool Handled { get; set; }
    }
}
