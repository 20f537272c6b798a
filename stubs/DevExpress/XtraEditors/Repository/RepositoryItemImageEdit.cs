// Stand-in for DevExpress.XtraEditors.Repository.RepositoryItemImageEdit of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemImageEdit : RepositoryItemPopupBase
    {
        public PictureSizeMode SizeMode { get; set; }

        public override BaseEdit CreateEditor() => new ImageEdit();

        public override string GetDisplayText(FormatInfo format, object editValue) => string.Empty;
    }
}
