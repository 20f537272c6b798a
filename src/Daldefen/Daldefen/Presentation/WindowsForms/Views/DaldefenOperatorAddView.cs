/*
 * Defines a DevExpress Windows Forms form for adding an operator. It collects the name, login,
 * authentication mode with its credentials, scope, linked employee, notification flag and contact
 * details, and exposes each as a property that reads straight from its control. A presenter pushes
 * data in through the Fill methods and localized captions through the setter-only label
 * properties. Control events go through private handlers to the On methods, which call
 * EventsHandler. The _isViewFilled flag, set by FillScopeIdentities, blocks scope-change
 * notifications until the organization list is loaded.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Common;
using Dratara.Infrastructure.DirectoryServices;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Domain.Security.Entities;
using Dratara.Domain.Security.Enumerations;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Daldefen.Application.Views.StandardView;
using Dratara.Daldefen.Domain.Entities;

#endregion

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    /// <summary>
    /// Derives from AddView, which declares the btnOK, btnCancel, layoutControlBase, lblError,
    /// errorProvider and controlIdExtender members that InitializeComponent configures here. This
    /// class declares none of them.
    /// </summary>
    public class DaldefenOperatorAddView : AddView, IDaldefenOperatorAddView, IDaldefenOperatorAddViewEvents
    {
        /// <summary>
        /// Starts false and only FillScopeIdentities sets it, to true. Nothing shown resets it, so
        /// once set, every later scope-combo change is forwarded.
        /// </summary>
        private bool _isViewFilled;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private TextEdit txtPhone;
        private TextEdit txtEmail;
        private TextEdit txtLogin;
        private TextEdit txtName;
        private DevExpress.XtraLayout.LayoutControlItem itemName;
        private DevExpress.XtraLayout.LayoutControlItem itemLogin;
        private DevExpress.XtraEditors.SimpleButton btnSearchDomainUsers;
        private DevExpress.XtraLayout.LayoutControlGroup groupLogin;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlGroup groupAuthenticationSettings;
        private RadioGroup radioAuthenticationMode;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem itemEmail;
        private DevExpress.XtraLayout.LayoutControlItem itemPhone;
        private DevExpress.XtraLayout.LayoutControlGroup groupDescription;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        /// <summary>
        /// Starts disabled in InitializeComponent. Its value member is the ID field and its display
        /// member is Name, so ScopeIdentity yields the selected organization's ID.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit lueScopeIdentity;
        private ImageComboBoxEdit cmbScope;
        /// <summary>
        /// Protected, unlike the other controls, so derived views can reach it. It starts hidden
        /// (LayoutVisibility.Never) and is toggled only by HideRowLevelSecurityIntegrationFields
        /// and ShowRowLevelSecurityIntegrationFields.
        /// </summary>
        protected DevExpress.XtraLayout.LayoutControlGroup groupScopeSettings;
        private DevExpress.XtraLayout.LayoutControlItem itemScope;
        private DevExpress.XtraLayout.LayoutControlItem itemScopeIdentity;
        private DevExpress.XtraLayout.LayoutControlGroup groupDetails;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.MemoEdit txtDescription;
        private DevExpress.XtraLayout.LayoutControlItem itemDescription;
        private DevExpress.XtraEditors.CheckEdit checkEditEmailNotifications;
        private DevExpress.XtraEditors.GridLookUpEdit lueEmployee;
        private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEdit1View;
        private DevExpress.XtraLayout.LayoutControlItem itemEmployee;
        private DevExpress.XtraLayout.LayoutControlItem itemEmailNotifications;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDaldefenId;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnFirstName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnLastName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnGroup;
        private DevExpress.XtraLayout.LayoutControlGroup groupSettings;
        private DevExpress.XtraLayout.LayoutControl layoutControl11;
        private TextEdit txtDomainName;
        private CheckEdit chkSsl;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupAdAuthentication;
        private DevExpress.XtraLayout.LayoutControlItem itemDomainName;
        private DevExpress.XtraLayout.LayoutControlItem itemDomainSsl;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private TextEdit txtPassword;
        private TextEdit txtPasswordConfirmation;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupRacsAuthentication;
        private DevExpress.XtraLayout.LayoutControlItem itemPassword;
        private DevExpress.XtraLayout.LayoutControlItem itemConfirmPassword;
        /// <summary>
        /// Hosts the nested layoutControl11, which holds the domain name box and the SSL check box.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem layoutControlActiveDirectoryAuth;
        /// <summary>
        /// Hosts the nested layoutControl3, which holds the two password boxes.
        /// CustomizeViewToCurrentAuthenticationMode shows it or the Active Directory panel.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem layoutControlRacsAuth;
        private System.ComponentModel.IContainer components = null;

        public DaldefenOperatorAddView()
        {
            // Builds every control and wires the Click and SelectedIndexChanged handlers. The Fill
            // methods and properties rely on these controls, so nothing may touch them before this
            // runs.
            this.InitializeComponent();
        }

        #region Event Handlers

        private void BtnSearchDomainUsersClick(object sender, EventArgs e)
        {
            OnSearchDomainUsersCommand();
        }

        private void RadioAuthenticationModeSelectedIndexChanged(object sender, EventArgs e)
        {
            // Forwards every change of the selection. That includes changes made from code, such
            // as the EditValue assignments in FillActiveDirectoryUser and
            // SetRacsAuthenticationMode.
            OnAuthenticationModeChanged();
        }

        private void CmbScopeSelectedIndexChanged(object sender, EventArgs e)
        {
            // FillScopeTypes sets SelectedIndex to 0, which can raise this event before any
            // organizations are loaded. The flag swallows that event, but only if FillScopeTypes
            // runs before FillScopeIdentities.
            if (_isViewFilled)
                OnScopeTypeChanged();
        }

        #endregion

        #region IView Members

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // Only command code 1 is caught and ignored here; every other code goes to the base
            // handling.
            switch (command.CommandCode)
            {
                case 1:
                    // do nothing
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        #endregion

        #region IAddView Members

        /// <summary>
        /// Resets only the free-text editors. The scope combo, scope identity, employee lookup,
        /// authentication radio and both check boxes keep their current values.
        /// </summary>
        public override void ClearControls()
        {
            txtName.Text = string.Empty;
            txtLogin.Text = string.Empty;
            txtDomainName.Text = string.Empty;
            txtPassword.Text = string.Empty;
            txtPasswordConfirmation.Text = string.Empty;
            txtEmail.Text = string.Empty;
            txtPhone.Text = string.Empty;
            txtDescription.Text = string.Empty;
        }

        /// <summary>
        /// Hands the validation result to the base ShowErrors along with the six controls it may
        /// mark. Each of them carries a Tag assigned in InitializeComponent.
        /// </summary>
        public override void ShowValidatingErrors(ValidationResult validationResult)
        {
            ShowErrors(validationResult,
                txtName,
                txtLogin,
                txtDomainName,
                txtPassword,
                txtDescription,
                lueScopeIdentity);
        }

        #endregion

        #region IOperatorAddView Members

        /// <summary>
        /// Hides the base property behind a typed view. The getter uses an explicit cast, so a
        /// stored handler of another type throws InvalidCastException, while a null stays null and
        /// the On methods then do nothing.
        /// </summary>
        public IOperatorAddViewEvents EventsHandler
        {
            get { return (IOperatorAddViewEvents) base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        #endregion

        #region IOperatorAddView Members

        public void FillControls()
        {
            
        }

        public void FillName(string defaultName)
        {
            // Overwrites whatever is in the name box. FillActiveDirectoryUser replaces it again
            // later if a directory user is picked.
            txtName.Text = defaultName;
        }

        public void FillScopeTypes(IList<ListItem> scopes)
        {
            // Item values are added as int, which the Scope getter converts back to an int through
            // AsIntValue.
            cmbScope.AddItemsFromListItems(scopes, typeof(int), false);
            // Selecting the first entry raises SelectedIndexChanged. See the guard in
            // CmbScopeSelectedIndexChanged.
            cmbScope.SelectedIndex = 0;
        }

        public void FillScopeIdentities(IList<Organization> organizations)
        {
            lueScopeIdentity.Properties.DataSource = organizations;
            // From this point on, changing the scope type notifies
            // EventsHandler.OnScopeTypeChanged.
            _isViewFilled = true;
        }

        public void FillEmployees(IList<Employee> employees)
        {
            // The popup grid lists the DaldefenID, FirstName, LastName and GroupName fields with
            // an auto-filter row. The box displays UserFriendlyName and stores ID.
            lueEmployee.Properties.DataSource = employees;
        }

        public int? EmployeeId
        {
            // EditValue holds the ID member of the chosen Employee, turned into a nullable int
            // through AsNullableIntValue.
            get { return lueEmployee.EditValue.AsNullableIntValue(); }
        }

        public bool EmailNotifications
        {
            // InitializeComponent sets EditValue to true, so notifications are on unless the user
            // clears the box.
            get { return checkEditEmailNotifications.Checked; }
        }

        public void HideRowLevelSecurityIntegrationFields()
        {
            groupScopeSettings.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        #endregion

        #region IOperatorAddView Members

        public string OperatorName
        {
            get { return txtName.Text; }
        }

        public string Login
        {
            get { return txtLogin.Text; }
        }

        /// <summary>
        /// DomainName and DomainSsl are the only data properties with setters. Every other value
        /// property only reads its control.
        /// </summary>
        public string DomainName
        {
            get { return txtDomainName.Text; }
            set { txtDomainName.Text = value; }
        }

        public bool DomainSsl
        {
            get { return chkSsl.Checked; }
            set { chkSsl.Checked = value; }
        }

        public string Password
        {
            get { return txtPassword.Text; }
        }

        public string PasswordConfirmation
        {
            get { return txtPasswordConfirmation.Text; }
        }

        public string Email
        {
            get { return txtEmail.Text; }
        }

        public string Phone
        {
            get { return txtPhone.Text; }
        }

        public string Description
        {
            get { return txtDescription.Text; }
        }

        public int Scope
        {
            get { return cmbScope.EditValue.AsIntValue(); }
        }

        public int? ScopeIdentity
        {
            // Reads the selected organization's ID. ClearLueScopeIdentity sets EditValue to null,
            // which empties the selection.
            get { return lueScopeIdentity.EditValue.AsNullableIntValue(); }
        }

        public void ClearLueScopeIdentity()
        {
            lueScopeIdentity.EditValue = null;
        }

        public void CustomizeViewToCurrentAuthenticationMode(AuthenticationMode authenticationMode)
        {
            // InitializeComponent sets no visibility on either panel, so both show until this
            // runs. A mode other than these two leaves the current visibility as it is.
            switch (authenticationMode)
            {
                case Dratara.Domain.Security.Enumerations.AuthenticationMode.ActiveDirectory:
                    layoutControlActiveDirectoryAuth.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    layoutControlRacsAuth.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    break;
                
                case Dratara.Domain.Security.Enumerations.AuthenticationMode.RACS:
                    layoutControlActiveDirectoryAuth.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    layoutControlRacsAuth.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    break;
            }
        }

        public int AuthenticationMode
        {
            // The radio items carry the values 0 and 1, in the order the Active Directory and RACS
            // options were added. The initial EditValue is 0.
            get { return radioAuthenticationMode.EditValue.AsIntValue(); }
        }

        public void FillActiveDirectoryUser(DirectoryServiceUser directoryServiceUser)
        {
            // Takes the name, SamAccountName and description from the directory entry and
            // overwrites anything typed. The domain name and SSL fields are left untouched.
            txtName.Text = directoryServiceUser.Name;
            txtLogin.Text = directoryServiceUser.SamAccountName;
            txtDescription.Text = directoryServiceUser.Description;

            // Changing the radio value goes through RadioAuthenticationModeSelectedIndexChanged,
            // so the handler learns about the mode switch.
            radioAuthenticationMode.EditValue = (int)Dratara.Domain.Security.Enumerations.AuthenticationMode.ActiveDirectory;
        }

        public void SetRacsAuthenticationMode()
        {
            radioAuthenticationMode.EditValue = (int) Dratara.Domain.Security.Enumerations.AuthenticationMode.RACS;
        }
        
        /// <summary>
        /// Declared virtual, unlike HideRowLevelSecurityIntegrationFields, so a subclass can extend
        /// showing the scope group.
        /// </summary>
        public virtual void ShowRowLevelSecurityIntegrationFields()
        {
            groupScopeSettings.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
        }

        #endregion

        #region IOperatorAddViewEvents Members

        public void OnTestCommand()
        {
            // Each On method uses the null-conditional call, so firing it before a handler is
            // assigned is a no-op and not an exception.
            EventsHandler?.OnTestCommand();
        }

        public void OnSearchDomainUsersCommand()
        {
            EventsHandler?.OnSearchDomainUsersCommand();
        }

        public void OnAuthenticationModeChanged()
        {
            EventsHandler?.OnAuthenticationModeChanged();
        }

        public void OnScopeTypeChanged()
        {
            EventsHandler?.OnScopeTypeChanged();
        }

        #endregion

        #region IOperatorAddView Members

        public void SetControlScopeEnabled(bool enable)
        {
        }

        #endregion

        #region IOperatorAddViewLocalizableElements Members

        public string LabelName
        {
            // The chained assignment gives the layout item's caption and its customization-form
            // text the same string. LabelDomainName, LabelDomainSsl and ButtonSearchText below set
            // only Text.
            set { itemName.Text = itemName.CustomizationFormText = value; }
        }

        public string LabelLogin
        {
            set { itemLogin.Text = itemLogin.CustomizationFormText = value; }
        }

        public string LabelDomainName
        {
            set { itemDomainName.Text = value; }
        }

        public string LabelDomainSsl
        {
            set { itemDomainSsl.Text = value; }
        }

        public string LabelPassword
        {
            set { itemPassword.Text = itemPassword.CustomizationFormText = value; }
        }

        public string LabelConfirmPassword
        {
            set { itemConfirmPassword.Text = itemConfirmPassword.CustomizationFormText = value; }
        }

        public string LabelScope
        {
            set { itemScope.Text = itemScope.CustomizationFormText = value; }
        }

        public string LabelScopeIdentity
        {
            set { itemScopeIdentity.Text = itemScopeIdentity.CustomizationFormText = value; }
        }

        public string LabelEmail
        {
            set { itemEmail.Text = itemEmail.CustomizationFormText = value; }
        }

        public string LabelPhone
        {
            set { itemPhone.Text = itemPhone.CustomizationFormText = value; }
        }

        public string ItemDescriptionText
        {
            set { itemDescription.Text = itemDescription.CustomizationFormText = value; }
        }

        public string GroupDetailsText
        {
            set { groupDetails.Text = groupDetails.CustomizationFormText = value; }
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


        public string GroupPasswordText
        {
            set { }
        }

        public string ButtonSearchText
        {
            set { btnSearchDomainUsers.Text = value; }
        }

        public string RadioOptionDirectoryServiceAuthenticationText
        {
            set
            {
                // Item 0 is the first radio option added in InitializeComponent. The count check
                // skips the write when the item list has been emptied, avoiding an index error.
                if (radioAuthenticationMode.Properties.Items.Count > 0)
                    radioAuthenticationMode.Properties.Items[0].Description = value;
            }
        }

        public string RadioOptionRacsAuthenticationText
        {
            set
            {
                // Item 1 is the second radio option. This needs at least two items; with fewer,
                // the caption is left as is.
                if (radioAuthenticationMode.Properties.Items.Count > 1)
                    radioAuthenticationMode.Properties.Items[1].Description = value;
            }
        }

        public string ComboBoxScopeIdentityNullText
        {
            set { lueScopeIdentity.Properties.NullText = value; }
        }

        public string ComboBoxScopeIdentityColumnNameCaption
        {
            set
            {
                // Column 1 is the Name lookup column and column 0 is ID, so only the visible name
                // header is localized.
                if (lueScopeIdentity.Properties.Columns.Count > 1)
                    lueScopeIdentity.Properties.Columns[1].Caption = value;
            }
        }

        #endregion

        #region IDaldefenUserAddView Members

        public string LabelEmployee
        {
            set { itemEmployee.Text = itemEmployee.CustomizationFormText = value; }
        }

        public string LabelEmailNotifications
        {
            set { itemEmailNotifications.Text = itemEmailNotifications.CustomizationFormText = value; }
        }

        public string ComboBoxEmployeeNullText
        {
            set { lueEmployee.Properties.NullText = value; }
        }

        public string ComboBoxEmployeeGridFirstNameCaption
        {
            // The grid-column captions apply to the employee popup grid set up in
            // gridLookUpEdit1View.
            set { gridColumnFirstName.Caption = value; }
        }

        public string ComboBoxEmployeeGridLastNameCaption
        {
            set { gridColumnLastName.Caption = value; }
        }

        public string ComboBoxEmployeeGridGroupCaption
        {
            set { gridColumnGroup.Caption = value; }
        }

        #endregion

        #region IDaldefenUserStandardViewLocalizableElements Members

        public string GroupSettingsText
        {
            set { groupSettings.Text = groupSettings.CustomizationFormText = value; }
        }

        #endregion

        #region Component Designer generated code

        protected override void Dispose(bool disposing)
        {
            // Disposes the container only when called from Dispose and not from a finalizer, then
            // lets the base release its own resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates every control, then calls BeginInit and SuspendLayout on each initializable
        /// part, sets properties and EndInit/ResumeLayout in the matching order. A control added
        /// here needs its own pair of calls. layoutControl2 fills the form and stacks its groups
        /// vertically: login at 0, authentication at 113, scope at 366, settings at 449, details at
        /// 504 and a one-pixel spacer at 671. groupDescription is registered only as a hidden item.
        /// The final SetChildIndex calls move layoutControl2 to the front of the z-order, after
        /// lblError and layoutControlBase.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DaldefenOperatorAddView));
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.checkEditEmailNotifications = new DevExpress.XtraEditors.CheckEdit();
            this.lueEmployee = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnDaldefenId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnFirstName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnLastName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnGroup = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtDescription = new DevExpress.XtraEditors.MemoEdit();
            this.lueScopeIdentity = new DevExpress.XtraEditors.LookUpEdit();
            this.cmbScope = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.radioAuthenticationMode = new DevExpress.XtraEditors.RadioGroup();
            this.btnSearchDomainUsers = new DevExpress.XtraEditors.SimpleButton();
            this.txtPhone = new DevExpress.XtraEditors.TextEdit();
            this.txtEmail = new DevExpress.XtraEditors.TextEdit();
            this.txtLogin = new DevExpress.XtraEditors.TextEdit();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.groupDescription = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.groupLogin = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemLogin = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.itemEmployee = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupAuthenticationSettings = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupScopeSettings = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemScope = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemScopeIdentity = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupDetails = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemPhone = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemEmail = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemDescription = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.groupSettings = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemEmailNotifications = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControl11 = new DevExpress.XtraLayout.LayoutControl();
            this.txtDomainName = new DevExpress.XtraEditors.TextEdit();
            this.chkSsl = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlGroupAdAuthentication = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemDomainName = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemDomainSsl = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlActiveDirectoryAuth = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            this.txtPassword = new DevExpress.XtraEditors.TextEdit();
            this.txtPasswordConfirmation = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroupRacsAuthentication = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemPassword = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemConfirmPassword = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlRacsAuth = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).BeginInit();
            this.layoutControlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editBottomEmptySpaceItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bottomBarLayoutControlGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditEmailNotifications.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueEmployee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueScopeIdentity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbScope.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioAuthenticationMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLogin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupLogin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemLogin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemEmployee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupAuthenticationSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupScopeSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemScope)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemScopeIdentity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemPhone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemEmailNotifications)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl11)).BeginInit();
            this.layoutControl11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDomainName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSsl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupAdAuthentication)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDomainName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDomainSsl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlActiveDirectoryAuth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).BeginInit();
            this.layoutControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPasswordConfirmation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRacsAuthentication)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemPassword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemConfirmPassword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlRacsAuth)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.btnOK.Appearance.Options.UseBackColor = true;
            this.controlIdExtender.SetControlId(this.btnOK, null);
            this.btnOK.Location = new System.Drawing.Point(324, 2);
            //
            // btnCancel
            //
            this.controlIdExtender.SetControlId(this.btnCancel, null);
            this.btnCancel.Location = new System.Drawing.Point(414, 2);
            //
            // layoutControlBase
            //
            this.layoutControlBase.AllowCustomization = false;
            this.controlIdExtender.SetControlId(this.layoutControlBase, null);
            this.layoutControlBase.Location = new System.Drawing.Point(0, 497);
            this.layoutControlBase.OptionsFocus.AllowFocusTabbedGroups = false;
            this.layoutControlBase.Size = new System.Drawing.Size(502, 28);
            this.layoutControlBase.Controls.SetChildIndex(this.btnCancel, 0);
            this.layoutControlBase.Controls.SetChildIndex(this.btnOK, 0);
            //
            // editBottomEmptySpaceItem
            //
            this.editBottomEmptySpaceItem.Size = new System.Drawing.Size(322, 28);
            //
            // layoutControlItemOk
            //
            this.layoutControlItemOk.Location = new System.Drawing.Point(322, 0);
            //
            // layoutControlItemCancel
            //
            this.layoutControlItemCancel.Location = new System.Drawing.Point(412, 0);
            //
            // bottomBarLayoutControlGroup
            //
            this.bottomBarLayoutControlGroup.Size = new System.Drawing.Size(502, 28);
            //
            // lblError
            //
            this.lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblError.Appearance.ImageIndex = 0;
            this.lblError.Appearance.Options.UseBackColor = true;
            this.lblError.Appearance.Options.UseForeColor = true;
            this.lblError.Appearance.Options.UseImageAlign = true;
            this.lblError.Appearance.Options.UseImageIndex = true;
            this.lblError.Appearance.Options.UseImageList = true;
            this.lblError.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("lblError.ImageOptions.SvgImage")));
            this.lblError.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.lblError.Size = new System.Drawing.Size(502, 20);
            //
            // layoutControl2
            //
            this.controlIdExtender.SetControlId(this.layoutControl2, null);
            this.layoutControl2.Controls.Add(this.checkEditEmailNotifications);
            this.layoutControl2.Controls.Add(this.lueEmployee);
            this.layoutControl2.Controls.Add(this.txtDescription);
            this.layoutControl2.Controls.Add(this.lueScopeIdentity);
            this.layoutControl2.Controls.Add(this.cmbScope);
            this.layoutControl2.Controls.Add(this.radioAuthenticationMode);
            this.layoutControl2.Controls.Add(this.btnSearchDomainUsers);
            this.layoutControl2.Controls.Add(this.txtPhone);
            this.layoutControl2.Controls.Add(this.txtEmail);
            this.layoutControl2.Controls.Add(this.txtLogin);
            this.layoutControl2.Controls.Add(this.txtName);
            this.layoutControl2.Controls.Add(this.layoutControl11);
            this.layoutControl2.Controls.Add(this.layoutControl3);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.groupDescription});
            this.layoutControl2.Location = new System.Drawing.Point(0, 20);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new System.Drawing.Size(502, 477);
            this.layoutControl2.TabIndex = 1;
            this.layoutControl2.Text = "layoutControl2";
            //
            // checkEditEmailNotifications
            //
            this.controlIdExtender.SetControlId(this.checkEditEmailNotifications, null);
            this.checkEditEmailNotifications.EditValue = true;
            this.checkEditEmailNotifications.Location = new System.Drawing.Point(122, 477);
            this.checkEditEmailNotifications.Name = "checkEditEmailNotifications";
            this.checkEditEmailNotifications.Properties.Caption = "";
            this.checkEditEmailNotifications.Size = new System.Drawing.Size(356, 20);
            this.checkEditEmailNotifications.StyleController = this.layoutControl2;
            this.checkEditEmailNotifications.TabIndex = 17;
            //
            // lueEmployee
            //
            this.controlIdExtender.SetControlId(this.lueEmployee, null);
            this.lueEmployee.Location = new System.Drawing.Point(122, 86);
            this.lueEmployee.Name = "lueEmployee";
            this.lueEmployee.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueEmployee.Properties.DisplayMember = "UserFriendlyName";
            this.lueEmployee.Properties.PopupView = this.gridLookUpEdit1View;
            this.lueEmployee.Properties.ValueMember = "ID";
            this.lueEmployee.Size = new System.Drawing.Size(356, 20);
            this.lueEmployee.StyleController = this.layoutControl2;
            this.lueEmployee.TabIndex = 16;
            //
            // gridLookUpEdit1View
            //
            this.gridLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnDaldefenId,
            this.gridColumnFirstName,
            this.gridColumnLastName,
            this.gridColumnGroup});
            this.gridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridLookUpEdit1View.Name = "gridLookUpEdit1View";
            this.gridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridLookUpEdit1View.OptionsView.ShowAutoFilterRow = true;
            this.gridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            //
            // txtDescription
            //
            this.controlIdExtender.SetControlId(this.txtDescription, null);
            this.txtDescription.Location = new System.Drawing.Point(124, 590);
            this.txtDescription.MinimumSize = new System.Drawing.Size(0, 72);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(352, 72);
            this.txtDescription.StyleController = this.layoutControl2;
            this.txtDescription.TabIndex = 15;
            this.txtDescription.Tag = "Description";
            //
            // lueScopeIdentity
            //
            this.controlIdExtender.SetControlId(this.lueScopeIdentity, "ScopeIdentity");
            this.lueScopeIdentity.Enabled = false;
            this.lueScopeIdentity.Location = new System.Drawing.Point(122, 422);
            this.lueScopeIdentity.Name = "lueScopeIdentity";
            this.lueScopeIdentity.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueScopeIdentity.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID", "ID"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name", 80, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lueScopeIdentity.Properties.DisplayMember = "Name";
            this.lueScopeIdentity.Properties.ValueMember = "ID";
            this.lueScopeIdentity.Size = new System.Drawing.Size(356, 20);
            this.lueScopeIdentity.StyleController = this.layoutControl2;
            this.lueScopeIdentity.TabIndex = 14;
            this.lueScopeIdentity.Tag = "ScopeIdentity";
            //
            // cmbScope
            //
            this.controlIdExtender.SetControlId(this.cmbScope, null);
            this.cmbScope.Location = new System.Drawing.Point(122, 394);
            this.cmbScope.Name = "cmbScope";
            this.cmbScope.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbScope.Size = new System.Drawing.Size(356, 20);
            this.cmbScope.StyleController = this.layoutControl2;
            this.cmbScope.TabIndex = 13;
            this.cmbScope.SelectedIndexChanged += new System.EventHandler(this.CmbScopeSelectedIndexChanged);
            //
            // radioAuthenticationMode
            //
            this.controlIdExtender.SetControlId(this.radioAuthenticationMode, null);
            this.radioAuthenticationMode.EditValue = 0;
            this.radioAuthenticationMode.Location = new System.Drawing.Point(5, 139);
            this.radioAuthenticationMode.Name = "radioAuthenticationMode";
            this.radioAuthenticationMode.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.radioAuthenticationMode.Properties.Appearance.Options.UseBackColor = true;
            this.radioAuthenticationMode.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radioAuthenticationMode.Properties.Columns = 1;
            this.radioAuthenticationMode.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "ActiveDirectory authentication"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "RACS authentication")});
            this.radioAuthenticationMode.Size = new System.Drawing.Size(475, 58);
            this.radioAuthenticationMode.StyleController = this.layoutControl2;
            this.radioAuthenticationMode.TabIndex = 12;
            this.radioAuthenticationMode.SelectedIndexChanged += new System.EventHandler(this.RadioAuthenticationModeSelectedIndexChanged);
            //
            // btnSearchDomainUsers
            //
            this.controlIdExtender.SetControlId(this.btnSearchDomainUsers, null);
            this.btnSearchDomainUsers.Location = new System.Drawing.Point(347, 28);
            this.btnSearchDomainUsers.Name = "btnSearchDomainUsers";
            this.btnSearchDomainUsers.Size = new System.Drawing.Size(131, 22);
            this.btnSearchDomainUsers.StyleController = this.layoutControl2;
            this.btnSearchDomainUsers.TabIndex = 11;
            this.btnSearchDomainUsers.Text = "Search";
            this.btnSearchDomainUsers.Click += new System.EventHandler(this.BtnSearchDomainUsersClick);
            //
            // txtPhone
            //
            this.controlIdExtender.SetControlId(this.txtPhone, null);
            this.txtPhone.Location = new System.Drawing.Point(124, 562);
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.Size = new System.Drawing.Size(352, 20);
            this.txtPhone.StyleController = this.layoutControl2;
            this.txtPhone.TabIndex = 7;
            //
            // txtEmail
            //
            this.controlIdExtender.SetControlId(this.txtEmail, null);
            this.txtEmail.Location = new System.Drawing.Point(124, 534);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(352, 20);
            this.txtEmail.StyleController = this.layoutControl2;
            this.txtEmail.TabIndex = 6;
            //
            // txtLogin
            //
            this.controlIdExtender.SetControlId(this.txtLogin, null);
            this.txtLogin.Location = new System.Drawing.Point(122, 58);
            this.txtLogin.Name = "txtLogin";
            this.txtLogin.Size = new System.Drawing.Size(217, 20);
            this.txtLogin.StyleController = this.layoutControl2;
            this.txtLogin.TabIndex = 5;
            this.txtLogin.Tag = "Login";
            //
            // txtName
            //
            this.controlIdExtender.SetControlId(this.txtName, null);
            this.txtName.Location = new System.Drawing.Point(122, 29);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(217, 20);
            this.txtName.StyleController = this.layoutControl2;
            this.txtName.TabIndex = 4;
            this.txtName.Tag = "Name";
            //
            // groupDescription
            //
            this.groupDescription.CustomizationFormText = "Description";
            this.groupDescription.Location = new System.Drawing.Point(0, 0);
            this.groupDescription.Name = "groupDescription";
            this.groupDescription.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.groupDescription.Size = new System.Drawing.Size(394, 110);
            this.groupDescription.Text = "Description";
            //
            // layoutControlGroup1
            //
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.groupLogin,
            this.groupAuthenticationSettings,
            this.groupScopeSettings,
            this.groupDetails,
            this.emptySpaceItem1,
            this.groupSettings});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(485, 672);
            this.layoutControlGroup1.TextVisible = false;
            //
            // groupLogin
            //
            this.groupLogin.CustomizationFormText = "Login";
            this.groupLogin.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemName,
            this.layoutControlItem1,
            this.itemLogin,
            this.emptySpaceItem3,
            this.itemEmployee});
            this.groupLogin.Location = new System.Drawing.Point(0, 0);
            this.groupLogin.Name = "groupLogin";
            this.groupLogin.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.groupLogin.Size = new System.Drawing.Size(485, 113);
            this.groupLogin.Text = "Login";
            //
            // itemName
            //
            this.itemName.AppearanceItemCaption.Options.UseFont = true;
            this.itemName.Control = this.txtName;
            this.itemName.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.itemName.CustomizationFormText = "Name:";
            this.itemName.FillControlToClientArea = false;
            this.itemName.Location = new System.Drawing.Point(0, 0);
            this.itemName.MinSize = new System.Drawing.Size(97, 28);
            this.itemName.Name = "itemName";
            this.itemName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemName.Size = new System.Drawing.Size(340, 30);
            this.itemName.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemName.Text = "Name:";
            this.itemName.TextSize = new System.Drawing.Size(103, 13);
            //
            // layoutControlItem1
            //
            this.layoutControlItem1.Control = this.btnSearchDomainUsers;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(340, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem1.Size = new System.Drawing.Size(139, 30);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            //
            // itemLogin
            //
            this.itemLogin.AppearanceItemCaption.Options.UseFont = true;
            this.itemLogin.Control = this.txtLogin;
            this.itemLogin.CustomizationFormText = "Login:";
            this.itemLogin.Location = new System.Drawing.Point(0, 30);
            this.itemLogin.Name = "itemLogin";
            this.itemLogin.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemLogin.Size = new System.Drawing.Size(340, 28);
            this.itemLogin.Text = "Login:";
            this.itemLogin.TextSize = new System.Drawing.Size(103, 13);
            //
            // emptySpaceItem3
            //
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(340, 30);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(139, 28);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            //
            // itemEmployee
            //
            this.itemEmployee.Control = this.lueEmployee;
            this.itemEmployee.Location = new System.Drawing.Point(0, 58);
            this.itemEmployee.Name = "itemEmployee";
            this.itemEmployee.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemEmployee.Size = new System.Drawing.Size(479, 28);
            this.itemEmployee.TextSize = new System.Drawing.Size(103, 13);
            //
            // groupAuthenticationSettings
            //
            this.groupAuthenticationSettings.CustomizationFormText = "Authentication Settings";
            this.groupAuthenticationSettings.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlActiveDirectoryAuth,
            this.layoutControlRacsAuth});
            this.groupAuthenticationSettings.Location = new System.Drawing.Point(0, 113);
            this.groupAuthenticationSettings.Name = "groupAuthenticationSettings";
            this.groupAuthenticationSettings.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.groupAuthenticationSettings.Size = new System.Drawing.Size(485, 253);
            this.groupAuthenticationSettings.Text = "Authentication Settings";
            //
            // layoutControlItem2
            //
            this.layoutControlItem2.Control = this.radioAuthenticationMode;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(0, 62);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(54, 62);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(479, 62);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            //
            // groupScopeSettings
            //
            this.groupScopeSettings.CustomizationFormText = "groupScopeSettings";
            this.groupScopeSettings.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemScope,
            this.itemScopeIdentity});
            this.groupScopeSettings.Location = new System.Drawing.Point(0, 366);
            this.groupScopeSettings.Name = "groupScopeSettings";
            this.groupScopeSettings.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.groupScopeSettings.Size = new System.Drawing.Size(485, 83);
            this.groupScopeSettings.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            //
            // itemScope
            //
            this.itemScope.Control = this.cmbScope;
            this.itemScope.CustomizationFormText = "Scope:";
            this.itemScope.Location = new System.Drawing.Point(0, 0);
            this.itemScope.Name = "itemScope";
            this.itemScope.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemScope.Size = new System.Drawing.Size(479, 28);
            this.itemScope.Text = "Scope:";
            this.itemScope.TextSize = new System.Drawing.Size(103, 13);
            //
            // itemScopeIdentity
            //
            this.itemScopeIdentity.Control = this.lueScopeIdentity;
            this.itemScopeIdentity.CustomizationFormText = "Scope Identity:";
            this.itemScopeIdentity.Location = new System.Drawing.Point(0, 28);
            this.itemScopeIdentity.Name = "itemScopeIdentity";
            this.itemScopeIdentity.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemScopeIdentity.Size = new System.Drawing.Size(479, 28);
            this.itemScopeIdentity.Text = "Scope Identity:";
            this.itemScopeIdentity.TextSize = new System.Drawing.Size(103, 13);
            //
            // groupDetails
            //
            this.groupDetails.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemPhone,
            this.itemEmail,
            this.itemDescription});
            this.groupDetails.Location = new System.Drawing.Point(0, 504);
            this.groupDetails.Name = "groupDetails";
            this.groupDetails.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.groupDetails.Size = new System.Drawing.Size(485, 167);
            this.groupDetails.Text = " General";
            //
            // itemPhone
            //
            this.itemPhone.Control = this.txtPhone;
            this.itemPhone.CustomizationFormText = "Phone:";
            this.itemPhone.Location = new System.Drawing.Point(0, 28);
            this.itemPhone.Name = "itemPhone";
            this.itemPhone.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemPhone.Size = new System.Drawing.Size(475, 28);
            this.itemPhone.Text = "Phone:";
            this.itemPhone.TextSize = new System.Drawing.Size(103, 13);
            //
            // itemEmail
            //
            this.itemEmail.Control = this.txtEmail;
            this.itemEmail.CustomizationFormText = "Email:";
            this.itemEmail.Location = new System.Drawing.Point(0, 0);
            this.itemEmail.Name = "itemEmail";
            this.itemEmail.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemEmail.Size = new System.Drawing.Size(475, 28);
            this.itemEmail.Text = "Email:";
            this.itemEmail.TextSize = new System.Drawing.Size(103, 13);
            //
            // itemDescription
            //
            this.itemDescription.Control = this.txtDescription;
            this.itemDescription.Location = new System.Drawing.Point(0, 56);
            this.itemDescription.Name = "itemDescription";
            this.itemDescription.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDescription.Size = new System.Drawing.Size(475, 80);
            this.itemDescription.TextSize = new System.Drawing.Size(103, 13);
            //
            // emptySpaceItem1
            //
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 671);
            this.emptySpaceItem1.MinSize = new System.Drawing.Size(1, 1);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(485, 1);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            //
            // groupSettings
            //
            this.groupSettings.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemEmailNotifications});
            this.groupSettings.Location = new System.Drawing.Point(0, 449);
            this.groupSettings.Name = "groupSettings";
            this.groupSettings.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.groupSettings.Size = new System.Drawing.Size(485, 55);
            //
            // itemEmailNotifications
            //
            this.itemEmailNotifications.Control = this.checkEditEmailNotifications;
            this.itemEmailNotifications.Location = new System.Drawing.Point(0, 0);
            this.itemEmailNotifications.Name = "itemEmailNotifications";
            this.itemEmailNotifications.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemEmailNotifications.Size = new System.Drawing.Size(479, 28);
            this.itemEmailNotifications.TextSize = new System.Drawing.Size(103, 13);
            //
            // layoutControl11
            //
            this.controlIdExtender.SetControlId(this.layoutControl11, null);
            this.layoutControl11.Controls.Add(this.txtDomainName);
            this.layoutControl11.Controls.Add(this.chkSsl);
            this.layoutControl11.Location = new System.Drawing.Point(6, 202);
            this.layoutControl11.Name = "layoutControl11";
            this.layoutControl11.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(-1487, 59, 1232, 785);
            this.layoutControl11.Root = this.layoutControlGroupAdAuthentication;
            this.layoutControl11.Size = new System.Drawing.Size(473, 76);
            this.layoutControl11.TabIndex = 13;
            this.layoutControl11.Text = "layoutControl1";
            //
            // txtDomainName
            //
            this.controlIdExtender.SetControlId(this.txtDomainName, null);
            this.txtDomainName.Location = new System.Drawing.Point(108, 14);
            this.txtDomainName.Name = "txtDomainName";
            this.txtDomainName.Size = new System.Drawing.Size(351, 20);
            this.txtDomainName.StyleController = this.layoutControl11;
            this.txtDomainName.TabIndex = 4;
            this.txtDomainName.Tag = "DomainName";
            //
            // chkSsl
            //
            this.controlIdExtender.SetControlId(this.chkSsl, null);
            this.chkSsl.Location = new System.Drawing.Point(108, 42);
            this.chkSsl.Name = "chkSsl";
            this.chkSsl.Properties.Caption = "";
            this.chkSsl.Size = new System.Drawing.Size(351, 20);
            this.chkSsl.StyleController = this.layoutControl11;
            this.chkSsl.TabIndex = 5;
            //
            // layoutControlGroupAdAuthentication
            //
            this.layoutControlGroupAdAuthentication.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupAdAuthentication.GroupBordersVisible = false;
            this.layoutControlGroupAdAuthentication.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemDomainName,
            this.itemDomainSsl});
            this.layoutControlGroupAdAuthentication.Name = "layoutControlGroupAdAuthentication";
            this.layoutControlGroupAdAuthentication.Size = new System.Drawing.Size(473, 76);
            this.layoutControlGroupAdAuthentication.TextVisible = false;
            //
            // itemDomainName
            //
            this.itemDomainName.Control = this.txtDomainName;
            this.itemDomainName.Location = new System.Drawing.Point(0, 0);
            this.itemDomainName.Name = "itemDomainName";
            this.itemDomainName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDomainName.Size = new System.Drawing.Size(453, 28);
            this.itemDomainName.TextSize = new System.Drawing.Size(82, 13);
            //
            // itemDomainSsl
            //
            this.itemDomainSsl.Control = this.chkSsl;
            this.itemDomainSsl.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.itemDomainSsl.CustomizationFormText = "itemChkSsl";
            this.itemDomainSsl.Location = new System.Drawing.Point(0, 28);
            this.itemDomainSsl.Name = "itemDomainSsl";
            this.itemDomainSsl.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDomainSsl.Size = new System.Drawing.Size(453, 28);
            this.itemDomainSsl.Text = "itemSsl";
            this.itemDomainSsl.TextSize = new System.Drawing.Size(82, 13);
            //
            // layoutControlActiveDirectoryAuth
            //
            this.layoutControlActiveDirectoryAuth.Control = this.layoutControl11;
            this.layoutControlActiveDirectoryAuth.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlActiveDirectoryAuth.CustomizationFormText = "layoutControlItemAd";
            this.layoutControlActiveDirectoryAuth.Location = new System.Drawing.Point(0, 62);
            this.layoutControlActiveDirectoryAuth.Name = "layoutControlActiveDirectoryAuth";
            this.layoutControlActiveDirectoryAuth.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.layoutControlActiveDirectoryAuth.Size = new System.Drawing.Size(479, 82);
            this.layoutControlActiveDirectoryAuth.Text = "layoutControlItemAd";
            this.layoutControlActiveDirectoryAuth.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlActiveDirectoryAuth.TextVisible = false;
            //
            // layoutControl3
            //
            this.controlIdExtender.SetControlId(this.layoutControl3, null);
            this.layoutControl3.Controls.Add(this.txtPassword);
            this.layoutControl3.Controls.Add(this.txtPasswordConfirmation);
            this.layoutControl3.Location = new System.Drawing.Point(6, 284);
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.Root = this.layoutControlGroupRacsAuthentication;
            this.layoutControl3.Size = new System.Drawing.Size(473, 76);
            this.layoutControl3.TabIndex = 14;
            this.layoutControl3.Text = "layoutControl3";
            //
            // txtPassword
            //
            this.controlIdExtender.SetControlId(this.txtPassword, null);
            this.txtPassword.Location = new System.Drawing.Point(129, 14);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.RegExpMaskManager));
            this.txtPassword.Properties.MaskSettings.Set("allowBlankInput", true);
            this.txtPassword.Properties.MaskSettings.Set("mask", "\\w?+\\S?+");
            this.txtPassword.Properties.UseSystemPasswordChar = true;
            this.txtPassword.Size = new System.Drawing.Size(330, 20);
            this.txtPassword.StyleController = this.layoutControl3;
            this.txtPassword.TabIndex = 9;
            this.txtPassword.Tag = "Password";
            //
            // txtPasswordConfirmation
            //
            this.controlIdExtender.SetControlId(this.txtPasswordConfirmation, null);
            this.txtPasswordConfirmation.Location = new System.Drawing.Point(129, 42);
            this.txtPasswordConfirmation.Name = "txtPasswordConfirmation";
            this.txtPasswordConfirmation.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.RegExpMaskManager));
            this.txtPasswordConfirmation.Properties.MaskSettings.Set("allowBlankInput", true);
            this.txtPasswordConfirmation.Properties.MaskSettings.Set("mask", "\\w?+\\S?+");
            this.txtPasswordConfirmation.Properties.UseSystemPasswordChar = true;
            this.txtPasswordConfirmation.Size = new System.Drawing.Size(330, 20);
            this.txtPasswordConfirmation.StyleController = this.layoutControl3;
            this.txtPasswordConfirmation.TabIndex = 10;
            //
            // layoutControlGroupRacsAuthentication
            //
            this.layoutControlGroupRacsAuthentication.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupRacsAuthentication.GroupBordersVisible = false;
            this.layoutControlGroupRacsAuthentication.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemPassword,
            this.itemConfirmPassword});
            this.layoutControlGroupRacsAuthentication.Name = "layoutControlGroupRacsAuthentication";
            this.layoutControlGroupRacsAuthentication.Size = new System.Drawing.Size(473, 76);
            this.layoutControlGroupRacsAuthentication.TextVisible = false;
            //
            // itemPassword
            //
            this.itemPassword.AppearanceItemCaption.Options.UseFont = true;
            this.itemPassword.Control = this.txtPassword;
            this.itemPassword.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.itemPassword.CustomizationFormText = "Password:";
            this.itemPassword.Location = new System.Drawing.Point(0, 0);
            this.itemPassword.Name = "itemPassword";
            this.itemPassword.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemPassword.Size = new System.Drawing.Size(453, 28);
            this.itemPassword.TextSize = new System.Drawing.Size(103, 13);
            //
            // itemConfirmPassword
            //
            this.itemConfirmPassword.AppearanceItemCaption.Options.UseFont = true;
            this.itemConfirmPassword.Control = this.txtPasswordConfirmation;
            this.itemConfirmPassword.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.itemConfirmPassword.CustomizationFormText = "Confirm password:";
            this.itemConfirmPassword.Location = new System.Drawing.Point(0, 28);
            this.itemConfirmPassword.Name = "itemConfirmPassword";
            this.itemConfirmPassword.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemConfirmPassword.Size = new System.Drawing.Size(453, 28);
            this.itemConfirmPassword.TextSize = new System.Drawing.Size(103, 13);
            //
            // layoutControlRacsAuth
            //
            this.layoutControlRacsAuth.Control = this.layoutControl3;
            this.layoutControlRacsAuth.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlRacsAuth.CustomizationFormText = "layoutControlItemRacs";
            this.layoutControlRacsAuth.Location = new System.Drawing.Point(0, 144);
            this.layoutControlRacsAuth.Name = "layoutControlRacsAuth";
            this.layoutControlRacsAuth.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.layoutControlRacsAuth.Size = new System.Drawing.Size(479, 82);
            this.layoutControlRacsAuth.Text = "layoutControlItemRacs";
            this.layoutControlRacsAuth.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlRacsAuth.TextVisible = false;
            //
            // gridColumnDaldefenId
            //
            this.gridColumnDaldefenId.Caption = "DALDEFEN ID";
            this.gridColumnDaldefenId.FieldName = "DaldefenID";
            this.gridColumnDaldefenId.Name = "gridColumnDaldefenId";
            this.gridColumnDaldefenId.Visible = true;
            this.gridColumnDaldefenId.VisibleIndex = 0;
            //
            // gridColumnFirstName
            //
            this.gridColumnFirstName.Caption = "First Name";
            this.gridColumnFirstName.FieldName = "FirstName";
            this.gridColumnFirstName.Name = "gridColumnFirstName";
            this.gridColumnFirstName.Visible = true;
            this.gridColumnFirstName.VisibleIndex = 1;
            //
            // gridColumnLastName
            //
            this.gridColumnLastName.Caption = "Last Name";
            this.gridColumnLastName.FieldName = "LastName";
            this.gridColumnLastName.Name = "gridColumnLastName";
            this.gridColumnLastName.Visible = true;
            this.gridColumnLastName.VisibleIndex = 2;
            //
            // gridColumnGroup
            //
            this.gridColumnGroup.Caption = "Group Name";
            this.gridColumnGroup.FieldName = "GroupName";
            this.gridColumnGroup.Name = "gridColumnGroup";
            this.gridColumnGroup.Visible = true;
            this.gridColumnGroup.VisibleIndex = 3;
            //
            // DaldefenOperatorAddView
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Controls.Add(this.layoutControl2);
            this.Name = "DaldefenOperatorAddView";
            this.ParentHeight = 525;
            this.ParentWidth = 502;
            this.Size = new System.Drawing.Size(502, 525);
            this.Controls.SetChildIndex(this.layoutControlBase, 0);
            this.Controls.SetChildIndex(this.lblError, 0);
            this.Controls.SetChildIndex(this.layoutControl2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).EndInit();
            this.layoutControlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.editBottomEmptySpaceItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bottomBarLayoutControlGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditEmailNotifications.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueEmployee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueScopeIdentity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbScope.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioAuthenticationMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLogin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupLogin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemLogin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemEmployee)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupAuthenticationSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupScopeSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemScope)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemScopeIdentity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemPhone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemEmail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemEmailNotifications)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl11)).EndInit();
            this.layoutControl11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtDomainName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSsl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupAdAuthentication)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDomainName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDomainSsl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlActiveDirectoryAuth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).EndInit();
            this.layoutControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPasswordConfirmation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRacsAuthentication)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemPassword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemConfirmPassword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlRacsAuth)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
