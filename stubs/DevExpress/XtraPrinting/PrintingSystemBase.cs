// Stand-in for DevExpress.XtraPrinting.PrintingSystemBase of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System;
using System.ComponentModel;
using System.IO;

namespace DevExpress.XtraPrinting
{
    /// <summary>Holds the links and documents of a print job; previews them plainly.</summary>
    public class PrintingSystemBase : Component
    {
        public PrintingSystemBase()
        {
        }

        public PrintingSystemBase(IContainer container)
        {
            container?.Add(this);
        }

        public event EventHandler StartPrint;

        public event EventHandler AfterBuildPages;

        public event EventHandler DocumentChanged;

        public LinkCollection Links { get; } = new LinkCollection();

        public PrintingDocument Document { get; } = new PrintingDocument();

        public PageList Pages { get; } = new PageList();

        public ExportOptions ExportOptions { get; } = new ExportOptions();

        public XtraPageSettings PageSettings { get; } = new XtraPageSettings();

        public BrickGraphics Graph { get; } = new BrickGraphics();

        public bool ShowMarginsWarning { get; set; } = true;

        public bool ShowPrintStatusDialog { get; set; } = true;

        public bool Landscape
        {
            get => PageSettings.Landscape;
            set => PageSettings.Landscape = value;
        }

        public PrintingDocument PrintingDocument => Document;

        public void ExecCommand(PrintingSystemCommand command)
        {
        }

        public void ExecCommand(PrintingSystemCommand command, object[] args)
        {
        }

        public void SetCommandVisibility(PrintingSystemCommand command, CommandVisibility visibility)
        {
        }

        public void SetCommandVisibility(PrintingSystemCommand[] commands, CommandVisibility visibility)
        {
        }

        public void ClearContent() => Pages.Clear();

        public void Begin()
        {
        }

        public void End()
        {
        }

        public void ExportToPdf(string path) => PlainPreview.WriteText(this, path);

        public void ExportToPdf(string path, PdfExportOptions options) => PlainPreview.WriteText(this, path);

        public void ExportToXlsx(string path) => PlainPreview.WriteText(this, path);

        public void ExportToXlsx(string path, XlsxExportOptions options) => PlainPreview.WriteText(this, path);

        public void ExportToXls(string path) => PlainPreview.WriteText(this, path);

        public void ExportToCsv(string path) => PlainPreview.WriteText(this, path);

        public void ExportToText(string path) => PlainPreview.WriteText(this, path);

        public void ExportToPdf(Stream stream)
        {
        }

        internal void RaiseDocumentChanged() => DocumentChanged?.Invoke(this, EventArgs.Empty);
    }
}
