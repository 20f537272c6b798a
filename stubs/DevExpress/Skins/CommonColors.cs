// Stand-in for DevExpress.Skins.CommonColors of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.

namespace DevExpress.Skins
{
    public static class CommonColors
    {
        public const string ReadOnly = "ReadOnly";

        public const string DisabledText = "DisabledText";

        public const string Window = "Window";

        public const string WindowText = "WindowText";
    }
}
