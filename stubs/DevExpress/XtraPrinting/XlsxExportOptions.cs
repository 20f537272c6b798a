// Stand-in for DevExpress.XtraPrinting.XlsxExportOptions of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.

namespace DevExpress.XtraPrinting
{
    public class XlsxExportOptions
    {
        public TextExportMode TextExportMode { get; set; }

        public string SheetName { get; set; }

        public bool ShowGridLines { get; set; }

        public object ExportMode { get; set; }
    }
}
