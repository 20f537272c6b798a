// Stand-in for DevExpress.XtraEditors.ButtonEdit of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>A text editor with buttons beside it.</summary>
    public class ButtonEdit : TextEdit
    {
        private readonly FlowLayoutPanel _buttonPanel;

        public ButtonEdit()
        {
            _buttonPanel = new FlowLayoutPanel { Dock = DockStyle.Right, AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, WrapContents = false, Margin = Padding.Empty, Padding = Padding.Empty };
            Controls.Add(_buttonPanel);
            BuildButtons();
        }

        public event ButtonPressedEventHandler ButtonClick;

        public event ButtonPressedEventHandler ButtonPressed;

        public new RepositoryItemButtonEdit Properties => (RepositoryItemButtonEdit)base.Properties;

        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemButtonEdit();

        public void PerformClick(EditorButton button) => OnButtonClick(button);

        protected virtual void OnButtonClick(EditorButton button)
        {
            var args = new ButtonPressedEventArgs(button);
            // Here ButtonPressed and ButtonClick are both raised on the same click, ButtonPressed
            // first. In DevExpress, ButtonPressed is raised when the mouse button goes down on an
            // editor button, and ButtonClick when the button is clicked.
            ButtonPressed?.Invoke(this, args);
            ButtonClick?.Invoke(this, args);
            Properties.RaiseButtonClick(this, args);
        }

        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            BuildButtons();
        }

        protected override void ApplyTextSettings()
        {
            base.ApplyTextSettings();
            if (TextBox == null)
            {
                return;
            }
            TextBox.ReadOnly = Properties.ReadOnly || Properties.TextEditStyle != TextEditStyles.Standard;
            TextBox.Visible = Properties.TextEditStyle != TextEditStyles.HideTextEditor;
        }

        /// <summary>Whether a button gets its own Windows Forms button (drop-down kinds are the inner control's own).</summary>
        protected virtual bool IsButtonShown(EditorButton button) => button.Visible;

        protected static bool IsDropDownKind(EditorButton button) => button.Kind == ButtonPredefines.Combo || button.Kind == ButtonPredefines.DropDown || button.Kind == ButtonPredefines.SpinUp || button.Kind == ButtonPredefines.SpinDown || button.Kind == ButtonPredefines.Down;

        private void BuildButtons()
        {
            if (_buttonPanel == null)
            {
                return;
            }
            _buttonPanel.Controls.Clear();
            foreach (EditorButton editorButton in Properties.Buttons)
            {
                if (!IsButtonShown(editorButton))
                {
                    continue;
                }
                // Only DisplayText or Image is shown, so a button's Kind draws no glyph here,
                // unlike DevExpress, which draws a predefined glyph (such as an ellipsis) for that
                // Kind.
                var button = new Button
                {
                    Text = editorButton.DisplayText,
                    Image = editorButton.Image,
                    Enabled = editorButton.Enabled && Properties.Enabled,
                    FlatStyle = FlatStyle.Flat,
                    Margin = Padding.Empty,
                    Padding = Padding.Empty,
                    TabStop = false,
                    Height = 20,
                    Width = editorButton.Width > 0 ? editorButton.Width : Math.Max(24, TextRenderer.MeasureText(editorButton.DisplayText, Font).Width + 12),
                    Tag = editorButton
                };
                button.Click += (s, e) => OnButtonClick((EditorButton)((Button)s).Tag);
                if (button.Image == null)
                {
                    var caption = button.Text;
                    button.Text = string.Empty;
                    button.Paint += (s, e) => TextRenderer.DrawText(e.Graphics, caption, ((Button)s).Font, ((Button)s).ClientRectangle, ((Button)s).Enabled ? SystemColors.ControlText : SystemColors.GrayText, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.NoPadding);
                }
                _buttonPanel.Controls.Add(button);
            }
            _buttonPanel.BringToFront();
            InnerControl.BringToFront();
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            if (_buttonPanel != null)
            {
                foreach (Control button in _buttonPanel.Controls)
                {
                    button.Height = Math.Max(18, ClientSize.Height);
                }
            }
        }
    }
}
