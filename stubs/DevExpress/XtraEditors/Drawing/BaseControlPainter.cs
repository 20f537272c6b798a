// Stand-in for DevExpress.XtraEditors.Drawing.BaseControlPainter of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.

namespace DevExpress.XtraEditors.Drawing
{
    public class BaseControlPainter
    {
        public virtual void Draw(Utils.Drawing.ControlGraphicsInfoArgs info)
        {
        }
    }
}
