// Stand-in for DevExpress.XtraPrinting.LinkBase of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System.ComponentModel;
using System.Drawing;

namespace DevExpress.XtraPrinting
{
    /// <summary>A print job part (link) that turns a component into a document.</summary>
    public class LinkBase : Component
    {
        public LinkBase()
        {
        }

        public LinkBase(PrintingSystemBase printingSystem)
        {
            PrintingSystemBase = printingSystem;
            printingSystem?.Links.Add(this);
        }

        public event CreateAreaEventHandler CreateMarginalHeaderArea;

        public event CreateAreaEventHandler CreateMarginalFooterArea;

        public event CreateAreaEventHandler CreateReportHeaderArea;

        public event CreateAreaEventHandler CreateReportFooterArea;

        public event CreateAreaEventHandler CreateDetailArea;

        public event CreateAreaEventHandler CreateDetailHeaderArea;

        public PrintingSystemBase PrintingSystemBase { get; set; }

        public PrintingSystemBase PrintingSystem
        {
            get => PrintingSystemBase;
            set => PrintingSystemBase = value;
        }

        public bool Landscape { get; set; }

        public DevExpress.Drawing.Printing.DXPaperKind PaperKind { get; set; } = DevExpress.Drawing.Printing.DXPaperKind.A4;

        public DevExpress.Drawing.DXMargins Margins { get; set; } = new DevExpress.Drawing.DXMargins(50, 50, 50, 50);

        public DevExpress.Drawing.DXMargins MinMargins { get; set; } = new DevExpress.Drawing.DXMargins(0, 0, 0, 0);

        public Size CustomPaperSize { get; set; }

        public PageHeaderFooter PageHeaderFooter { get; set; }

        public object RtfReportHeader { get; set; }

        public string RtfReportFooter { get; set; }

        public bool EnablePageDialog { get; set; }

        public string Name { get; set; }

        /// <summary>Lets the header and footer handlers run against a brick collector.</summary>
        public virtual void CreateDocument()
        {
            // The area handlers all draw into one brick collector with no page layout, so nothing
            // is paginated, unlike DevExpress, which builds a paged document from these areas.
            var graph = PrintingSystemBase?.Graph ?? new BrickGraphics();
            graph.Modifier = BrickModifier.MarginalHeader;
            CreateMarginalHeaderArea?.Invoke(this, new CreateAreaEventArgs(graph));
            graph.Modifier = BrickModifier.ReportHeader;
            CreateReportHeaderArea?.Invoke(this, new CreateAreaEventArgs(graph));
            graph.Modifier = BrickModifier.Detail;
            CreateDetailHeaderArea?.Invoke(this, new CreateAreaEventArgs(graph));
            CreateDetailArea?.Invoke(this, new CreateAreaEventArgs(graph));
            graph.Modifier = BrickModifier.ReportFooter;
            CreateReportFooterArea?.Invoke(this, new CreateAreaEventArgs(graph));
            graph.Modifier = BrickModifier.MarginalFooter;
            CreateMarginalFooterArea?.Invoke(this, new CreateAreaEventArgs(graph));
            PrintingSystemBase?.RaiseDocumentChanged();
        }

        public void CreateDocument(PrintingSystemBase printingSystem)
        {
            PrintingSystemBase = printingSystem;
            if (!printingSystem.Links.Contains(this))
            {
                printingSystem.Links.Add(this);
            }
            CreateDocument();
        }

        public void ShowPreview() => PlainPreview.Show(PrintingSystemBase, this);

        public void ShowPreviewDialog() => PlainPreview.Show(PrintingSystemBase, this);

        public void ShowRibbonPreview(object lookAndFeel) => PlainPreview.Show(PrintingSystemBase, this);

        public void ShowRibbonPreviewDialog(object lookAndFeel) => PlainPreview.Show(PrintingSystemBase, this);

        /// <summary>
        /// Print and PrintDlg open the same modal grid window as the previews, whereas DevExpress
        /// sends the document to a printer.
        /// </summary>
        public void Print() => PlainPreview.Show(PrintingSystemBase, this);

        public void PrintDlg() => PlainPreview.Show(PrintingSystemBase, this);

        /// <summary>
        /// Both exports write tab-separated UTF-8 text holding the tables of every link in the
        /// printing system, not a PDF or Excel file of this link as DevExpress does.
        /// </summary>
        public void ExportToPdf(string path) => PlainPreview.WriteText(PrintingSystemBase, path);

        public void ExportToXlsx(string path) => PlainPreview.WriteText(PrintingSystemBase, path);
    }
}
