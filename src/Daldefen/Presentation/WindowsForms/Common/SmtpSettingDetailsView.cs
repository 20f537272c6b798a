/*
 * Shows an SMTP setting read-only: a name editor and the account control, disabled with
 * SetControlsState(false), both in the inherited layout group. The toolbar gets a button that
 * sends a test message by calling OnTestCommand. OnTestCommand forwards the request only when the
 * events handler implements ISmtpSettingDetailsViewEvents. ClearControls resets the account
 * control from a fresh SmtpSetting.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Dratara.Application.Views.StandardView.Common;
using Dratara.Daldefen.Presentation.WindowsForms.Views.Standard.Options.EmailAccountConfig;
using Dratara.Domain.Common.Entities;
using Dratara.Presentation.WindowsForms.StandardView.Core;

namespace Dratara.Presentation.WindowsForms.Common
{
    /// <summary>
    /// One SMTP setting, read-only, with the test of its account (as the e-mail account details).
    /// </summary>
    public class SmtpSettingDetailsView : DetailsView, ISmtpSettingDetailsView
    {
        private readonly TextEdit txtName;
        private readonly EmailAccountConfigCommonCtrl accountCtrl;

        public SmtpSettingDetailsView()
        {
            txtName = new TextEdit { Name = "txtName" };
            txtName.Properties.ReadOnly = true;
            accountCtrl = SmtpSettingAccountControl.Create();
            accountCtrl.SetControlsState(false);
            layoutControlGroup1.AddItem("Nazwa:", txtName);
            layoutControlGroup1.AddItem(string.Empty, accountCtrl).TextVisible = false;
            // The button's click is routed through OnTestCommand, the same path a caller of that
            // public method takes.
            BarButtonItem btnTest = DetailControlToolbar.AddBarButton("btnTest", "Wyślij wiadomość testową", 2);
            btnTest.ItemClick += (sender, e) => OnTestCommand();
            Name = "SmtpSettingDetailsView";
            PrintButtonVisibility = BarItemVisibility.Never;
        }

        public void FillControls(SmtpSetting smtpSetting)
        {
            if (smtpSetting == null)
                return;
            txtName.Text = smtpSetting.Name;
            SmtpSettingAccountControl.Fill(accountCtrl, smtpSetting);
        }

        /// <summary>
        /// Does nothing when EventsHandler is null or does not implement
        /// ISmtpSettingDetailsViewEvents.
        /// </summary>
        public void OnTestCommand()
        {
            (EventsHandler as ISmtpSettingDetailsViewEvents)?.OnTestCommand();
        }

        public override void ClearControls()
        {
            txtName.Text = string.Empty;
            // Resets the account fields from a new SmtpSetting rather than emptying each field one
            // by one.
            SmtpSettingAccountControl.Fill(accountCtrl, new SmtpSetting());
            base.ClearControls();
        }
    }
}
