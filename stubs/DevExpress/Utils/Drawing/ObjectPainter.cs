// Stand-in for DevExpress.Utils.Drawing.ObjectPainter of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.

namespace DevExpress.Utils.Drawing
{
    public class ObjectPainter
    {
        public virtual void DrawObject(ObjectInfoArgs e)
        {
        }
    }
}
