/*
 * Backs the operator edit form: a presenter fills the controls through the Fill methods, reads the
 * user's input back through the getter properties and sets captions through the Label and Text
 * setters. Changes to the authentication radio group and the scope combo reach EventsHandler only
 * after FillControls has run, so values set during the first fill raise no presenter calls. A
 * failure in the authentication-mode handler is kept in _lastErrorMessage and shown again when the
 * Save command state is set. Until CustomizeViewToCurrentAuthenticationMode or the scope show/hide
 * methods are called, the layout keeps its designer visibility.
 */
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Extensions;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Common;
using Dratara.Domain.Core.Entities;
using Dratara.Domain.Security.Entities;
using Dratara.Domain.Security.Enumerations;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Daldefen.Application.Views.StandardView;
using Dratara.Daldefen.Domain.Entities;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using Dratara.Presentation.WindowsForms.Core;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    public partial class DaldefenOperatorEditView : EditView, IDaldefenOperatorEditView
    {
        #region Members
        /// <summary>
        /// Stays false until the first FillControls call and is never set back to false here. It
        /// gates both selection-change handlers, so the EditValue assignments in the first
        /// FillControls do not forward to the events handler, while those in any later call do.
        /// </summary>
        private bool _isViewFilled;
        /// <summary>
        /// Holds the message of the last failed authentication-mode change, or empty after a
        /// successful one; null until the first change.
        /// </summary>
        private string _lastErrorMessage;
        #endregion
	      
        #region Constructors
        public DaldefenOperatorEditView()
        {
            // InitializeComponent must come first because it creates lueEmployee; subscribing
            // before it would dereference a null field.
            InitializeComponent();
            InitializeEventHandlers();
        }
        #endregion 

        #region Local methods

        private void InitializeEventHandlers()
        {
            // The designer gives the employee lookup a Delete button, and this handler gives that
            // button its clearing behaviour.
            lueEmployee.Properties.ButtonClick += LueEmployeePropertiesButtonClick;
        }

        private void TxtPasswordEnter(object sender, EventArgs e)
        {
            // Entering the password box empties both boxes, so the stored password loaded by
            // FillControls is never partly edited, and the user must retype both password and
            // confirmation.
            txtPassword.Text = string.Empty;
            txtPasswordConfirmation.Text = string.Empty;
        }

        private void RadioAuthenticationModeSelectedIndexChanged(object sender, EventArgs e)
        {
            // Ignored before FillControls; see _isViewFilled.
            if (_isViewFilled)
                OnAuthenticationModeChanged();
        }

        private void CmbScopesSelectedIndexChanged(object sender, EventArgs e)
        {
            if (_isViewFilled)
                OnScopeTypeChanged();
        }

        private void LueEmployeePropertiesButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Only the Delete button is handled; the Combo button keeps its normal popup. Clearing
            // EditValue makes EmployeeId return null.
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
                lueEmployee.EditValue = null;
        }

        #endregion

        #region Overrided methods

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // Edit returns without calling the base method, so this view leaves the Edit command
            // state as it is.
            switch (command.CommandCode)
            {
                case CommandCode.Edit:
                    break;
                case CommandCode.Save:
                    {
                        // Display error letter error provider messages
                        if (!string.IsNullOrEmpty(_lastErrorMessage))
                            ShowError(_lastErrorMessage);
                        // Any pending authentication-mode error is shown before the base call. The
                        // ID box is made read-only after it, so the ID stays read-only whatever
                        // the base call sets.
                        base.SetCommandState(command, commandState);
                        txtID.Properties.ReadOnly = true;
                        break;
                    }
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        /// <summary>
        /// Clears all controls on view 
        /// </summary>
        public override void ClearControls()
        {
            // Only these six boxes are cleared; password, domain, SSL, authentication mode, scope,
            // scope identity, employee and notification values keep their contents.
            txtID.Text = string.Empty;
            txtName.Text = string.Empty;
            txtLogin.Text = string.Empty;
            txtEmail.Text = string.Empty;
            txtPhone.Text = string.Empty;
            txtDescription.Text = string.Empty;
        }

        public override void ShowValidatingErrors(ValidationResult validationResult)
        {
            // Only these six controls are passed to ShowErrors, so email, phone, confirmation and
            // the SSL box are not among the targets for validation errors.
            ShowErrors(validationResult, new Control[] { txtName, txtLogin, txtDomainName, txtPassword, txtDescription, lueScopeIdentity });
        } 
        #endregion

        #region Implemetation of IOperatorView

        public new IOperatorEditViewEvents EventsHandler
        {
            // The explicit cast throws InvalidCastException if the base holds a handler of another
            // type; a null handler comes back as null.
            get { return (IOperatorEditViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }
        

        /// <summary>
        /// Clear lue Scope Identity(after cancel and after edit)
        /// </summary>
        public void ClearLueScopeIdentity()
        {
            lueScopeIdentity.EditValue = null;
        }

        /// <summary>
        /// Customize controls authentication mode
        /// </summary>
        /// <param name="authenticationMode">Current authentication mode</param>
        public void CustomizeViewToCurrentAuthenticationMode(AuthenticationMode authenticationMode)
        {
            // Only the two known modes are handled; any other value leaves both panels as they
            // were. Since the designer sets no visibility on either item, both panels show until
            // this runs.
            switch (authenticationMode)
            {
                case Dratara.Domain.Security.Enumerations.AuthenticationMode.ActiveDirectoryAuthentication:
                    layoutControlActiveDirectoryAuth.Visibility = LayoutVisibility.Always;
                    layoutControlRacsAuth.Visibility = LayoutVisibility.Never;
                    break;
                case Dratara.Domain.Security.Enumerations.AuthenticationMode.RacsAuthentication:
                    layoutControlActiveDirectoryAuth.Visibility = LayoutVisibility.Never;
                    layoutControlRacsAuth.Visibility = LayoutVisibility.Always;
                    break;
            }
        }

        /// <summary>
        /// Fill controls
        /// </summary>
        /// <param name="systemOperator">Stores all operator controls</param>
        public void FillControls(Operator systemOperator)
        {
            // A null operator leaves the controls untouched but still marks the view as filled.
            if (systemOperator != null)
            {
                txtID.Text = systemOperator.ID.ToString();
                txtName.Text = systemOperator.Name;

                // Copying the stored password into both boxes makes them match, so an unchanged
                // password passes a confirmation check.
                txtPassword.Text = txtPasswordConfirmation.Text = systemOperator.Password;
                txtDomainName.Text = systemOperator.DomainName;
                // The radio items carry the values 0 (ActiveDirectory) and 1 (RACS), so this value
                // selects the item whose value equals it.
                radioAuthenticationMode.EditValue = systemOperator.ActiveAuthenticationMode;

                txtLogin.Text = systemOperator.Login;
                txtEmail.Text = systemOperator.Email;
                txtPhone.Text = systemOperator.Phone;
                txtDescription.Text = systemOperator.Description;

                cmbScopes.EditValue = systemOperator.Scope;
                lueScopeIdentity.EditValue = systemOperator.ScopeIdentity;
            }
            _isViewFilled = true;
        }
        /// <summary>
        /// Fill control ComboBoxScopes
        /// </summary>
        public void FillScopeTypes(IList<ListItem> scopes)
        {
            cmbScopes.AddItemsFromListItems(scopes, typeof(int), false);
        }

        /// <summary>
        /// Fill control LueScopeIdentity
        /// </summary>
        public void FillScopeIdentities(IList<Organization> organizations)
        {
            lueScopeIdentity.Properties.DataSource = organizations;
        }

        public void FillEmployees(IList<Employee> employees)
        {
            lueEmployee.Properties.DataSource = employees;
        }

        public void FillAdditionalParameters(Employee employee, bool emailNotifications)
        {
            // The lookup's ValueMember is "ID", so the employee is selected by its ID; null clears
            // the selection.
            if (employee == null)
                lueEmployee.EditValue = null;
            else
                lueEmployee.EditValue = employee.ID;
            checkEditEmailNotifications.EditValue = emailNotifications;
        }

        /// <summary>
        /// Gets employee id from form
        /// </summary>
        /// <returns>Selected employee</returns>
        public int? EmployeeId => ConversionHelper.AsNullableIntValue(lueEmployee.EditValue);

        /// <summary>
        /// Unlike EmployeeId, this reads Checked, so it is a plain bool with no null state.
        /// </summary>
        public bool EmailNotifications => checkEditEmailNotifications.Checked;

        public void HideRowLevelSecurityIntegrationFields()
        {
            // Hides the scope and scope identity rows; the designer already starts this group
            // hidden.
            groupScopeSettings.Visibility = LayoutVisibility.Never;
        }

        #endregion

        #region Implemetation of IOperatorEditView

        /// <summary>
        /// Operator name
        /// </summary>
        public string OperatorName
        {
            get
            {
                return txtName.Text;
            }
        }

        /// <summary>
        /// Operator login
        /// </summary>
        public string Login
        {
            get
            {
                return txtLogin.Text;
            }
        }

        /// <summary>
        /// Operator domain name
        /// </summary>
        public string DomainName
        {
            get
            {
                return txtDomainName.Text;
            }
            set
            {
                txtDomainName.Text = value;
            }
        }

        /// <summary>
        /// Operator domain name ssl
        /// </summary>
        public bool DomainSsl
        {
            get
            {
                return chkSsl.Checked;
            }
            set
            {
                chkSsl.Checked = value;
            }
        }

        /// <summary>
        /// Operator password
        /// </summary>
        public string Password
        {
            get
            {
                return txtPassword.Text;
            }
        }

        /// <summary>
        /// Operator password confirmation
        /// </summary>
        public string PasswordConfirmation
        {
            get
            {
                return txtPasswordConfirmation.Text;
            }
        }

        /// <summary>
        /// Operator email
        /// </summary>
        public string Email
        {
            get
            {
                return txtEmail.Text;
            }
        }

        /// <summary>
        /// Operator phone
        /// </summary>
        public string Phone
        {
            get
            {
                return txtPhone.Text;
            }
        }

        /// <summary>
        /// Operator description
        /// </summary>
        public string Description
        {
            get
            {
                return txtDescription.Text;
            }
        }

        /// <summary>
        /// Operator scope
        /// </summary>
        public int Scope
        {
            get
            {
                // Reads the combo's EditValue, filled with int-typed items by FillScopeTypes.
                return ConversionHelper.AsIntValue(cmbScopes.EditValue);
            }
        }

        /// <summary>
        /// Operator scope identity
        /// </summary>
        public int? ScopeIdentity
        {
            get
            {
                return ConversionHelper.AsNullableIntValue(lueScopeIdentity.EditValue);
            }
        }

        /// <summary>
        /// Operator authenticationMode
        /// </summary>
        public int AuthenticationMode
        {
            get
            {
                // Returns the selected radio item's value: 0 for the ActiveDirectory option and 1
                // for the RACS option, as set up in the designer.
                return ConversionHelper.AsIntValue(radioAuthenticationMode.EditValue);
            }
        }

        /// <summary>
        /// Shows in PresentationControls row level security integration fields 
        /// </summary>
        public virtual void ShowRowLevelSecurityIntegrationFields()
        {
            // Virtual so a derived view can change how these fields are shown.
            groupScopeSettings.Visibility = LayoutVisibility.Always;
        }

        /// <summary>
        /// Raised when test button is pressed
        /// </summary>
        public void  OnTestCommand()
        {
            // With no handler attached the test command does nothing.
            if (EventsHandler != null)
                 EventsHandler.OnTestCommand();
        }

        /// <summary>
        /// Raised when authentication mode is chanched
        /// </summary>
        public void OnAuthenticationModeChanged()
        {
            // Any exception from the handler is caught. Its message is stored and shown, and the
            // early return keeps the error visible. For example, if the handler throws with
            // message "M", the error label shows "M", and it is shown again on the next Save
            // command state.
            try
            {
                EventsHandler.OnAuthenticationModeChanged();
            }
            catch (Exception e)
            {
                _lastErrorMessage = e.Message;
                ShowError(_lastErrorMessage);
                return;
            }
            // A successful change clears the stored message, so a later Save no longer shows the
            // old error.
            _lastErrorMessage = string.Empty;
            HideError();
        }

        /// <summary>
        /// Raised when scope type is changed
        /// </summary>
        public void OnScopeTypeChanged()
        {
            // No handler means no call.
            if (EventsHandler != null)
                EventsHandler.OnScopeTypeChanged();
        }

        public void SetControlScopeEnabled(bool enabled)
        {
            // Disables only the scope combo; the scope identity lookup stays editable.
            cmbScopes.Enabled = enabled;
        }
        #endregion

        #region Implementation of IOperatorViewLocalizableElements

        /// <summary>
        /// The chained assignment writes the same caption to both the visible text and the
        /// customization form text.
        /// </summary>
        public string LabelName { set { itemName.CustomizationFormText = itemName.Text = value; } }
        public string LabelLogin { set { itemLogin.CustomizationFormText = itemLogin.Text = value; } }
        /// <summary>
        /// Both domain captions set only the visible text.
        /// </summary>
        public string LabelDomainName { set { itemDomainName.Text = value;} }
        public string LabelDomainSsl { set { itemDomainSsl.Text = value; } }
        public string LabelPassword { set { itemPassword.CustomizationFormText = itemPassword.Text = value; } }
        public string LabelConfirmPassword { set { itemConfirmPassword.CustomizationFormText = itemConfirmPassword.Text = value; } }
        public string LabelEmail { set { itemEmail.CustomizationFormText = itemEmail.Text = value; } }
        public string LabelPhone { set { itemPhone.CustomizationFormText = itemPhone.Text = value; } }
        public string LabelScope { set { itemScope.CustomizationFormText = itemScope.Text = value; } }
        public string LabelScopeIdentity { set { itemScopeIdentity.CustomizationFormText = itemScopeIdentity.Text = value; } }
        public string GroupDetailsText { set { groupDetails.CustomizationFormText = groupDetails.Text = value; } }
        public string LabelDescription { set { itemDescription.CustomizationFormText = itemDescription.Text = value; } }
        public string RadioOptionDirectoryServiceAuthenticationText
        {
            set
            {
                // The designer adds two items: index 0 is the ActiveDirectory option and index 1
                // the RACS option. The count checks skip the write if the items are missing.
                if (radioAuthenticationMode.Properties.Items.Count > 0)
                    radioAuthenticationMode.Properties.Items[0].Description = value;
            }
        }
        public string RadioOptionRacsAuthenticationText
        {
            set
            {
                if (radioAuthenticationMode.Properties.Items.Count > 1)
                    radioAuthenticationMode.Properties.Items[1].Description = value;
            }
        }
        public string GroupLoginText { set { groupLogin.CustomizationFormText = groupLogin.Text = value; } }
        public string GroupAuthenticationSettingsText { set { groupAuthenticationSettings.CustomizationFormText = groupAuthenticationSettings.Text = value; } }
        public string GroupScopeSettingsText { set { groupScopeSettings.CustomizationFormText = groupScopeSettings.Text = value; } }
        public string ComboBoxScopeIdentityNullText { set { lueScopeIdentity.Properties.NullText = value; } }
        public string ComboBoxScopeIdentityColumnNameCaption
        {
            set
            {
                // Index 1 is the "Name" column; index 0 is the ID column, whose caption is not set
                // here.
                if (lueScopeIdentity.Properties.Columns.Count > 1)
                    lueScopeIdentity.Properties.Columns[1].Caption = value;
            }
        }

        public string LabelEmployee { set { itemEmployee.CustomizationFormText = itemEmployee.Text = value; } }
        public string LabelEmailNotifications { set { itemEmailNotifications.CustomizationFormText = itemEmailNotifications.Text = value; } }
        public string ComboBoxEmployeeNullText { set => lueEmployee.Properties.NullText = value; }
        /// <summary>
        /// These set the first name, last name and group columns; the DALDEFEN ID column keeps its
        /// designer caption.
        /// </summary>
        public string ComboBoxEmployeeGridFirstNameCaption { set => gridColumnFirstName.Caption = value; }
        public string ComboBoxEmployeeGridLastNameCaption { set => gridColumnLastName.Caption = value; }
        public string ComboBoxEmployeeGridGroupCaption { set => gridColumnGroup.Caption = value; }
        /// <summary>
        /// The assignment order differs from the other setters, but both properties still get the
        /// same value.
        /// </summary>
        public string GroupSettingsText { set { groupSettings.Text = groupSettings.CustomizationFormText = value; } }
        #endregion
    }
}
