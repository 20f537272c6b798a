// Stand-in for DevExpress.XtraRichEdit.API.Native.Document of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System;
using System.Collections.Generic;

namespace DevExpress.XtraRichEdit.API.Native
{
    public class Document
    {
        private readonly RichEditControl _control;
        private readonly RichEditDocumentServer _server;

        internal Document(RichEditControl control)
        {
            _control = control;
        }

        internal Document(RichEditDocumentServer server)
        {
            _server = server;
        }

        public List<ParagraphStyle> ParagraphStyles { get; } = new List<ParagraphStyle> { new ParagraphStyle() };

        public DocumentRange CreateRange(int start, int length) => new DocumentRange { Start = new DocumentPosition(start), End = new DocumentPosition(start + length) };

        public CharacterProperties BeginUpdateCharacters(DocumentRange range) => new CharacterProperties(_control, range);

        public void EndUpdateCharacters(CharacterProperties properties) => properties?.Apply();

        public DocumentRange Range => new DocumentRange { Start = new DocumentPosition(0), End = new DocumentPosition(_control?.TextLength ?? _server?.Text?.Length ?? 0), Source = _server };

        public DocumentPosition CaretPosition
        {
            get => new DocumentPosition(_control?.SelectionStart ?? 0);
            set
            {
                if (_control != null)
                {
                    _control.SelectionStart = value.ToInt;
                    _control.ScrollToCaret();
                }
            }
        }

        public void BeginUpdate() => _control?.SuspendLayout();

        public void EndUpdate() => _control?.ResumeLayout();

        public DocumentRange AppendText(string text)
        {
            _control?.AppendText(text);
            return Range;
        }

        /// <summary>Appends a document server's text as a paragraph of its own, with the formatting set over it.</summary>
        public DocumentRange AppendDocumentContent(DocumentRange range)
        {
            if (_control != null && range?.Source != null)
            {
                if (_control.TextLength > 0)
                {
                    _control.AppendText("\n");
                }
                var start = _control.TextLength;
                _control.AppendText(range.Source.Text ?? string.Empty);
                range.Source.Format?.ApplyTo(_control, CreateRange(start, _control.TextLength - start));
            }
            return Range;
        }

        /// <summary>
        /// Tags are stripped and only the text is appended, whereas DevExpress keeps the HTML
        /// formatting.
        /// </summary>
        public DocumentRange AppendHtmlText(string html)
        {
            _control?.AppendText(System.Text.RegularExpressions.Regex.Replace(html ?? string.Empty, "<[^>]+>", string.Empty));
            return Range;
        }

        /// <summary>
        /// The RTF is dropped here and the current range returned; DevExpress appends the RTF
        /// content.
        /// </summary>
        public DocumentRange AppendRtfText(string rtf) => Range;

        /// <summary>
        /// Any range clears the whole text here, unlike DevExpress, which deletes only the given
        /// range.
        /// </summary>
        public void Delete(DocumentRange range)
        {
            if (_control != null)
            {
                _control.Clear();
            }
        }

        public string GetText(DocumentRange range)
        {
            var text = _control?.Text ?? string.Empty;
            var start = Math.Max(0, Math.Min(text.Length, range?.Start?.ToInt ?? 0));
            var end = Math.Max(start, Math.Min(text.Length, range?.End?.ToInt ?? text.Length));
            return text.Substring(start, end - start);
        }
    }
}
