/*
 * Exposes an email account's SMTP server, port, address, authentication flag, login and password
 * by forwarding each property to one embedded common control, so callers read and write values
 * only through the view interfaces. FillControls pushes all six values in one call, and the label
 * setters forward captions to the same control. SetCommandState handles command codes 1 and 4
 * itself and passes every other code to the base edit view. The constructor must run
 * InitializeComponent before any forwarding property is used, since those properties dereference
 * the control it creates.
 */
#region Using Directives


using Dratara.Daldefen.Application.Views.StandardView;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Presentation.WindowsForms.StandardView.Core;

using Dratara.Application.Commands;

#endregion Using Directives

namespace Dratara.Daldefen.Presentation.WindowsForms.Views.Standard.Options.EmailAccountConfig
{
    public class EmailAccountConfigEditView : EditView, IEmailAccountConfigEditView, IEmailAccountConfigEditViewEvents
    {
        /// <summary>
        /// Created in InitializeComponent; holds the actual input controls and their values for
        /// every forwarding property below.
        /// </summary>
        private EmailAccountConfigCommonCtrl emailAccountConfigCommonCtrl1;
        /// <summary>
        /// Designer container, released in Dispose when non-null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public EmailAccountConfigEditView()
        {
            InitializeComponent();
        }
        #region IEmailAccountConfigEditView Members

        public string ServerSMPT 
        {
            get
            {
                return this.emailAccountConfigCommonCtrl1.ServerSMPT;
            }
            set
            {
                this.emailAccountConfigCommonCtrl1.ServerSMPT = value;
            }
        }

        public string Port
        {
            get
            {
                return this.emailAccountConfigCommonCtrl1.Port;
            }
            set
            {
                this.emailAccountConfigCommonCtrl1.Port = value;
            }
        }

        public string EmailAdress
        {
            get
            {
                return this.emailAccountConfigCommonCtrl1.AdressEmail;
            }
            set
            {
                this.emailAccountConfigCommonCtrl1.AdressEmail = value;
            }
        }

        public bool AuthenticationNeeded
        {
            get
            {
                return this.emailAccountConfigCommonCtrl1.AuthenticationNedded;
            }
            set
            {
                this.emailAccountConfigCommonCtrl1.AuthenticationNedded = value;
            }
        }

        public string Login
        {
            get
            {
                return this.emailAccountConfigCommonCtrl1.Login;
            }
            set
            {
                this.emailAccountConfigCommonCtrl1.Login = value;
            }
        }

        public string Password
        {
            get
            {
                return this.emailAccountConfigCommonCtrl1.Password;
            }
            set
            {
                this.emailAccountConfigCommonCtrl1.Password = value;
            }
        }

        /// <summary>
        /// Reads and writes the same control property as ServerSMPT, so both names always return
        /// the same value.
        /// </summary>
        public string ServerSMTP
        {
            get
            {
                return this.emailAccountConfigCommonCtrl1.ServerSMPT;
            }
            set
            {
                this.emailAccountConfigCommonCtrl1.ServerSMPT = value;
            }
        }

        public bool AutomaticUpdateEventsMode { get; private set; }

        /// <summary>
        /// The cast throws InvalidCastException if the base holds a handler that does not implement
        /// IEmailAccountConfigEditViewEvents.
        /// </summary>
        public IEmailAccountConfigEditViewEvents EventsHandler
        {
            get
            {
                return (IEmailAccountConfigEditViewEvents)base.EventsHandler;
            }
            set
            {
                base.EventsHandler = value;
            }
        }

        #endregion

        #region IView Members

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // Code 1 is absorbed with no effect, and code 4 enables the common control's inputs
            // whatever commandState says; neither reaches the base handling.
            switch (command.CommandCode)
            {
                case 1:

                    break;
                case 4:
                    emailAccountConfigCommonCtrl1.SetControlsState(true);
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }
        #endregion

        /// <summary>
        /// Assigns through the forwarding properties, so each value lands in the embedded control;
        /// the authentication flag is set before the login and password.
        /// </summary>
        public void FillControls(string serverSMTP, string port, string adressEmail,
                bool authenticationNedded, string login, string password)
        {
            ServerSMPT = serverSMTP;
            Port = port;
            EmailAdress = adressEmail;
            AuthenticationNeeded = authenticationNedded;
            Login = login;
            Password = password;
        }


