// Stand-in for DevExpress.XtraEditors.XtraMessageBox of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    /// <summary>Message boxes.</summary>
    public static class XtraMessageBox
    {
        /// <summary>
        /// AllowHtmlText and SmartTextWrap are stored, but no Show overload reads them; every call
        /// opens the plain Windows Forms MessageBox rather than a DevExpress dialog with HTML
        /// formatting.
        /// </summary>
        public static bool AllowHtmlText { get; set; }

        public static int SmartTextWrap { get; set; }

        public static DialogResult Show(string text) => MessageBox.Show(text);

        public static DialogResult Show(string text, string caption) => MessageBox.Show(text, caption);

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons) => MessageBox.Show(text, caption, buttons);

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => MessageBox.Show(text, caption, buttons, icon);

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton) => MessageBox.Show(text, caption, buttons, icon, defaultButton);

        public static DialogResult Show(IWin32Window owner, string text) => MessageBox.Show(owner, text);

        public static DialogResult Show(IWin32Window owner, string text, string caption) => MessageBox.Show(owner, text, caption);

        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons) => MessageBox.Show(owner, text, caption, buttons);

        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => MessageBox.Show(owner, text, caption, buttons, icon);

        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton) => MessageBox.Show(owner, text, caption, buttons, icon, defaultButton);

        /// <summary>
        /// The look-and-feel argument is ignored, so this overload shows the same box as the one
        /// without it.
        /// </summary>
        public static DialogResult Show(LookAndFeel.UserLookAndFeel lookAndFeel, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => MessageBox.Show(text, caption, buttons, icon);

        /// <summary>
        /// Buttons are chosen only by how many there are, so any two show as Yes and No and three
        /// or more as Yes, No and Cancel, whatever results the array holds; DevExpress shows the
        /// buttons the array lists.
        /// </summary>
        public static DialogResult Show(XtraMessageBoxArgs args) => MessageBox.Show(args.Owner, args.Text, args.Caption, args.Buttons.Length > 2 ? MessageBoxButtons.YesNoCancel : args.Buttons.Length == 2 ? MessageBoxButtons.YesNo : MessageBoxButtons.OK, args.Icon);
    }
}
