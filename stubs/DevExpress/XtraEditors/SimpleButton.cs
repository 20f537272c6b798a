// Stand-in for DevExpress.XtraEditors.SimpleButton of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    /// <summary>A push button (a Windows Forms Button inside).</summary>
    public class SimpleButton : BaseControl, IButtonControl
    {
        private readonly Button _button;
        private DialogResult _dialogResult;

        public SimpleButton()
        {
            // Mono's Button draws no text when lower than 22 px: a lower button shows the top of it.
            _button = new Button { Dock = DockStyle.Fill, MinimumSize = new Size(0, 22), UseVisualStyleBackColor = true };
            _button.Click += (s, e) => OnClick(e);
            _button.MouseDown += (s, e) => OnMouseDown(e);
            _button.MouseUp += (s, e) => OnMouseUp(e);
            _button.KeyDown += (s, e) => OnKeyDown(e);
            Controls.Add(_button);
            Size = new Size(75, 23);
            SetStyle(ControlStyles.Selectable, false);
            Appearance.Changed += (s, e) =>
            {
                if (Appearance.Options.UseBackColor)
                {
                    _button.UseVisualStyleBackColor = false;
                }
                Appearance.ApplyTo(_button);
            };
            ImageOptions.Changed += (s, e) =>
            {
                _button.Image = ImageOptions.Image;
                _button.TextImageRelation = ImageOptions.Image == null ? TextImageRelation.Overlay : TextImageRelation.ImageBeforeText;
            };
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();

        /// <summary>
        /// AppearanceHovered, AppearancePressed and AppearanceDisabled are kept here but never
        /// applied, and only Appearance reaches the inner button; DevExpress paints the button with
        /// them when it is hovered, pressed or disabled.
        /// </summary>
        public AppearanceObject AppearanceHovered { get; } = new AppearanceObject();

        public AppearanceObject AppearancePressed { get; } = new AppearanceObject();

        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();

        public SimpleButtonImageOptions ImageOptions { get; } = new SimpleButtonImageOptions();

        public Image Image
        {
            get => ImageOptions.Image;
            set => ImageOptions.Image = value;
        }

        /// <summary>
        /// ImageLocation is ignored here, and an image always goes before the text, whereas
        /// DevExpress places the image where this property says.
        /// </summary>
        public ImageLocation ImageLocation { get; set; }

        /// <summary>
        /// Turning AllowFocus off here only takes the inner button out of the tab order, so a click
        /// still focuses it; DevExpress keeps such a button from taking focus at all.
        /// </summary>
        public bool AllowFocus
        {
            get => _button.TabStop;
            set => _button.TabStop = value;
        }

        public bool AllowHtmlDraw { get; set; }

        public Controls.BorderStyles ButtonStyle { get; set; }

        public bool ShowFocusRectangle { get; set; }

        public DialogResult DialogResult
        {
            get => _dialogResult;
            set => _dialogResult = value;
        }

        public override string Text
        {
            get => _button.Text;
            set
            {
                _button.Text = value;
                base.Text = value;
            }
        }

        protected Button InnerButton => _button;

        public void NotifyDefault(bool value) => _button.NotifyDefault(value);

        public void PerformClick() => OnClick(EventArgs.Empty);

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            var form = FindForm();
            if (form != null && _dialogResult != DialogResult.None)
            {
                form.DialogResult = _dialogResult;
            }
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            _button.Focus();
        }

        protected override void OnForeColorChanged(EventArgs e)
        {
            base.OnForeColorChanged(e);
            _button.ForeColor = ForeColor;
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            _button.Font = Font;
        }
    }
}