        #region IEmailAccountConfigEditViewLocalizableElements Members

        /// <summary>
        /// Sets the view's own Name rather than a caption on the embedded control.
        /// </summary>
        public string LabelName
        {
            set
            {
                Name = value;
            }
        }

        public string LabelServerSMPT
        {
            set { this.emailAccountConfigCommonCtrl1.LabelServerSMPT = value; }
        }
        public string LabelPort
        {
            set { this.emailAccountConfigCommonCtrl1.LabelPort = value; }
        }
        public string LabelAdressEmail
        {
            set { this.emailAccountConfigCommonCtrl1.LabelAdressEmail = value; }
        }
        public string LabelLogin
        {
            set { this.emailAccountConfigCommonCtrl1.LabelLogin = value; }
        }

        public string LabelPassword
        {
            set { this.emailAccountConfigCommonCtrl1.LabelPassword = value; }
        }
        public string LabelAuthenticationNedded
        {
            set { this.emailAccountConfigCommonCtrl1.LabelAuthenticationNedded = value; }
        }
        #endregion

        public void OnTestCommand()
        {
           
        }

        /// <summary>
        /// Disposes the designer container only on an explicit dispose, then lets the base release
        /// its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sizes add up to the view height: the 20-pixel error label, the 182-pixel common control
        /// and the 28-pixel button bar give 230. Moving the common control to child index 0 last
        /// makes WinForms dock it after the other controls, so its Fill docking takes only the
        /// space they leave.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.emailAccountConfigCommonCtrl1 = new EmailAccountConfigCommonCtrl();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).BeginInit();
            this.layoutControlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.controlIdExtender.SetControlId(this.btnOK, null);
            this.btnOK.Location = new System.Drawing.Point(252, 2);
            // 
            // btnCancel
            // 
            this.controlIdExtender.SetControlId(this.btnCancel, null);
            this.btnCancel.Location = new System.Drawing.Point(342, 2);
            // 
            // layoutControlBase
            // 
            this.layoutControlBase.AllowCustomizationMenu = false;
            this.controlIdExtender.SetControlId(this.layoutControlBase, null);
            this.layoutControlBase.Location = new System.Drawing.Point(0, 202);
            this.layoutControlBase.Size = new System.Drawing.Size(430, 28);
            this.layoutControlBase.Controls.SetChildIndex(this.btnCancel, 0);
            this.layoutControlBase.Controls.SetChildIndex(this.btnOK, 0);
            // 
            // lblError
            // 
            this.lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblError.Appearance.ImageIndex = 0;
            this.lblError.Size = new System.Drawing.Size(430, 20);
            // 
            // emailAccountConfigCommonCtrl1
            // 
            this.emailAccountConfigCommonCtrl1.AdressEmail = "";
            this.emailAccountConfigCommonCtrl1.AuthenticationNedded = false;
            this.controlIdExtender.SetControlId(this.emailAccountConfigCommonCtrl1, null);
            this.emailAccountConfigCommonCtrl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.emailAccountConfigCommonCtrl1.Location = new System.Drawing.Point(0, 20);
            this.emailAccountConfigCommonCtrl1.Login = "";
            this.emailAccountConfigCommonCtrl1.Name = "emailAccountConfigCommonCtrl1";
            this.emailAccountConfigCommonCtrl1.Password = "";
            this.emailAccountConfigCommonCtrl1.Port = "";
            this.emailAccountConfigCommonCtrl1.ServerSMPT = "";
            this.emailAccountConfigCommonCtrl1.Size = new System.Drawing.Size(430, 182);
            this.emailAccountConfigCommonCtrl1.TabIndex = 1;
            // 
            // EmailAccountConfigEditView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Controls.Add(this.emailAccountConfigCommonCtrl1);
            this.Name = "EmailAccountConfigEditView";
            this.Size = new System.Drawing.Size(430, 230);
            this.Controls.SetChildIndex(this.lblError, 0);
            this.Controls.SetChildIndex(this.layoutControlBase, 0);
            this.Controls.SetChildIndex(this.emailAccountConfigCommonCtrl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).EndInit();
            this.layoutControlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
