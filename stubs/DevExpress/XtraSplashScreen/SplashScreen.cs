// Stand-in for DevExpress.XtraSplashScreen.SplashScreen of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace DevExpress.XtraSplashScreen
{
    /// <summary>A splash window; commands sent to it go to ProcessCommand.</summary>
    public class SplashScreen : XtraForm
    {
        public SplashScreen()
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
        }

        public virtual void ProcessCommand(Enum cmd, object arg)
        {
        }
    }
}
