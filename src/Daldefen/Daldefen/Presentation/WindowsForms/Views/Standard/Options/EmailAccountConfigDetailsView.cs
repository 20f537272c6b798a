/*
 * Details view for email account settings that delegates all field display to one embedded common
 * control. FillControls copies the supplied values into that control, ClearControls resets them,
 * and the Label setters pass captions through to it. The edit and test commands are forwarded to
 * the events handler, which is stored in the base class and cast to the email-specific interface.
 * When the view loads, the delete and print toolbar buttons are hidden.
 */
using DevExpress.XtraBars;
using Dratara.Application.Commands;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using System;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Application.Views.StandardView;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views.Standard.Options
{
    public partial class EmailAccountConfigDetailsView : DetailsView, IEmailAccountConfigDetailsView 
    {
        public EmailAccountConfigDetailsView()
        {
            InitializeComponent();
        }       

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // Code 1 is matched but left alone, and code 4 drives the edit button. Any other code
            // changes nothing here.
            switch (command.CommandCode)
            {
                case 1:
                    break;
                case 4:
                    DetailControlToolbar.btnEdit.Enabled = base.IsEnabled(commandState);
                    break;
            }
        }


        /// <summary>
        /// Values are written as given, with the port kept as a string, and no validation happens
        /// at this layer.
        /// </summary>
        public void FillControls(string serverSMTP, string port, string adressEmail, bool authenticationNedded, string login, string password)
        {
            emailAccountConfigCommonCtrl.ServerSMPT = serverSMTP;
            emailAccountConfigCommonCtrl.Port = port;
            emailAccountConfigCommonCtrl.AdressEmail = adressEmail;
            emailAccountConfigCommonCtrl.AuthenticationNedded = authenticationNedded;
            emailAccountConfigCommonCtrl.Login = login;
            emailAccountConfigCommonCtrl.Password = password;
        }

        public override void OnEditCommand()
        {
            // With no handler assigned, the command is silently ignored.
            EventsHandler?.OnEditCommand();
        }

        public void OnTestCommand()
        {
            EventsHandler?.OnTestCommand();
        }

        public void SetControlsDisabled()
        {
            // Only the embedded control's state is changed; the toolbar is not touched.
            emailAccountConfigCommonCtrl.SetControlsState(false);
        }

        public override void ClearControls()
        {
            // Each field goes back to the same empty or false value it is given at design time.
            emailAccountConfigCommonCtrl.ServerSMPT = string.Empty;
            emailAccountConfigCommonCtrl.Port = string.Empty;
            emailAccountConfigCommonCtrl.AdressEmail = string.Empty;
            emailAccountConfigCommonCtrl.AuthenticationNedded = false;
            emailAccountConfigCommonCtrl.Login = string.Empty;
            emailAccountConfigCommonCtrl.Password = string.Empty;
        }

        /// <summary>
        /// These are write-only pass-throughs, so captions can be set but not read back from the
        /// view.
        /// </summary>
        public string LabelName { set { emailAccountConfigCommonCtrl.LabelName = value; } }
        public string LabelServerSMPT { set { emailAccountConfigCommonCtrl.LabelServerSMPT = value; } }
        public string LabelPort { set { emailAccountConfigCommonCtrl.LabelPort = value; } }
        public string LabelAdressEmail { set { emailAccountConfigCommonCtrl.LabelAdressEmail = value; } }
        public string LabelAuthenticationNedded { set { emailAccountConfigCommonCtrl.LabelAuthenticationNedded = value; } }
        public string LabelLogin { set { emailAccountConfigCommonCtrl.LabelLogin = value; } }
        public string LabelPassword { set { emailAccountConfigCommonCtrl.LabelPassword = value; } }      


        private void EmailAccountConfigDetailsView_Load(object sender, EventArgs e)
        {
            // Both buttons are hidden on every load of this view, whatever the base class shows by
            // default.
            DeleteButtonVisibility = BarItemVisibility.Never;
            PrintButtonVisibility = BarItemVisibility.Never;
        }

        /// <summary>
        /// This hides the base property. Reading it throws InvalidCastException if the stored
        /// handler does not implement the email interface, and a value assigned here must implement
        /// IDetailsViewEvents.
        /// </summary>
        public new IEmailAccountConfigDetailsViewEvents EventsHandler
        {
            get { return (IEmailAccountConfigDetailsViewEvents)base.EventsHandler; }
            set { base.EventsHandler = (IDetailsViewEvents)value; }
        }
    }
}
