// Stand-in for DevExpress.Data.Utils.SafeProcess of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.

namespace DevExpress.Data.Utils
{
    public static class SafeProcess
    {
        public static System.Diagnostics.Process Start(string fileName) => System.Diagnostics.Process.Start(fileName);
    }
}
