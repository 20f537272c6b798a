// Stand-in for DevExpress.XtraEditors.TextEdit of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>A one-line text editor.</summary>
    public class TextEdit : BaseEdit
    {
        public TextEdit()
        {
            var box = TextBox;
            if (box != null)
            {
                box.TextChanged += (s, e) => OnInnerTextChanged();
                box.Leave += (s, e) => UpdateInner();
            }
            Size = new Size(100, 20);
        }

        public new RepositoryItemTextEdit Properties => (RepositoryItemTextEdit)base.Properties;

        protected TextBox TextBox => InnerControl as TextBox;

        public int SelectionStart { get => TextBox.SelectionStart; set => TextBox.SelectionStart = value; }

        public int SelectionLength { get => TextBox.SelectionLength; set => TextBox.SelectionLength = value; }

        public string SelectedText { get => TextBox.SelectedText; set => TextBox.SelectedText = value; }

        public void DeselectAll() => TextBox.DeselectAll();

        public void Select(int start, int length) => TextBox.Select(start, length);

        public void Copy() => TextBox.Copy();

        public void Paste() => TextBox.Paste();

        public void Cut() => TextBox.Cut();

        public void Undo() => TextBox.Undo();

        public bool CanUndo => TextBox.CanUndo;

        public override string Text
        {
            get => InnerControl.Text;
            set => EditValue = value;
        }

        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemTextEdit();

        protected override Control CreateInnerControl() => new TextBox { BorderStyle = BorderStyle.FixedSingle };

        protected override void ShowValue()
        {
            if (TextBox == null)
            {
                return;
            }
            TextBox.Text = TextBox.Focused && EditValue != null ? EditValue.ToString() : GetDisplayText();
            ApplyTextSettings();
        }

        protected virtual void ApplyTextSettings()
        {
            if (TextBox == null)
            {
                return;
            }
            TextBox.ReadOnly = Properties.ReadOnly;
            // A MaxLength of 0 becomes 32767 here, the TextBox limit, while in DevExpress 0 means
            // the text has no length limit.
            TextBox.MaxLength = Properties.MaxLength > 0 ? Properties.MaxLength : 32767;
            TextBox.PasswordChar = Properties.PasswordChar;
            TextBox.UseSystemPasswordChar = Properties.UseSystemPasswordChar;
            TextBox.CharacterCasing = Properties.CharacterCasing;
            TextBox.TextAlign = Properties.Appearance.TextOptions.HAlignment == HorzAlignment.Far ? HorizontalAlignment.Right : Properties.Appearance.TextOptions.HAlignment == HorzAlignment.Center ? HorizontalAlignment.Center : HorizontalAlignment.Left;
        }

        protected virtual object ParseText(string text)
        {
            if (text.Length == 0 && EditValue == null)
            {
                return null;
            }
            if (Properties.Mask.MaskType == Mask.MaskType.Numeric)
            {
                return decimal.TryParse(text, NumberStyles.Any, CultureInfo.CurrentCulture, out var number) ? (object)number : null;
            }
            if (Properties.Mask.MaskType == Mask.MaskType.DateTime)
            {
                return DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.None, out var date) ? (object)date : null;
            }
            return text;
        }

        private void OnInnerTextChanged()
        {
            if (Updating)
            {
                return;
            }
            // Text that the mask rejects is still kept here, and the box only turns pink; a
            // DevExpress mask refuses such keystrokes instead.
            if (!Properties.Mask.IsMatch(TextBox.Text))
            {
                TextBox.BackColor = Color.MistyRose;
            }
            else
            {
                TextBox.BackColor = Properties.Appearance.Options.UseBackColor ? Properties.Appearance.BackColor : SystemColors.Window;
            }
            UserChanged(ParseText(TextBox.Text));
        }
    }
}
