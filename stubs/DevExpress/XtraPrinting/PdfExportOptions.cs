// Stand-in for DevExpress.XtraPrinting.PdfExportOptions of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.

namespace DevExpress.XtraPrinting
{
    public class PdfExportOptions
    {
        public bool ConvertImagesToJpeg { get; set; }

        public PdfDocumentOptions DocumentOptions { get; } = new PdfDocumentOptions();

        public bool ExportEditingFieldsToAcroForms { get; set; }

        public PdfJpegImageQuality ImageQuality { get; set; }

        public string PageRange { get; set; }

        public bool ShowPrintDialogOnOpen { get; set; }

        public PdfACompatibility PdfACompatibility { get; set; }
    }
}
