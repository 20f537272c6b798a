/*
 * Collects the domain name, user name and password for reading a domain's users. Each property
 * reads or writes the Text of its own editor, so the view holds no copy of the values. The Tag of
 * each editor is the name of the property that reads it. The password editor masks its input.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Dratara.Application.Views.ActiveDirectoryIntegrationView;
using Dratara.Presentation.WindowsForms.StandardView.Core;

namespace Dratara.Presentation.WindowsForms.ActiveDirectoryIntegrationView
{
    /// <summary>
    /// The domain to read users from and the account that reads it; OK and Cancel come from the
    /// base.
    /// </summary>
    public class DomainParametersView : EditView, IDomainParametersView
    {
        private LayoutControl layoutControl;
        private TextEdit txtDomainName;
        private TextEdit txtUserName;
        private TextEdit txtPassword;

        public DomainParametersView()
        {
            txtDomainName = new TextEdit { Name = "txtDomainName", Tag = "DomainName" };
            txtUserName = new TextEdit { Name = "txtUserName", Tag = "UserName" };
            txtPassword = new TextEdit { Name = "txtPassword", Tag = "Password" };
            // The password is only masked on screen; the Password property still returns it as
            // plain text.
            txtPassword.Properties.UseSystemPasswordChar = true;
            layoutControl = new LayoutControl { Name = "layoutControl", Dock = DockStyle.Fill };
            layoutControl.Root.AddItem("Domena:", txtDomainName);
            layoutControl.Root.AddItem("Użytkownik:", txtUserName);
            layoutControl.Root.AddItem("Hasło:", txtPassword);
            // The empty item takes the height left below the three rows, so the editors stay at
            // the top when the view is taller than they need.
            layoutControl.Root.AddItem(new EmptySpaceItem());
            Controls.Add(layoutControl);
            // WinForms docks controls from the back of the z-order to the front. Bringing the
            // Fill-docked layout to the front makes it dock last, so it takes only the space that
            // the base view's other docked controls leave.
            layoutControl.BringToFront();
            Name = "DomainParametersView";
            Caption = "Parametry domeny";
            Size = new Size(380, 150);
        }

        public string DomainName
        {
            get { return txtDomainName.Text; }
            set { txtDomainName.Text = value; }
        }

        public string UserName
        {
            get { return txtUserName.Text; }
            set { txtUserName.Text = value; }
        }

        public string Password
        {
            get { return txtPassword.Text; }
            set { txtPassword.Text = value; }
        }
    }
}
