// Stand-in for DevExpress.XtraPrinting.PrintingSystem of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System.ComponentModel;

namespace DevExpress.XtraPrinting
{
    public class PrintingSystem : PrintingSystemBase
    {
        public PrintingSystem()
        {
        }

        public PrintingSystem(IContainer container) : base(container)
        {
        }

        public PrintPreviewFormEx PreviewFormEx { get; } = new PrintPreviewFormEx();

        public void Print() => PlainPreview.Show(this, null);

        public void PrintDlg() => PlainPreview.Show(this, null);

        public void ShowPreview() => PlainPreview.Show(this, null);

        public void ShowPreviewDialog() => PlainPreview.Show(this, null);

        public void ShowRibbonPreview() => PlainPreview.Show(this, null);

        public void ShowRibbonPreviewDialog() => PlainPreview.Show(this, null);
    }
}
