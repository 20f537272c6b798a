// Stand-in for DevExpress.UserSkins.BonusSkins of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.

namespace DevExpress.UserSkins
{
    /// <summary>The registered bonus skins (names only).</summary>
    public static class BonusSkins
    {
        public static void Register()
        {
        }
    }
}
