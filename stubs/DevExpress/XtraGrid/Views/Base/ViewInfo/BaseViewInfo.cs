// Stand-in for DevExpress.XtraGrid.Views.Base.ViewInfo.BaseViewInfo of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System.Drawing;

namespace DevExpress.XtraGrid.Views.Base.ViewInfo
{
    public class BaseViewInfo
    {
        public BaseViewInfo(BaseView view)
        {
            View = view;
        }

        public BaseView View { get; }

        public Rectangle Bounds => View?.GridControl?.ClientRectangle ?? Rectangle.Empty;

        public virtual void Calc(Graphics g, Rectangle bounds)
        {
        }
    }
}
