using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting.Preview;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views.Standard.ReportCenter.Reports.ReportPreview
{
    /// <summary>
    /// Preview of a created report: a document viewer with its print and export toolbar.
    /// </summary>
    public class ReportPreviewCtrl : XtraUserControl
    {
        public DocumentViewer documentViewer1;
        private DocumentViewerBarManager documentViewerBarManager1;

        public ReportPreviewCtrl()
        {
            documentViewer1 = new DocumentViewer { Name = "documentViewer1", Dock = DockStyle.Fill };
            documentViewerBarManager1 = new DocumentViewerBarManager { DocumentViewer = documentViewer1, Form = this };
            Controls.Add(documentViewer1);
            Name = "ReportPreviewCtrl";
            Size = new System.Drawing.Size(950, 730);
        }

        /// <summary>
        /// Clears the preview: the viewer shows no document.
        /// </summary>
        public void ClearPrintPreview()
        {
            documentViewer1.DocumentSource = null;
        }
    }
}
