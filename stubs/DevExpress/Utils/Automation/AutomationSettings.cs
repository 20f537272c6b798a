// Stand-in for DevExpress.Utils.Automation.AutomationSettings of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.

namespace DevExpress.Utils.Automation
{
    public static class AutomationSettings
    {
        public static bool Enabled { get; set; }
    }
}
