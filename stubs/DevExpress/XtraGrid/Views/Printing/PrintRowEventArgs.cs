// Stand-in for DevExpress.XtraGrid.Views.Printing.PrintRowEventArgs of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System;

namespace DevExpress.XtraGrid.Views.Printing
{
    public class PrintRowEventArgs : EventArgs
    {
        public int RowHandle { get; set; }

        public XtraPrinting.BrickGraphics PS { get; set; }

        public bool HasFooter { get; set; }

        public int X { get; set; }

        public int Y { get; set; }
    }
}
