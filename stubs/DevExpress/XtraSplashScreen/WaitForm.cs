// Stand-in for DevExpress.XtraSplashScreen.WaitForm of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.

namespace DevExpress.XtraSplashScreen
{
    public class WaitForm : SplashScreen
    {
        public virtual void SetCaption(string caption) => Text = caption;

        public virtual void SetDescription(string description)
        {
        }
    }
}
