/*
 * Edits an SMS gate's name, gateway address, user name, password and sender in five text editors
 * built in the constructor. Each property gets and sets its own editor's text, so the presenter
 * loads the gate by setting the properties and reads the edits back through the same properties.
 * ClearControls blanks all five editors and then runs the base clearing.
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
    /// Edits an SMS gate: name, address, account and sender.
    /// </summary>
    public class SmsGateEditView : EditView, ISmsGateEditView
    {
        private LayoutControl layoutControl;
        private TextEdit txtName;
        private TextEdit txtAddress;
        private TextEdit txtUserName;
        private TextEdit txtPassword;
        private TextEdit txtSender;

        public SmsGateEditView()
        {
            txtName = new TextEdit { Name = "txtName", Tag = "Name" };
            txtAddress = new TextEdit { Name = "txtAddress", Tag = "Address" };
            txtUserName = new TextEdit { Name = "txtUserName", Tag = "UserName" };
            txtPassword = new TextEdit { Name = "txtPassword", Tag = "Password" };
            // The password is masked with the system password character while it is edited.
            txtPassword.Properties.UseSystemPasswordChar = true;
            txtSender = new TextEdit { Name = "txtSender", Tag = "Sender" };
            layoutControl = new LayoutControl { Name = "layoutControl", Dock = DockStyle.Fill };
            layoutControl.Root.AddItem("Nazwa:", txtName);
            layoutControl.Root.AddItem("Adres bramki:", txtAddress);
            layoutControl.Root.AddItem("Użytkownik:", txtUserName);
            layoutControl.Root.AddItem("Hasło:", txtPassword);
            layoutControl.Root.AddItem("Nadawca:", txtSender);
            // An empty space item after the five editors takes up the rest of the layout.
            layoutControl.Root.AddItem(new EmptySpaceItem());
            Controls.Add(layoutControl);
            layoutControl.BringToFront();
            Name = "SmsGateEditView";
            Caption = "Bramka SMS";
            Size = new Size(420, 190);
        }

        public string FullName
        {
            get { return txtName.Text; }
            set { txtName.Text = value; }
        }

        public string Address
        {
            get { return txtAddress.Text; }
            set { txtAddress.Text = value; }
        }

        public string UserName
        {
            get { return txtUserName.Text; }
            set { txtUserName.Text = value; }
        }

        /// <summary>
        /// The getter returns the unmasked text, because masking affects only what the editor
        /// displays.
        /// </summary>
        public string Password
        {
            get { return txtPassword.Text; }
            set { txtPassword.Text = value; }
        }

        public string Sender
        {
            get { return txtSender.Text; }
            set { txtSender.Text = value; }
        }

        /// <summary>
        /// The password editor is cleared along with the others, so no earlier value remains.
        /// </summary>
        public override void ClearControls()
        {
            txtName.Text = string.Empty;
            txtAddress.Text = string.Empty;
            txtUserName.Text = string.Empty;
            txtPassword.Text = string.Empty;
            txtSender.Text = string.Empty;
            base.ClearControls();
        }
    }
}
