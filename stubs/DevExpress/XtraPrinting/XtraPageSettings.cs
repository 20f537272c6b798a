// Stand-in for DevExpress.XtraPrinting.XtraPageSettings of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.

namespace DevExpress.XtraPrinting
{
    public class XtraPageSettings
    {
        public bool Landscape { get; set; }

        public System.Drawing.Printing.PaperKind PaperKind { get; set; } = System.Drawing.Printing.PaperKind.A4;

        public System.Drawing.Printing.Margins Margins { get; set; } = new System.Drawing.Printing.Margins(50, 50, 50, 50);

        public System.Drawing.Printing.Margins MinMargins { get; set; } = new System.Drawing.Printing.Margins(0, 0, 0, 0);

        public string PrinterName { get; set; }

        public void Assign(System.Drawing.Printing.Margins margins, System.Drawing.Printing.PaperKind paperKind, bool landscape)
        {
            Margins = margins;
            PaperKind = paperKind;
            Landscape = landscape;
        }
    }
}
