// Stand-in for DevExpress.XtraRichEdit.RichEditDocumentServer of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System;

namespace DevExpress.XtraRichEdit
{
    /// <summary>A document processed without a control.</summary>
    public class RichEditDocumentServer : IDisposable
    {
        public string Text { get; set; }

        public string HtmlText { get; set; }

        public string RtfText { get; set; }

        public API.Native.Document Document => new API.Native.Document(null);

        public void Dispose()
        {
        }
    }
}
