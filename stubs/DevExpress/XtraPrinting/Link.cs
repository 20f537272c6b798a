// Stand-in for DevExpress.XtraPrinting.Link of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.

namespace DevExpress.XtraPrinting
{
    public class Link : LinkBase
    {
        public Link()
        {
        }

        public Link(PrintingSystemBase printingSystem) : base(printingSystem)
        {
        }
    }
}
