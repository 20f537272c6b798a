// Stand-in for DevExpress.XtraReports.UI.ReportPrintTool of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    public class ReportPrintTool : IDisposable
    {
        public ReportPrintTool(XtraReport report)
        {
            Report = report;
        }

        public XtraReport Report { get; }

        public PrintingSystemBase PrintingSystem => Report.PrintingSystem;

        public void ShowPreview() => Report.ShowPreview();

        public void ShowPreviewDialog() => Report.ShowPreviewDialog();

        public void ShowRibbonPreview() => Report.ShowPreview();

        public void ShowRibbonPreviewDialog() => Report.ShowPreviewDialog();

        public void Print() => Report.Print();

        public void PrintDialog() => Report.Print();

        public void Dispose()
        {
        }
    }
}
