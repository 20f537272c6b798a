// Stand-in for DevExpress.XtraEditors.ViewInfo.BaseEditViewInfo of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System.Drawing;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.ViewInfo
{
    public class BaseEditViewInfo
    {
        public BaseEditViewInfo()
        {
        }

        public BaseEditViewInfo(Repository.RepositoryItem item)
        {
            Item = item;
        }

        public Repository.RepositoryItem Item { get; }

        public object EditValue { get; set; }

        public string DisplayText { get; set; }

        public AppearanceObject PaintAppearance { get; } = new AppearanceObject();

        public Rectangle Bounds { get; set; }
    }
}
