// Stand-in for DevExpress.XtraGrid.Views.Base.PrintInitializeEventArgs of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System;

namespace DevExpress.XtraGrid.Views.Base
{
    public class PrintInitializeEventArgs : EventArgs
    {
        public XtraPrinting.PrintingSystemBase PrintingSystem { get; set; }

        public XtraPrinting.LinkBase Link { get; set; }
    }
}
