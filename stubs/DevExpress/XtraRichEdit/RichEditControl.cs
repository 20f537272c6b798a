// Stand-in for DevExpress.XtraRichEdit.RichEditControl of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System;
using System.Windows.Forms;

namespace DevExpress.XtraRichEdit
{
    /// <summary>A rich text editor; shows and edits its text in a RichTextBox (HTML as plain text).</summary>
    public class RichEditControl : RichTextBox
    {
        private string _html;

        public RichEditControl()
        {
            Appearance.Text.Changed += (s, e) => Appearance.Text.ApplyTo(this);
        }

        public event SearchFormShowingEventHandler SearchFormShowing;

        public event EventHandler ContentChanged;

        public RichEditControlOptionsBase Options { get; } = new RichEditControlOptionsBase();

        public RichEditAppearance Appearance { get; } = new RichEditAppearance();

        public RichEditViews Views { get; } = new RichEditViews();

        public RichEditViewType ActiveViewType { get; set; }

        public DocumentLayoutUnit LayoutUnit { get; set; }

        public bool EnableToolTips { get; set; }

        public bool AcceptsReturn { get; set; } = true;

        public bool AcceptsEscape { get; set; }

        public API.Native.Document Document => new API.Native.Document(this);

        /// <summary>The text as HTML; set HTML shows its text with the tags taken out.</summary>
        public string HtmlText
        {
            get => _html ?? System.Net.WebUtility.HtmlEncode(Text).Replace("\n", "<br/>");
            set
            {
                _html = value;
                var text = System.Text.RegularExpressions.Regex.Replace(value ?? string.Empty, "<br\\s*/?>|</p>|</div>", "\n", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                text = System.Text.RegularExpressions.Regex.Replace(text, "<[^>]+>", string.Empty);
                Text = System.Net.WebUtility.HtmlDecode(text);
                _html = value;
            }
        }

        public string RtfText
        {
            get => Rtf;
            set => Rtf = value;
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (Focused)
            {
                _html = null;
            }
            ContentChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}
