// Stand-in for DevExpress.UserSkins.DrataraOffice2010Black of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.

namespace DevExpress.UserSkins
{
    /// <summary>The program's own skin assembly marker.</summary>
    public class DrataraOffice2010Black
    {
        public static void Register()
        {
        }
    }
}
