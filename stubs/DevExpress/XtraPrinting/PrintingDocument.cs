// Stand-in for DevExpress.XtraPrinting.PrintingDocument of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.

namespace DevExpress.XtraPrinting
{
    public class PrintingDocument
    {
        public DocumentRoot Root { get; } = new DocumentRoot();

        public string Name { get; set; }

        public bool IsEmpty => true;

        public int PageCount { get; set; }

        public bool IsCreating => false;

        public float ScaleFactor { get; set; } = 1f;

        public int AutoFitToPagesWidth { get; set; }
    }
}
