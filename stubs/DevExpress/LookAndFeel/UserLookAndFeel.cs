// Stand-in for DevExpress.LookAndFeel.UserLookAndFeel of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System;

namespace DevExpress.LookAndFeel
{
    /// <summary>Keeps the chosen skin name; drawing stays plain.</summary>
    public class UserLookAndFeel
    {
        public static UserLookAndFeel Default { get; } = new UserLookAndFeel();

        public string SkinName { get; set; } = "Office 2019 Colorful";

        public LookAndFeelStyle Style { get; set; } = LookAndFeelStyle.Skin;

        public bool UseDefaultLookAndFeel { get; set; } = true;

        public bool UseWindowsXPTheme { get; set; }

        public UserLookAndFeel ActiveLookAndFeel => this;

        public string ActiveSkinName => SkinName;

        public event EventHandler StyleChanged;

        public void SetSkinStyle(string skinName)
        {
            SkinName = skinName;
            StyleChanged?.Invoke(this, EventArgs.Empty);
        }

        public void SetSkinStyle(string skinName, string paletteName) => SetSkinStyle(skinName);
    }
}
