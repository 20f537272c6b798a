// Stand-in for DevExpress.XtraEditors.Repository.RepositoryItemColorEdit of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System.Drawing;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemColorEdit : RepositoryItemPopupBase
    {
        public bool StoreColorAsInteger { get; set; }

        public HorzAlignment ColorAlignment { get; set; }

        public bool ShowSystemColors { get; set; } = true;

        public bool ShowWebColors { get; set; } = true;

        public bool ShowCustomColors { get; set; } = true;

        public Color NullColor { get; set; } = Color.Empty;

        public DefaultBoolean AllowGlyphSkinning { get; set; }

        public ContextImageOptions ContextImageOptions { get; } = new ContextImageOptions();

        public ColorText ColorText { get; set; }

        public override BaseEdit CreateEditor() => new ColorEdit();

        public override string GetDisplayText(FormatInfo format, object editValue)
        {
            var color = editValue is int argb ? Color.FromArgb(argb) : editValue is Color c ? c : Color.Empty;
            return RaiseCustomDisplayText(editValue, color.IsEmpty ? string.Empty : (color.IsNamedColor ? color.Name : "#" + color.ToArgb().ToString("X8")));
        }
    }
}
