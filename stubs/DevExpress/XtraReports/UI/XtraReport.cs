// Stand-in for DevExpress.XtraReports.UI.XtraReport of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using DevExpress.Drawing;
using DevExpress.Drawing.Printing;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    /// <summary>A report: keeps what the report code sets, runs it over its data and shows a plain preview.</summary>
    public class XtraReport : XtraReportBase, ISupportInitialize, XtraPrinting.IPrintable
    {
        private List<Tuple<List<string>, List<List<string>>>> _tables;

        public XtraReport()
        {
            PrintingSystem = new PrintingSystem();
        }

        public event EventHandler ParametersRequestSubmit;

        public PrintingSystem PrintingSystem { get; }

        public PrintingSystemBase PrintingSystemBase => PrintingSystem;

        public ExportOptions ExportOptions => PrintingSystem.ExportOptions;

        public PageList Pages => PrintingSystem.Pages;

        public DXMargins Margins { get; set; } = new DXMargins(100, 100, 100, 100);

        public DXPaperKind PaperKind { get; set; } = DXPaperKind.A4;

        public int PageHeight { get; set; } = 1169;

        public int PageWidth { get; set; } = 827;

        public float PageHeightF { get; set; }

        public float PageWidthF { get; set; }

        public bool Landscape { get; set; }

        public string Version { get; set; }

        public string DisplayName { get; set; }

        public ReportUnit ReportUnit { get; set; }

        public XRControlStyleSheet StyleSheet { get; } = new XRControlStyleSheet();

        public Parameters.ParameterCollection Parameters { get; } = new Parameters.ParameterCollection();

        public bool RequestParameters { get; set; } = true;

        public XtraPrinting.Drawing.Watermark Watermark { get; } = new XtraPrinting.Drawing.Watermark();

        public string ScriptsSource { get; set; }

        public bool ShowPrintMarginsWarning { get; set; } = true;

        public bool ShowPrintStatusDialog { get; set; } = true;

        public bool ShowPreviewMarginLines { get; set; } = true;

        public string ScriptLanguage { get; set; }

        public string PrinterName { get; set; }

        public bool DrawGrid { get; set; }

        public SizeF SnapGridSize { get; set; }

        public ReportPrintOptions ReportPrintOptions { get; } = new ReportPrintOptions();

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        /// <summary>Runs the report over its data (the preview's rows).</summary>
        public void CreateDocument()
        {
            var tables = new List<Tuple<List<string>, List<List<string>>>>();
            RaiseBeforePrint();
            Run(tables);
            _tables = tables;
            PrintingSystem.Links.Clear();
            PrintingSystem.Links.Add(this);
            PrintingSystem.Pages.Clear();
            PrintingSystem.Pages.Add(new Page { Index = 0 });
            PrintingSystem.RaiseDocumentChanged();
        }

        /// <summary>
        /// The flag is ignored and pages are built at once; DevExpress can build them in the
        /// background.
        /// </summary>
        public void CreateDocument(bool buildPagesInBackground) => CreateDocument();

        internal IEnumerable<Tuple<List<string>, List<List<string>>>> PreviewTables()
        {
            if (_tables == null)
            {
                CreateDocument();
            }
            return _tables;
        }

        public void ShowPreview() => Preview();

        public void ShowPreviewDialog() => Preview();

        public void ShowRibbonPreview() => Preview();

        public void ShowRibbonPreviewDialog() => Preview();

        /// <summary>
        /// Print and PrintDialog only show the plain preview here, whereas DevExpress prints
        /// (PrintDialog after a printer dialog).
        /// </summary>
        public void Print() => Preview();

        public void PrintDialog() => Preview();

        /// <summary>
        /// Each file export goes through one shared writer here whatever the format, unlike
        /// DevExpress, which writes the named format.
        /// </summary>
        public void ExportToPdf(string path) => WriteText(path);

        public void ExportToPdf(string path, PdfExportOptions options) => WriteText(path);

        /// <summary>
        /// Stream exports write nothing here; DevExpress writes the PDF into the stream.
        /// </summary>
        public void ExportToPdf(Stream stream)
        {
        }

        public void ExportToPdf(Stream stream, PdfExportOptions options)
        {
        }

        public void ExportToXlsx(string path) => WriteText(path);

        public void ExportToXlsx(string path, XlsxExportOptions options) => WriteText(path);

        public void ExportToXls(string path) => WriteText(path);

        public void ExportToRtf(string path) => WriteText(path);

        public void ExportToRtf(string path, object options) => WriteText(path);

        public void ExportToHtml(string path) => WriteText(path);

        public void ExportToCsv(string path) => WriteText(path);

        public void ExportToText(string path) => WriteText(path);

        /// <summary>
        /// Layout methods do nothing here; DevExpress saves or loads the report definition.
        /// </summary>
        public void SaveLayout(string path)
        {
        }

        public void SaveLayoutToXml(string path)
        {
        }

        public void LoadLayout(string path)
        {
        }

        private void Preview()
        {
            CreateDocument();
            PlainPreview.Show(PrintingSystem, null);
        }

        private void WriteText(string path)
        {
            CreateDocument();
            PlainPreview.WriteText(PrintingSystem, path);
        }
    }
}
