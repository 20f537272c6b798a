// Stand-in for DevExpress.Utils.ToolTipIconType of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.

namespace DevExpress.Utils
{
    public enum ToolTipIconType
    {
        None,
        Application,
        Asterisk,
        Error,
        Exclamation,
        Hand,
        Information,
        Question,
        Warning,
        WindLogo
    }
}
