// Stand-in for DevExpress.XtraPrinting.Preview.DocumentViewer of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraPrinting.Preview
{
    /// <summary>A plain preview control: shows the rows of its document source in a grid.</summary>
    public class DocumentViewer : UserControl
    {
        private object _documentSource;
        private readonly DataGridView _grid;

        public DocumentViewer()
        {
            _grid = PlainPreview.CreateGrid();
            Controls.Add(_grid);
        }

        public object DocumentSource
        {
            get => _documentSource;
            set
            {
                _documentSource = value;
                if (value is PrintingSystemBase printingSystem)
                {
                    printingSystem.DocumentChanged -= OnDocumentChanged;
                    printingSystem.DocumentChanged += OnDocumentChanged;
                }
                RefreshContent();
            }
        }

        public PrintingSystemBase PrintingSystem
        {
            get => _documentSource as PrintingSystemBase ?? (_documentSource as XtraReports.UI.XtraReport)?.PrintingSystem;
            set => DocumentSource = value;
        }

        public bool IsDocumentOpened => _documentSource != null;

        public float Zoom { get; set; } = 1f;

        public void InitiateDocumentCreation() => RefreshContent();

        public void RefreshContent()
        {
            var components = _documentSource is PrintingSystemBase printingSystem ? PlainPreview.Components(printingSystem, null) : new[] { _documentSource };
            PlainPreview.Fill(_grid, components.Where(c => c != null));
        }

        private void OnDocumentChanged(object sender, EventArgs e) => RefreshContent();
    }
}
