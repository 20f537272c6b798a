// Stand-in for DevExpress.XtraEditors.Controls.EditorButton of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System.Drawing;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Controls
{
    /// <summary>A button of a button editor.</summary>
    public class EditorButton
    {
        public EditorButton()
        {
        }

        public EditorButton(ButtonPredefines kind)
        {
            Kind = kind;
        }

        /// <summary>
        /// This stub ignores the imageLocation, appearance, superTip and enableImageTransparency
        /// arguments, which DevExpress applies to the button.
        /// </summary>
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft, ImageLocation imageLocation, Image image, KeyShortcut shortcut, SerializableAppearanceObject appearance, string toolTip, object tag, object superTip, bool enableImageTransparency)
        {
            Kind = kind;
            Caption = caption;
            Width = width;
            Enabled = enabled;
            Visible = visible;
            IsLeft = isLeft;
            ImageOptions.Image = image;
            Shortcut = shortcut;
            ToolTip = toolTip;
            Tag = tag;
        }

        /// <summary>
        /// The appearance, appearanceHovered, appearancePressed, appearanceDisabled and
        /// toolTipAnchor arguments are ignored in this stub, unlike DevExpress, which applies them
        /// to the button.
        /// </summary>
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft, EditorButtonImageOptions imageOptions, KeyShortcut shortcut, SerializableAppearanceObject appearance, SerializableAppearanceObject appearanceHovered, SerializableAppearanceObject appearancePressed, SerializableAppearanceObject appearanceDisabled, string toolTip, object tag, SuperToolTip superTip, ToolTipAnchor toolTipAnchor)
        {
            Kind = kind;
            Caption = caption;
            Width = width;
            Enabled = enabled;
            Visible = visible;
            IsLeft = isLeft;
            ImageOptions = imageOptions ?? new EditorButtonImageOptions();
            Shortcut = shortcut;
            ToolTip = toolTip;
            Tag = tag;
            SuperTip = superTip;
        }

        public ButtonPredefines Kind { get; set; } = ButtonPredefines.Ellipsis;

        public string Caption { get; set; } = string.Empty;

        public int Width { get; set; } = -1;

        public bool Enabled { get; set; } = true;

        public bool Visible { get; set; } = true;

        public bool IsLeft { get; set; }

        public bool IsDefaultButton { get; set; }

        public KeyShortcut Shortcut { get; set; } = KeyShortcut.Empty;

        public string ToolTip { get; set; }

        public SuperToolTip SuperTip { get; set; }

        public object Tag { get; set; }

        public int Index { get; internal set; }

        public EditorButtonImageOptions ImageOptions { get; set; } = new EditorButtonImageOptions();

        public Image Image { get => ImageOptions.Image; set => ImageOptions.Image = value; }

        public SerializableAppearanceObject Appearance { get; } = new SerializableAppearanceObject();

        /// <summary>The text that the button shows.</summary>
        public string DisplayText
        {
            get
            {
                if (!string.IsNullOrEmpty(Caption))
                {
                    return Caption;
                }
                switch (Kind)
                {
                    case ButtonPredefines.Combo:
                    case ButtonPredefines.DropDown:
                    case ButtonPredefines.Down:
                        return "▾";
                    case ButtonPredefines.Delete:
                    case ButtonPredefines.Close:
                    case ButtonPredefines.Clear:
                        return "✕";
                    case ButtonPredefines.Plus:
                        return "+";
                    case ButtonPredefines.Minus:
                        return "-";
                    case ButtonPredefines.Search:
                        return "?";
                    case ButtonPredefines.Ok:
                        return "OK";
                    case ButtonPredefines.Glyph:
                        return Image == null ? "..." : string.Empty;
                    default:
                        return "...";
                }
            }
        }
    }
}
