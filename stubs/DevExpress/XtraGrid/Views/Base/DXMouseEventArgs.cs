// Stand-in for DevExpress.XtraGrid.Views.Base.DXMouseEventArgs of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Reader = DevExpress.XtraEditors.Repository.DataSourceReader;
using DevExpress.XtraGrid.Views.Base.ViewInfo;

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
