// Stand-in for DevExpress.XtraPrinting.PrintPreviewExportOptions of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.

namespace DevExpress.XtraPrinting
{
    public class PrintPreviewExportOptions
    {
        public string DefaultFileName { get; set; } = "Document";

        public bool ShowOptionsBeforeExport { get; set; } = true;

        public string DefaultDirectory { get; set; }
    }
}
