// Stand-in for DevExpress.Skins.CommonSkins of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.

namespace DevExpress.Skins
{
    public static class CommonSkins
    {
        public static Skin GetSkin(object provider) => new Skin();
    }
}
