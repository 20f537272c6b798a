// Stand-in for DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemPictureEdit : RepositoryItem
    {
        private PictureSizeMode _sizeMode;

        public PictureSizeMode SizeMode
        {
            get => _sizeMode;
            set { _sizeMode = value; OnPropertiesChanged(); }
        }

        public bool ShowMenu { get; set; } = true;

        public DefaultBoolean ShowZoomSubMenu { get; set; }

        public DefaultBoolean ShowCameraMenuItem { get; set; }

        public ContentAlignment PictureAlignment { get; set; } = ContentAlignment.MiddleCenter;

        public Image NullImage { get; set; }

        public bool Stretch { get; set; }

        public override BaseEdit CreateEditor() => new PictureEdit();

        public override string GetDisplayText(FormatInfo format, object editValue) => string.Empty;
    }
}
