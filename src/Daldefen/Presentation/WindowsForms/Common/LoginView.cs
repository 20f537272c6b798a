/*
 * The login dialog: the OK button, or Enter in the password box, calls OnOkCommand, and Cancel
 * calls OnCancelCommand. The login text survives ClearControls, so after a failed attempt only the
 * password has to be typed again.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using Dratara.Application.Views.StandardView;
using Dratara.Presentation.WindowsForms.Core;

namespace Dratara.Presentation.WindowsForms.Common
{
    /// <summary>
    /// The operator's login and password; OK (or Enter) logs in, Cancel leaves.
    /// </summary>
    public class LoginView : DialogView, ILoginView
    {
        private LayoutControl layoutControl;
        private TextEdit txtLogin;
        private TextEdit txtPassword;
        private SimpleButton btnOK;
        private SimpleButton btnCancel;

        public LoginView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// This hides the base property with a typed one. The getter throws InvalidCastException if
        /// the base handler was set to a type that is not an ILoginViewEvents.
        /// </summary>
        public new ILoginViewEvents EventsHandler
        {
            get { return (ILoginViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public string Login
        {
            get { return txtLogin.Text; }
            set { txtLogin.Text = value; }
        }

        public string Password => txtPassword.Text;

        public override void ClearControls()
        {
            // Only the password is cleared; the login stays.
            txtPassword.Text = string.Empty;
            ClearErrors();
        }

        public override void OnLoaded()
        {
            base.OnLoaded();
            // When the login is already filled, for example kept after ClearControls, focus goes
            // straight to the password box.
            ActiveControl = string.IsNullOrEmpty(txtLogin.Text) ? txtLogin : txtPassword;
        }

        /// <summary>
        /// Enter in the password box goes through the same OnOkCommand as the OK button.
        /// </summary>
        private void InitializeComponent()
        {
            txtLogin = new TextEdit { Name = "txtLogin" };
            txtPassword = new TextEdit { Name = "txtPassword" };
            txtPassword.Properties.UseSystemPasswordChar = true;
            layoutControl = new LayoutControl { Name = "layoutControl", Dock = DockStyle.Fill };
            layoutControl.Root.AddItem(new EmptySpaceItem { Size = new Size(380, 40) });
            layoutControl.Root.AddItem("Operator:", txtLogin);
            layoutControl.Root.AddItem("Hasło:", txtPassword);
            layoutControl.Root.AddItem(new EmptySpaceItem());

            btnOK = new SimpleButton { Name = "btnOK", Text = "Zaloguj", Dock = DockStyle.Right, Width = 90 };
            btnCancel = new SimpleButton { Name = "btnCancel", Text = "Anuluj", Dock = DockStyle.Right, Width = 90 };
            var bottomBar = new PanelControl { Name = "bottomBar", Dock = DockStyle.Bottom, Height = 28, BorderStyle = BorderStyles.NoBorder };
            bottomBar.Controls.Add(btnOK);
            bottomBar.Controls.Add(btnCancel);
            Controls.Add(layoutControl);
            Controls.Add(bottomBar);
            lblError.SendToBack();
            Name = "LoginView";
            Caption = "Logowanie";
            Size = new Size(404, 226);

            btnOK.Click += (s, e) => OnOkCommand();
            btnCancel.Click += (s, e) => OnCancelCommand();
            txtPassword.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Enter)
                    OnOkCommand();
            };
        }
    }
}
