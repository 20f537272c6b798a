// Stand-in for DevExpress.XtraPrinting.ExportOptions of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.

namespace DevExpress.XtraPrinting
{
    public class ExportOptions
    {
        public PdfExportOptions Pdf { get; } = new PdfExportOptions();

        public XlsxExportOptions Xlsx { get; } = new XlsxExportOptions();

        public XlsExportOptions Xls { get; } = new XlsExportOptions();

        public CsvExportOptions Csv { get; } = new CsvExportOptions();

        public PrintPreviewExportOptions PrintPreview { get; } = new PrintPreviewExportOptions();

        public void SetOptionsVisibility(object option, bool visible)
        {
        }
    }
}
