/*
 * Edits an SMTP setting: a name editor plus an e-mail account control built and filled by
 * SmtpSettingAccountControl. The read-only properties return the account control's current values.
 * FillControls loads a setting and leaves the controls untouched for null. ClearControls refills
 * the account control from a new SmtpSetting and then runs the base clearing.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Dratara.Application.Views.StandardView.Common;
using Dratara.Daldefen.Presentation.WindowsForms.Views.Standard.Options.EmailAccountConfig;
using Dratara.Domain.Common.Entities;
using Dratara.Presentation.WindowsForms.StandardView.Core;

namespace Dratara.Presentation.WindowsForms.Common
{
    /// <summary>
    /// Edits an SMTP setting: its name and its account (the e-mail account fields).
    /// </summary>
    public class SmtpSettingEditView : EditView, ISmtpSettingEditView
    {
        private LayoutControl layoutControl;
        private TextEdit txtName;
        private EmailAccountConfigCommonCtrl accountCtrl;

        public SmtpSettingEditView()
        {
            InitializeComponent();
        }

        public void FillControls(SmtpSetting smtpSetting)
        {
            if (smtpSetting == null)
                return;
            txtName.Text = smtpSetting.Name;
            // The same helper fills the account control in the add, edit and details views, so all
            // three show the account fields the same way.
            SmtpSettingAccountControl.Fill(accountCtrl, smtpSetting);
        }

        public string FullName => txtName.Text;
        public string ServerSMTP => accountCtrl.ServerSMPT;
        public string Port => accountCtrl.Port;
        public string EmailAdress => accountCtrl.AdressEmail;
        public bool AuthenticationNeeded => accountCtrl.AuthenticationNedded;
        public string Login => accountCtrl.Login;
        public string Password => accountCtrl.Password;

        public override void ClearControls()
        {
            txtName.Text = string.Empty;
            // A fresh SmtpSetting supplies the reset values for every account field at once.
            SmtpSettingAccountControl.Fill(accountCtrl, new SmtpSetting());
            base.ClearControls();
        }

        private void InitializeComponent()
        {
            txtName = new TextEdit { Name = "txtName", Tag = "Name" };
            accountCtrl = SmtpSettingAccountControl.Create();
            layoutControl = new LayoutControl { Name = "layoutControl", Dock = DockStyle.Fill };
            layoutControl.Root.AddItem("Nazwa:", txtName);
            layoutControl.Root.AddItem(string.Empty, accountCtrl).TextVisible = false;
            Controls.Add(layoutControl);
            layoutControl.BringToFront();
            Name = "SmtpSettingEditView";
            Caption = "Serwer SMTP";
            Size = new Size(460, 290);
        }
    }
}
