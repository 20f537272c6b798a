// Stand-in for DevExpress.XtraRichEdit.RichEditDocumentServer of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System;

namespace DevExpress.XtraRichEdit
{
    /// <summary>A document processed without a control: its text and the formatting set over it.</summary>
    public class RichEditDocumentServer : IDisposable
    {
        private API.Native.Document _document;

        public string Text { get; set; }

        internal API.Native.CharacterProperties Format { get; set; }

        public string HtmlText { get; set; }

        public string RtfText { get; set; }

        public API.Native.Document Document => _document ?? (_document = new API.Native.Document(this));

        public void Dispose()
        {
        }
    }
}
