/*
 * Asks for the current password (unless hidden), the new one and a repeat; comparing and checking
 * them is left to whoever reads the three properties. The login is shown read-only and can only be
 * set.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Dratara.Application.Views.StandardView.Common;
using Dratara.Presentation.WindowsForms.StandardView.Core;

namespace Dratara.Presentation.WindowsForms.Common
{
    /// <summary>
    /// Changes an operator's password: the current one, the new one and the new one again.
    /// </summary>
    public class OperatorPasswordChangeView : EditView, IOperatorPasswordChangeView
    {
        private LayoutControl layoutControl;
        private TextEdit txtLogin;
        private TextEdit txtOldPassword;
        private TextEdit txtNewPassword;
        private TextEdit txtNewPasswordRepeated;

        public OperatorPasswordChangeView()
        {
            InitializeComponent();
        }

        public string Login
        {
            set { txtLogin.Text = value; }
        }

        /// <summary>Whether the current password is asked for (not when an administrator sets it).</summary>
        public bool OldPasswordVisible
        {
            // The layout item is looked up by its editor, so this works only after
            // InitializeComponent has added txtOldPassword.
            set { layoutControl.GetItemByControl(txtOldPassword).Visibility = value ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never; }
        }

        public string OldPassword => txtOldPassword.Text;

        public string NewPassword => txtNewPassword.Text;

        public string NewPasswordRepeated => txtNewPasswordRepeated.Text;

        public override void ClearControls()
        {
            // The three password boxes are emptied before the base clearing runs, and the login is
            // left in place.
            txtOldPassword.Text = txtNewPassword.Text = txtNewPasswordRepeated.Text = string.Empty;
            base.ClearControls();
        }

        /// <summary>
        /// All three password boxes mask their input. Their Tags match the names of the properties
        /// that read them.
        /// </summary>
        private void InitializeComponent()
        {
            txtLogin = new TextEdit { Name = "txtLogin" };
            txtLogin.Properties.ReadOnly = true;
            txtOldPassword = new TextEdit { Name = "txtOldPassword", Tag = "OldPassword" };
            txtNewPassword = new TextEdit { Name = "txtNewPassword", Tag = "NewPassword" };
            txtNewPasswordRepeated = new TextEdit { Name = "txtNewPasswordRepeated", Tag = "NewPasswordRepeated" };
            foreach (var edit in new[] { txtOldPassword, txtNewPassword, txtNewPasswordRepeated })
                edit.Properties.UseSystemPasswordChar = true;
            layoutControl = new LayoutControl { Name = "layoutControl", Dock = DockStyle.Fill };
            layoutControl.Root.AddItem("Operator:", txtLogin);
            layoutControl.Root.AddItem("Obecne hasło:", txtOldPassword);
            layoutControl.Root.AddItem("Nowe hasło:", txtNewPassword);
            layoutControl.Root.AddItem("Powtórz nowe hasło:", txtNewPasswordRepeated);
            layoutControl.Root.AddItem(new EmptySpaceItem());
            Controls.Add(layoutControl);
            layoutControl.BringToFront();
            Name = "OperatorPasswordChangeView";
            Caption = "Zmiana hasła";
            Size = new Size(400, 170);
        }
    }
}
