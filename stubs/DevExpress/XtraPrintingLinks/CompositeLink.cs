// Stand-in for DevExpress.XtraPrintingLinks.CompositeLink of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System.ComponentModel;
using System.Linq;

namespace DevExpress.XtraPrintingLinks
{
    public class CompositeLink : XtraPrinting.LinkBase
    {
        public CompositeLink()
        {
        }

        public CompositeLink(XtraPrinting.PrintingSystemBase printingSystem) : base(printingSystem)
        {
        }

        public CompositeLink(IContainer container)
        {
            container?.Add(this);
        }

        public XtraPrinting.LinkCollection Links { get; } = new XtraPrinting.LinkCollection();

        public override void CreateDocument()
        {
            foreach (var link in Links.OfType<XtraPrinting.LinkBase>())
            {
                link.PrintingSystemBase = link.PrintingSystemBase ?? PrintingSystemBase;
            }
            base.CreateDocument();
        }
    }
}
