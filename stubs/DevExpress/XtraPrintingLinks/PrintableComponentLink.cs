// Stand-in for DevExpress.XtraPrintingLinks.PrintableComponentLink of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System.ComponentModel;

namespace DevExpress.XtraPrintingLinks
{
    /// <summary>A link that prints a component (a grid).</summary>
    public class PrintableComponentLink : XtraPrinting.LinkBase
    {
        public PrintableComponentLink()
        {
        }

        public PrintableComponentLink(XtraPrinting.PrintingSystemBase printingSystem) : base(printingSystem)
        {
        }

        public PrintableComponentLink(IContainer container)
        {
            container?.Add(this);
        }

        public XtraPrinting.IBasePrintable Component { get; set; }
    }
}
