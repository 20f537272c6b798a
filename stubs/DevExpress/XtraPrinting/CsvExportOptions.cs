// Stand-in for DevExpress.XtraPrinting.CsvExportOptions of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.

namespace DevExpress.XtraPrinting
{
    public class CsvExportOptions
    {
        public string Separator { get; set; } = ";";

        public TextExportMode TextExportMode { get; set; }
    }
}
