/*
 * The SMTP account form shared by the account views: server, port, sender address, an
 * authentication checkbox, login and password. Each value property reads or writes one editor's
 * text, and the Label setters rename the layout items, the group or the checkbox so a host can
 * supply its own texts. Two inputs decide whether login and password are enabled:
 * _controlsEnabled, set by SetControlsState, and the checkbox. AdjustCredentials combines them,
 * and it runs both when the checkbox changes and when the state is set.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views.Standard.Options.EmailAccountConfig
{
    /// <summary>
    /// The e-mail account fields shared by the account's details and edit views: SMTP server, port,
    /// sender address and, when the server needs it, login and password.
    /// </summary>
    public class EmailAccountConfigCommonCtrl : XtraUserControl
    {
        private LayoutControl layoutControl;
        private LayoutControlGroup layoutControlGroup;
        private LayoutControlItem itemServerSMPT;
        private LayoutControlItem itemPort;
        private LayoutControlItem itemAdressEmail;
        private LayoutControlItem itemLogin;
        private LayoutControlItem itemPassword;
        private TextEdit txtServerSMPT;
        private TextEdit txtPort;
        private TextEdit txtAdressEmail;
        private CheckEdit chkAuthenticationNedded;
        private TextEdit txtLogin;
        private TextEdit txtPassword;
        /// <summary>
        /// Starts true, so until SetControlsState is called, login and password follow the checkbox
        /// alone.
        /// </summary>
        private bool _controlsEnabled = true;

        public EmailAccountConfigCommonCtrl()
        {
            InitializeComponent();
            // Hooked after InitializeComponent, which has already run AdjustCredentials once for
            // the initial unchecked box.
            chkAuthenticationNedded.CheckedChanged += (sender, e) => AdjustCredentials();
        }

        public string ServerSMPT
        {
            get => txtServerSMPT.Text;
            set => txtServerSMPT.Text = value;
        }

        /// <summary>
        /// The port is kept as plain text; no number check is made here.
        /// </summary>
        public string Port
        {
            get => txtPort.Text;
            set => txtPort.Text = value;
        }

        public string AdressEmail
        {
            get => txtAdressEmail.Text;
            set => txtAdressEmail.Text = value;
        }

        public bool AuthenticationNedded
        {
            get => chkAuthenticationNedded.Checked;
            set => chkAuthenticationNedded.Checked = value;
        }

        public string Login
        {
            get => txtLogin.Text;
            set => txtLogin.Text = value;
        }

        /// <summary>
        /// The '*' masking applies on screen only; the property returns the plain text.
        /// </summary>
        public string Password
        {
            get => txtPassword.Text;
            set => txtPassword.Text = value;
        }

        /// <summary>
        /// These setters are write-only. LabelAuthenticationNedded sets the checkbox's own text,
        /// because the checkbox's layout item hides its caption.
        /// </summary>
        public string LabelName { set => layoutControlGroup.Text = value; }
        public string LabelServerSMPT { set => itemServerSMPT.Text = value; }
        public string LabelPort { set => itemPort.Text = value; }
        public string LabelAdressEmail { set => itemAdressEmail.Text = value; }
        public string LabelAuthenticationNedded { set => chkAuthenticationNedded.Text = value; }
        public string LabelLogin { set => itemLogin.Text = value; }
        public string LabelPassword { set => itemPassword.Text = value; }

        /// <summary>
        /// Enables (edit) or disables (details) the fields; login and password stay disabled while
        /// no authentication is needed.
        /// </summary>
        public void SetControlsState(bool enabled)
        {
            _controlsEnabled = enabled;
            txtServerSMPT.Enabled = enabled;
            txtPort.Enabled = enabled;
            txtAdressEmail.Enabled = enabled;
            chkAuthenticationNedded.Enabled = enabled;
            // Runs last, so login and password use the new state. Example: enabled true with the
            // box unchecked leaves them disabled, and checking the box later enables them.
            AdjustCredentials();
        }

        private void AdjustCredentials()
        {
            // Both conditions are needed: in details mode the box may be checked, yet the
            // credentials must stay read-only.
            txtLogin.Enabled = _controlsEnabled && chkAuthenticationNedded.Checked;
            txtPassword.Enabled = _controlsEnabled && chkAuthenticationNedded.Checked;
        }

        private void InitializeComponent()
        {
            layoutControl = new LayoutControl();
            txtServerSMPT = new TextEdit { Name = "txtServerSMPT", Tag = "ServerSMTP" };
            txtPort = new TextEdit { Name = "txtPort", Tag = "Port" };
            txtAdressEmail = new TextEdit { Name = "txtAdressEmail", Tag = "AdressEmail" };
            chkAuthenticationNedded = new CheckEdit { Name = "chkAuthenticationNedded", Text = "Serwer wymaga uwierzytelnienia" };
            txtLogin = new TextEdit { Name = "txtLogin", Tag = "Login" };
            txtPassword = new TextEdit { Name = "txtPassword", Tag = "Password" };
            txtPassword.Properties.PasswordChar = '*';
            SuspendLayout();
            layoutControl.Dock = DockStyle.Fill;
            layoutControl.Name = "layoutControl";
            layoutControlGroup = layoutControl.Root;
            itemServerSMPT = layoutControl.AddItem("Serwer SMTP:", txtServerSMPT);
            itemPort = layoutControl.AddItem("Port:", txtPort);
            itemAdressEmail = layoutControl.AddItem("Adres e-mail:", txtAdressEmail);
            layoutControl.AddItem(string.Empty, chkAuthenticationNedded).TextVisible = false;
            itemLogin = layoutControl.AddItem("Login:", txtLogin);
            itemPassword = layoutControl.AddItem("Hasło:", txtPassword);
            Controls.Add(layoutControl);
            Name = "EmailAccountConfigCommonCtrl";
            Size = new System.Drawing.Size(430, 180);
            ResumeLayout(false);
            AdjustCredentials();
        }
    }
}
