// Stand-in for DevExpress.XtraGrid.Views.Base.DXMouseEventArgs of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System;
using System.Windows.Forms;

namespace DevExpress.XtraGrid.Views.Base
{
    public class DXMouseEventArgs : MouseEventArgs
    {
        public DXMouseEventArgs(MouseButtons button, int clicks, int x, int y, int delta) : base(button, clicks, x, y, delta)
        {
        }

        public bool Handled { get; set; }

        public bool IsHMouseWheel => false;

        public static DXMouseEventArgs GetMouseArgs(EventArgs e) => e as DXMouseEventArgs ?? (e is MouseEventArgs m ? new DXMouseEventArgs(m.Button, m.Clicks, m.X, m.Y, m.Delta) : new DXMouseEventArgs(MouseButtons.None, 0, 0, 0, 0));

        public static DXMouseEventArgs GetMouseArgs(Control control, EventArgs e)
        {
            var p = control.PointToClient(Cursor.Position);
            return e as DXMouseEventArgs ?? new DXMouseEventArgs(Control.MouseButtons, 1, p.X, p.Y, 0);
        }
    }
}
