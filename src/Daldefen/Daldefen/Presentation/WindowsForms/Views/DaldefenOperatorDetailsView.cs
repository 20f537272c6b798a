/*
 * Shows one security operator in a details view where every field is display-only, and passes
 * toolbar actions on to an events handler. The constructor works on top of the designer layout: it
 * hides the blocked flag, adds a password-change toolbar button and disables the
 * authentication-mode radio group. The Load handler then makes the child controls read-only. The
 * caller pushes data in through FillControls, FillAdditionalParameters and FillScope, sets every
 * caption through write-only properties, and shows or hides the Active Directory and scope
 * sections. The password button's enabled state comes from both ChangePasswordButtonEnabled and
 * SetCommandState.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Dratara.Application.Commands;
using Dratara.Application.Views;
using Dratara.Application.Views.StandardView;
using Dratara.Application.Views.StandardView.Common;
using Dratara.Domain.Security.Entities;
using Dratara.Domain.Security.Enumerations;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.Core;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Daldefen.Application.Views.StandardView;
using Dratara.Daldefen.Presentation.WindowsForms.Properties;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
	public partial class DaldefenOperatorDetailsView : DetailsView, IDaldefenOperatorDetailsView
	{
        /// <summary>
        /// Created once in the constructor and then shared by SetCommandState,
        /// ChangePasswordButtonEnabled and the caption and glyph setters.
        /// </summary>
        private readonly BarItem _passwordChangeBarItem;

		/// <summary>
		/// InitializeComponent must run first, because every control touched below is created
		/// there.
		/// </summary>
		public DaldefenOperatorDetailsView()
        {
			InitializeComponent();

            // Hidden both as a layout item and as a control, yet FillControls still writes the
            // operator's Blocked value into it.
            itemBlocked.Visibility = LayoutVisibility.Never;
            checkBlocked.Visible = false;

            _passwordChangeBarItem = DetailControlToolbar.AddBarButton("bPasswordChange",
                "Change password", 4, null);
		    _passwordChangeBarItem.SetSvgImage(StandardCommands.PasswordChange);
            // This handler is the only path from the toolbar button to OnPasswordChangeCommand.
            _passwordChangeBarItem.ItemClick += PasswordChangeBarItemItemClick;

            // The authentication mode is display-only here; FillControls sets its value.
            radioAuthenticationMode.Enabled = false;
		}

        void PasswordChangeBarItemItemClick(object sender, ItemClickEventArgs e)
        {
            OnPasswordChangeCommand();
        }

        /// <summary>
        /// Wired to Load in the designer, so the read-only switch runs after the designer's own
        /// property setup.
        /// </summary>
        private void OperatorDetailControlLoad(object sender, System.EventArgs e)
        {
            SetControlsEditMode();
        }

		private void SetControlsEditMode()
		{
            this.SetChildrenReadOnly(true);
		}

		/// <summary>
		/// PasswordChange is handled entirely here and never reaches the base class, Refresh is
		/// ignored, and New goes to the base class before the local tweaks.
		/// </summary>
		public override void SetCommandState(ICommand command, CommandState commandState)
		{
			switch(command.CommandCode)
			{
                case (int)StandardCommands.PasswordChange:
                    // The state cannot enable the button that the authentication mode disabled.
                    _passwordChangeBarItem.Enabled = IsEnabled(commandState) && _passwordChangeBarItem.Enabled;
                    _passwordChangeBarItem.Visibility = IsVisible(commandState);
                    // Tag holds a bool that is false only for CommandState.Invisible.
                    _passwordChangeBarItem.Tag = (commandState != CommandState.Invisible);

                    // The ID box is locked again and the print button hidden after each
                    // PasswordChange or New command.
                    txtID.Properties.ReadOnly = true;
                    DetailControlToolbar.btnPrint.Visibility = BarItemVisibility.Never;
					break;

				case (int)StandardCommands.DetailsControlNew:
					base.SetCommandState(command, commandState);
					txtID.Properties.ReadOnly = true;
					DetailControlToolbar.btnPrint.Visibility = BarItemVisibility.Never;
					break;

				// The base class never sees Refresh, so its default handling for that command does
				// not run.
				case (int)StandardCommands.DetailsControlRefresh:
					break;

				default:
					base.SetCommandState(command, commandState);
					break;
			}
		}

		/// <summary>
		/// Only these six text boxes are emptied; domain name, SSL, employee, scope, blocked and
		/// notification controls keep their previous values.
		/// </summary>
		public override void ClearControls()
		{
			txtID.Text = string.Empty;
			txtName.Text = string.Empty;
            txtLogin.Text = string.Empty;
			txtEmail.Text = string.Empty;
			txtPhone.Text = string.Empty;
			txtDescription.Text = string.Empty;
		}

        /// <summary>
        /// The getter casts the base handler, so a handler of any other type set on the base class
        /// throws here, while null passes through as null.
        /// </summary>
        public IOperatorDetailsViewEvents EventsHandler
        {
            get { return (IOperatorDetailsViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public bool DomainSsl
        {
            set { chkSsl.Checked = value; }
        }

        /// <summary>
        /// Any other enum value leaves the Active Directory section's visibility unchanged.
        /// </summary>
        public void CustomizeViewToCurrentAuthenticationMode(AuthenticationMode authenticationMode)
        {
            switch (authenticationMode)
            {
                case AuthenticationMode.ActiveDirectory:
                    layoutControlActiveDirectoryAuth.Visibility = LayoutVisibility.Always;
                    break;
                case AuthenticationMode.RACS:
                    layoutControlActiveDirectoryAuth.Visibility = LayoutVisibility.Never;
                    break;
            }
        }

        public void FillControls(Operator systemOperator)
        {
            // A null operator leaves the current contents in place rather than clearing them.
            if (systemOperator == null)
                return;

            txtID.Text = systemOperator.ID.ToString();
            txtName.Text = systemOperator.Name;
            txtLogin.Text = systemOperator.Login;
            txtDomainName.Text = systemOperator.DomainName;
            checkBlocked.EditValue = systemOperator.Blocked;
            txtEmail.Text = systemOperator.Email;
            txtPhone.Text = systemOperator.Phone;
            txtDescription.Text = systemOperator.Description;
            radioAuthenticationMode.EditValue = systemOperator.ActiveAuthenticationMode;
        }

        public void FillAdditionalParameters(string employee, bool emailNotifications)
        {
            txtEmployee.Text = employee;
            checkEmailNotifications.Checked = emailNotifications;
        }

	    public void FillScope(string scopeType, string scopeIdentity)
	    {
	        txtScope.Text = scopeType;
	        txtScopeIdentity.Text = scopeIdentity;
	    }

	    /// <summary>
	    /// The scope group starts hidden in the designer; only these two methods change that.
	    /// </summary>
	    public void ShowRowLevelSecurityIntegrationFields()
	    {
	        groupScopeSettings.Visibility = LayoutVisibility.Always;
	    }
	    public void HideRowLevelSecurityIntegrationFields()
	    {
	        groupScopeSettings.Visibility = LayoutVisibility.Never;
	    }

	    /// <summary>
	    /// This and ButtonChangePasswordGlyph write the same Glyph, so whichever runs last decides
	    /// the image.
	    /// </summary>
	    public void SetPasswordChangeBarItemImage()
	    {
            _passwordChangeBarItem.Glyph = Resources.change_password_t_16x16;
	    }

	    /// <summary>
	    /// SetCommandState ANDs its state with this flag. After this is set to false, only another
	    /// call here can turn the button back on.
	    /// </summary>
	    public void ChangePasswordButtonEnabled(bool enabled)
	    {
	        _passwordChangeBarItem.Enabled = enabled;
	    }

	    /// <summary>
	    /// Does nothing when no events handler is attached.
	    /// </summary>
	    public void OnTestCommand()
	    {
	        if (EventsHandler != null)
	            EventsHandler.OnTestCommand();
	    }

	    public void OnPasswordChangeCommand()
	    {
	        if (EventsHandler != null)
	            EventsHandler.OnPasswordChangeCommand();
	    }

	    public string ButtonChangePasswordText
        {
            set { _passwordChangeBarItem.Caption = value; }
        }

        public Image ButtonChangePasswordGlyph
        {
            set { _passwordChangeBarItem.Glyph = value; }
        }

        /// <summary>
        /// Each label setter writes the same text to the visible caption and to the
        /// customization-form text.
        /// </summary>
        public string LabelName
        {
            set { itemName.Text = itemName.CustomizationFormText = value; }
        }

        public string LabelLogin
        {
            set { itemLogin.Text = itemLogin.CustomizationFormText = value; }
        }

        public string LabelDomainName
        {
            set { itemDomainName.Text = itemDomainName.CustomizationFormText = value; }
        }

        public string LabelDomainSsl
        {
            // Unlike the other label setters, this one changes only the visible caption.
            set { itemDomainSsl.Text = value; }
        }

        public string LabelBlocked
        {
            set { itemBlocked.Text = itemBlocked.CustomizationFormText = value; }
        }

        public string LabelEmail
        {
            set { itemEmail.Text = itemEmail.CustomizationFormText = value; }
        }

        public string LabelPhone
        {
            set { itemPhone.Text = itemPhone.CustomizationFormText = value; }
        }

        public string LabelScope
        {
            set { itemScope.Text = itemScope.CustomizationFormText = value; }
        }

        public string LabelScopeIdentity
        {
            set { itemScopeIdentity.Text = itemScopeIdentity.CustomizationFormText = value; }
        }

        public string LabelDescriptionText
        {
            set { itemDescription.Text = itemDescription.CustomizationFormText = value; }
        }
        

        public string GroupDetailsText
        {
            set { detailsGroup.Text = detailsGroup.CustomizationFormText = value; }
        }

        public string GroupLoginText
        {
            set { groupLogin.Text = groupLogin.CustomizationFormText = value; }
        }

        public string GroupAuthenticationSettingsText
        {
            set { groupAuthenticationSettings.Text = groupAuthenticationSettings.CustomizationFormText = value; }
        }

        public string GroupScopeSettingsText
        {
            set { groupScopeSettings.Text = groupScopeSettings.CustomizationFormText = value; }
        }

        /// <summary>
        /// Item 0 is the Active Directory option from the designer; the count check stops a missing
        /// item from throwing.
        /// </summary>
        public string RadioOptionActiveDirectoryAuthenticationText
        {
            set
            {
                if (radioAuthenticationMode.Properties.Items.Count > 0)
                    radioAuthenticationMode.Properties.Items[0].Description = value;
            }
        }

        /// <summary>
        /// Item 1 is the RACS option, which needs at least two items.
        /// </summary>
        public string RadioOptionRacsAuthenticationText
        {
            set
            {
                if (radioAuthenticationMode.Properties.Items.Count > 1)
                    radioAuthenticationMode.Properties.Items[1].Description = value;
            }
        }

        public string LabelEmployee
        {
            set { itemEmployee.Text = itemEmployee.CustomizationFormText = value; }
        }

        /// <summary>
        /// The caption sits next to the check box, whose own caption is empty in the designer.
        /// </summary>
        public string LabelEmailNotifications
        {
            set { itemEmailNotifications.Text = itemEmailNotifications.CustomizationFormText = value; }
        }

        /// <summary>
        /// Titles the group that holds the email-notification check box.
        /// </summary>
        public string GroupSettingsText
        {
            set { groupSettings.Text = groupSettings.CustomizationFormText = value; }
        }
    }
}
