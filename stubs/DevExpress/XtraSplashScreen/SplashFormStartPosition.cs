// Stand-in for DevExpress.XtraSplashScreen.SplashFormStartPosition of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.

namespace DevExpress.XtraSplashScreen
{
    public enum SplashFormStartPosition
    {
        Default,
        Manual
    }
}
