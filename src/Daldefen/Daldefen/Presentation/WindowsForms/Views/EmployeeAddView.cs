/*
 * Implements the employee add form as a DevExpress layout. A general block holds identity fields
 * and a group lookup, and below it a tabbed area holds contact, employment, remote-work, consent
 * and description editors plus five embedded child list views. A presenter works through
 * IEmployeeAddView: it fills the lookups, sets captions through write-only Label and Group
 * properties, pushes defaults in, and reads entered values back through getters that convert raw
 * editor values. When any child list's add button is clicked, AdjustSilentSave raises validation
 * and then a silent save through EventsHandler. If the employee is created, it locks the core
 * identity fields and hands the new employee id to every child list.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Daldefen.Application.Views.StandardView;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Domain.Security.Entities;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    public partial class EmployeeAddView : AddView, IEmployeeAddView
    {
        /// <summary>
        /// The designer adds every editor to this control's Controls collection, with
        /// layoutControlGroup1 as its root. Moving an editor to another tab therefore means
        /// changing layout items and groups, not the control tree.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.TextEdit txtEmail;
        private DevExpress.XtraEditors.TextEdit txtLastName;
        private DevExpress.XtraEditors.TextEdit txtFirstName;
        private DevExpress.XtraEditors.PictureEdit pictureEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem itemFirstName;
        private DevExpress.XtraLayout.LayoutControlItem itemLastName;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem9;
        private LayoutControlItem layoutControlItem11;
        private LayoutControlItem layoutControlItem10;
        private EmptySpaceItem emptySpaceItem3;
        private LayoutControlItem layoutControlItem9;
        private LayoutControlItem layoutControlItem12;
        /// <summary>
        /// The designer gives this editor the mask ([A-Za-z0-9])* with placeholders off, so typed
        /// input, and therefore DaldefenID, is limited to ASCII letters and digits.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtDaldefenID;
        private DevExpress.XtraLayout.LayoutControlItem itemDaldefenID;
        private DevExpress.XtraLayout.LayoutControlGroup groupGeneral;
        private DevExpress.XtraEditors.DateEdit dateEditRelease;
        private DevExpress.XtraEditors.DateEdit dateEditEmployment;
        private DevExpress.XtraEditors.LookUpEdit lueCalendar;
        private DevExpress.XtraEditors.LookUpEdit lueGroup;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem itemGroup;
        private DevExpress.XtraLayout.LayoutControlItem itemCalendar;
        /// <summary>
        /// Holds eleven tab pages in designer order, starting with the authentication-factor page
        /// and ending with remote-work options. TabDetailsSelectedIndex reports positions in that
        /// order, so reordering pages changes the indices the presenter sees. Contact info is the
        /// page selected at start.
        /// </summary>
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup groupContactInfo;
        private DevExpress.XtraLayout.LayoutControlItem itemEmail;
        private DevExpress.XtraLayout.LayoutControlGroup groupEmploymentHistory;
        private DevExpress.XtraLayout.LayoutControlItem itemReleaseDate;
        private DevExpress.XtraLayout.LayoutControlItem itemEmploymentDate;
        private DevExpress.XtraLayout.LayoutControlGroup groupDescription;
        private DevExpress.XtraEditors.MemoEdit txtDescription;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.TextEdit textPhone;
        private DevExpress.XtraLayout.LayoutControlItem itemPhone;
        private DevExpress.XtraEditors.MemoEdit txtAccessToPersonDataFor;
        private DevExpress.XtraEditors.CheckEdit chxAcceptationOfProcessingPersonalData;
        private DevExpress.XtraEditors.TextEdit txtAddress;
        private DevExpress.XtraEditors.TextEdit txtCity;
        private DevExpress.XtraEditors.TextEdit txtCityCode;
        private DevExpress.XtraLayout.LayoutControlGroup groupAccessToPersonalData;
        private DevExpress.XtraLayout.LayoutControlItem itemAcceptationOfProcessingPersonalData;
        private DevExpress.XtraLayout.LayoutControlItem itemAccessToPersonDataFor;
        private DevExpress.XtraLayout.LayoutControlItem itemCityCode;
        private DevExpress.XtraLayout.LayoutControlItem itemCity;
        private DevExpress.XtraLayout.LayoutControlItem itemAddress;
        private DevExpress.XtraEditors.DateEdit dateBirthday;
        private DevExpress.XtraLayout.LayoutControlItem itemBirthday;
        private DevExpress.XtraLayout.LayoutControlGroup groupAuthenticationFactor;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        /// <summary>
        /// Each of the five embedded list views fills a whole tab page on its own, which is why
        /// they share one location and size in the designer.
        /// </summary>
        private EmployeeWorkNormListView employeeWorkNormListView;
        private DevExpress.XtraLayout.LayoutControlGroup groupWorkNorm;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private EmployeeCalendarListView employeeCalendarListView;
        private EmployeeCardListView employeeCardListView1;
        private DevExpress.XtraLayout.LayoutControlGroup groupCalendars;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        /// <summary>
        /// The designer gives this lookup two buttons, Combo first and Delete second.
        /// LueOperatorPropertiesButtonClick tests for the Delete kind, and
        /// ComboBoxOperatorClearButtonText addresses that button by index 1.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit lueOperator;
        private DevExpress.XtraLayout.LayoutControlGroup groupRemoteManagement;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem itemOperator;
        private DevExpress.XtraEditors.TextEdit txtPersonalIdentityNumber;
        private DevExpress.XtraLayout.LayoutControlItem itemPersonalIdentityNumber;
        private EmployeeSubordinateAssignedListView employeeSubordinateAssignedListView;
        private EmployeeManagerAssignedListView employeeManagerAssignedListView;
        private DevExpress.XtraLayout.LayoutControlGroup groupManagers;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlGroup groupSubordinates;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.TextEdit txtPersonalIdentityNumber1;
        private DevExpress.XtraLayout.LayoutControlItem itemPersonalIdentityNumber1;
        private DevExpress.XtraEditors.CheckEdit remoteWorkConsent;
        private DevExpress.XtraEditors.TextEdit txtExternalSystemID;
        private DevExpress.XtraEditors.DateEdit remoteWorkStatementDateFromDateEdit;
        private DevExpress.XtraEditors.ComboBoxEdit remoteWorkTypeComboBox;
        private DevExpress.XtraEditors.TextEdit remoteWorkAddressTextEdit;
        private DevExpress.XtraLayout.LayoutControlGroup groupRemoteWorkOptions;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem externalSystemID;
        private DevExpress.XtraLayout.LayoutControlItem remoteWorkStatementDateFrom;
        private DevExpress.XtraLayout.LayoutControlItem remoteWorkType;
        private DevExpress.XtraLayout.LayoutControlItem remoteWorkAddress;

        /// <summary>
        /// InitializeComponent must run first, because it creates the child views whose Load events
        /// are hooked next. The calendar item is hidden after that, so FillCalendars and
        /// LabelCalendar still act on an editor the user never sees.
        /// </summary>
        public EmployeeAddView()
        {
            InitializeComponent();
            // Each add-button subscription is deferred to that child's own Load event. The five
            // lines follow one pattern, so a new child list needs a matching Load handler here.
            employeeCardListView1.Load += employeeCardListView1_Load;
            employeeWorkNormListView.Load += employeeWorkNormListView_Load;
            employeeCalendarListView.Load += employeeCalendarListView_Load;
            employeeManagerAssignedListView.Load += employeeManagerAssignedListView_Load;
            employeeSubordinateAssignedListView.Load += employeeSubordinateAssignedListView_Load;
            itemCalendar.Visibility = LayoutVisibility.Never;
        }

        /// <summary>
        /// Runs when the card list loads and routes its add-button clicks to AdjustSilentSave
        /// through the handler below. The four Load handlers that follow do the same for their own
        /// lists.
        /// </summary>
        private void employeeCardListView1_Load(object sender, EventArgs e)
        {
            employeeCardListView1.AddButtonClickEventHandler += EmployeeCardListView1_AddButtonClickEventHandler;
        }

        private void employeeWorkNormListView_Load(object sender, EventArgs e)
        {
            employeeWorkNormListView.AddButtonClickEventHandler += EmployeeWorkNormListView_AddButtonClickEventHandler;
        }

        private void employeeCalendarListView_Load(object sender, EventArgs e)
        {
            employeeCalendarListView.AddButtonClickEventHandler += EmployeeCalendarListView_AddButtonClickEventHandler;
        }

        private void employeeManagerAssignedListView_Load(object sender, EventArgs e)
        {
            employeeManagerAssignedListView.AddButtonClickEventHandler += EmployeeManagerAssignedListView_AddButtonClickEventHandler;
        }

        private void employeeSubordinateAssignedListView_Load(object sender, EventArgs e)
        {
            employeeSubordinateAssignedListView.AddButtonClickEventHandler += EmployeeSubordinateAssignedListView_AddButtonClickEventHandler;
        }

        /// <summary>
        /// Nothing in this class assigns these three properties. AdjustSilentSave reads them right
        /// after raising the validate and save commands, so their values come from whoever handles
        /// IEmployeeAddViewEvents during those calls.
        /// </summary>
        public bool IsDataValidated { get; set; }

        public bool EmployeeWasCreated { get; set; }

        public int LastAddedEmployeeId { get; set; }

        /// <summary>
        /// All five add handlers do the same thing: a click on any child list first tries to save
        /// the employee. Only after that save do the children receive LastAddedEmployeeId as their
        /// MasterEmployeeId.
        /// </summary>
        private void EmployeeCardListView1_AddButtonClickEventHandler()
        {
            AdjustSilentSave();
        }

        private void EmployeeWorkNormListView_AddButtonClickEventHandler()
        {
            AdjustSilentSave();
        }

        private void EmployeeCalendarListView_AddButtonClickEventHandler()
        {
            AdjustSilentSave();
        }

        private void EmployeeManagerAssignedListView_AddButtonClickEventHandler()
        {
            AdjustSilentSave();
        }


        private void EmployeeSubordinateAssignedListView_AddButtonClickEventHandler()
        {
            AdjustSilentSave();
        }

        /// <summary>
        /// Order matters: validation is raised first, and the save is raised only when
        /// IsDataValidated is true afterwards. isAttachView ends up true only when both
        /// IsDataValidated and EmployeeWasCreated are true. For example, if validation passes but
        /// EmployeeWasCreated stays false, every child gets CanAdd false.
        /// </summary>
        private void AdjustSilentSave()
        {
            OnValidateExecuteCommand();
            bool isAttachView;

            if (IsDataValidated)
            {
                OnExecuteSilentSaveCommand();
                if (EmployeeWasCreated)
                {
                    isAttachView = true;
                    // Once the employee exists, Cancel is hidden and DaldefenID, both names and
                    // the group become read-only. Nothing in this class turns these settings back.
                    ButtonCancelVisible = false;
                    txtDaldefenID.Properties.ReadOnly = true;
                    txtFirstName.Properties.ReadOnly = true;
                    txtLastName.Properties.ReadOnly = true;
                    lueGroup.Properties.ReadOnly = true;
                }
                else
                    isAttachView = false;
            }
            else
            {
                isAttachView = false;
            }

            // All five children get the same CanAdd value and master id, even when validation or
            // the save fails. In that case MasterEmployeeId receives whatever LastAddedEmployeeId
            // already holds, which is 0 until something sets it.
            employeeCardListView1.CanAdd = isAttachView; 
            employeeCardListView1.MasterEmployeeId = LastAddedEmployeeId;

            employeeWorkNormListView.CanAdd = isAttachView; 
            employeeWorkNormListView.MasterEmployeeId = LastAddedEmployeeId;

            employeeCalendarListView.CanAdd = isAttachView;
            employeeCalendarListView.MasterEmployeeId = LastAddedEmployeeId;

            employeeManagerAssignedListView.CanAdd = isAttachView;
            employeeManagerAssignedListView.MasterEmployeeId = LastAddedEmployeeId;

            employeeSubordinateAssignedListView.CanAdd = isAttachView;
            employeeSubordinateAssignedListView.MasterEmployeeId = LastAddedEmployeeId;
        }

        /// <summary>
        /// Only the Delete button clears the selection. Setting EditValue to null makes the lookup
        /// show its NullText, and OperatorID then converts a null value.
        /// </summary>
        private void LueOperatorPropertiesButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                lueOperator.EditValue = null;
            }
        }

        /// <summary>
        /// Command code 1 returns without reaching the base, so this view never changes that
        /// command's state. Every other code goes through the base implementation.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case 1: return;
                default: base.SetCommandState(command, commandState); break;
            }
        }

        #region IAddView Members

        /// <summary>
        /// Text editors get empty strings, while lookups, dates, both ID editors and the picture
        /// get null, so they show NullText where one is set. Phone, city code, city, address,
        /// birthday, consent and remote-work editors are not touched here.
        /// </summary>
        public override void ClearControls()
        {
            txtDaldefenID.Text = string.Empty;
            txtFirstName.Text = string.Empty;
            txtLastName.Text = string.Empty;
            lueGroup.EditValue = null;
            lueCalendar.EditValue = null;
            txtPersonalIdentityNumber.EditValue = null;
            txtExternalSystemID.EditValue = null;
            txtEmail.Text = string.Empty;
            dateEditEmployment.EditValue = null;
            dateEditRelease.EditValue = null;
            txtDescription.Text = string.Empty;
            pictureEdit.EditValue = null;
        }

        /// <summary>
        /// Puts the initial focus on the DaldefenID editor, which is also the first field in the
        /// general block.
        /// </summary>
        protected override void SetActiveControl()
        {
            ActiveControl = txtDaldefenID;
        }

        /// <summary>
        /// Only these eight editors are passed to ShowErrors. A validation error for any other
        /// field, such as phone or a remote-work field, has no editor passed here for it.
        /// </summary>
        public override void ShowValidatingErrors(ValidationResult validationResult)
        {
            ShowErrors(validationResult, txtDaldefenID, txtFirstName, txtLastName, lueGroup, txtPersonalIdentityNumber, txtExternalSystemID, txtEmail, txtDescription);
        }

        #endregion

        #region IEmployeeAddView Members

        /// <summary>
        /// Hides the base property with a typed view of the same object. The getter is a direct
        /// cast, so a handler of another type throws InvalidCastException, while null stays null;
        /// the On-command methods below cope with null through ?.
        /// </summary>
        public new IEmployeeAddViewEvents EventsHandler
        {
            get { return (IEmployeeAddViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        /// <summary>
        /// Nullable fields with no value put null into their editor, so the NullText ("(none)" from
        /// the designer unless overridden) is shown. The photo bytes go through ImageHelper.
        /// Birthday, contact, consent and remote-work editors are not filled here.
        /// </summary>
        public void SetDefaultValues(Employee employee)
        {
            txtDaldefenID.Text = employee.DaldefenID;
            txtFirstName.Text = employee.FirstName;
            txtLastName.Text = employee.LastName;
            if (employee.GroupID.HasValue)
                lueGroup.EditValue = employee.GroupID.Value;
            else
                lueGroup.EditValue = null;
            if (employee.EmploymentDate.HasValue)
                dateEditEmployment.EditValue = employee.EmploymentDate.Value;
            else
                dateEditEmployment.EditValue = null;
            if (employee.ReleaseDate.HasValue)
                dateEditRelease.EditValue = employee.ReleaseDate.Value;
            else
                dateEditRelease.EditValue = null;
            txtEmail.Text = employee.Email;
            txtPersonalIdentityNumber.Text = employee.PersonalIdentityNumber;
            txtExternalSystemID.Text = employee.ExternalSystemID;
            pictureEdit.Image = ImageHelper.FromByteArray(employee.Photo);
            txtDescription.Text = employee.Description;
        }

        /// <summary>
        /// Each Fill method only binds a DataSource. Lookups store the item's ID property as the
        /// value and show Name, or UserFriendlyName for calendars, so list items must expose those
        /// properties.
        /// </summary>
        public void FillGroups(System.Collections.Generic.IList<Group> groups)
        {
            lueGroup.Properties.DataSource = groups;
        }

        public void FillCalendars(System.Collections.Generic.IList<Calendar> calendars)
        {
            lueCalendar.Properties.DataSource = calendars;
        }

        public void FillOperators(System.Collections.Generic.IList<Operator> operators)
        {
            lueOperator.Properties.DataSource = operators;
        }

        /// <summary>
        /// Hides the whole authentication-factor page. The card list inside it stays a child
        /// control and can still be returned by GetChildView.
        /// </summary>
        public void HideAuthenticationFactorView()
        {
            groupAuthenticationFactor.Visibility = LayoutVisibility.Never;
        }

        /// <summary>
        /// This is the position in the TabPages order set in the designer, starting from 0 at the
        /// authentication-factor page.
        /// </summary>
        public int TabDetailsSelectedIndex
        {
            get { return tabbedControlGroup1.SelectedTabPageIndex; }
        }

        public IEmployeeCardListView EmployeeCardListView
        {
            get { return employeeCardListView1; }
        }

        /// <summary>
        /// Checks the five children in a fixed order and returns the first that is an instance of
        /// viewType. A null type returns null, as does a type none of them implements. A type
        /// several children share, such as a common base, always gets the card list.
        /// </summary>
        public IView GetChildView(Type viewType)
        {
            if (viewType != null && viewType.IsInstanceOfType(employeeCardListView1))
                return employeeCardListView1;

            if (viewType != null && viewType.IsInstanceOfType(employeeWorkNormListView))
                return employeeWorkNormListView;

            if (viewType != null && viewType.IsInstanceOfType(employeeCalendarListView))
                return employeeCalendarListView;

            if (viewType != null && viewType.IsInstanceOfType(employeeManagerAssignedListView))
                return employeeManagerAssignedListView;

            if (viewType != null && viewType.IsInstanceOfType(employeeSubordinateAssignedListView))
                return employeeSubordinateAssignedListView;
            return null;
        }

        public void SetGroup(int value)
        {
            lueGroup.EditValue = value;
        }

        public string DaldefenID
        {
            get { return txtDaldefenID.Text; }
        }

        public string FirstName
        {
            get { return txtFirstName.Text; }
        }

        public string LastName
        {
            get { return txtLastName.Text; }
        }

        /// <summary>
        /// EditValue is an object holding the selected item's ID (the ValueMember), or null, so
        /// ConversionHelper turns it into int?. OperatorID follows the same path.
        /// </summary>
        public int? GroupID
        {
            get { return ConversionHelper.AsNullableIntValue(lueGroup.EditValue); }
        }

        public int? OperatorID
        {
            get { return ConversionHelper.AsNullableIntValue(lueOperator.EditValue); }
        }

        /// <summary>
        /// Date getters convert the editor's object EditValue the same way. An editor showing
        /// NullText holds null.
        /// </summary>
        public DateTime? EmploymentDate
        {
            get { return ConversionHelper.AsDateTimeValue(dateEditEmployment.EditValue); }
        }

        public DateTime? ReleaseDate
        {
            get { return ConversionHelper.AsDateTimeValue(dateEditRelease.EditValue); }
        }

        public DateTime? BirthdayDate
        {
            get { return ConversionHelper.AsDateTimeValue(dateBirthday.EditValue); }
        }

        public string PersonalIdentityNumber
        {
            get { return txtPersonalIdentityNumber.Text; }
        }

        public string ExternalSystemID
        {
            get { return txtExternalSystemID.Text; }
        }

        public string Email
        {
            get { return txtEmail.Text; }
        }

        /// <summary>
        /// Each read resizes the current image to 100 by 100 and serializes it, so the work is
        /// redone on every access. The result with no image depends on ImageHelper.
        /// </summary>
        public byte[] Photo
        {
            get { return ImageHelper.ToByteArray(ImageHelper.ResizeImage(pictureEdit.Image, 100, 100)); }
        }

        public string Description
        {
            get { return txtDescription.Text; }
        }

        public string Phone
        {
            get
            {
                return textPhone.Text;
            }
        }

        public string CityCode
        {
            get
            {
                return txtCityCode.Text;
            }
        }

        public string City
        {
            get
            {
                return txtCity.Text;
            }
        }

        public string Address
        {
            get
            {
                return txtAddress.Text;
            }
        }

        public bool AcceptationOfProcessingPersonalData
        {
            get
            {
                return chxAcceptationOfProcessingPersonalData.Checked;
            }
        }

        public string AccessToPersonalDataFor
        {
            get
            {
                return txtAccessToPersonDataFor.Text;
            }
        }

        /// <summary>
        /// These methods forward to EventsHandler. With no handler assigned, each call does
        /// nothing, and the flags read by AdjustSilentSave keep their current values.
        /// </summary>
        public void OnTestCommand()
        {
            EventsHandler?.OnTestCommand();
        }

        public void OnEmployeeCardListViewClickCommand()
        {
            EventsHandler?.OnEmployeeCardListViewClickCommand();
        }

        public void OnValidateExecuteCommand()
        {
            EventsHandler?.OnValidateExecuteCommand();
        }

        public void OnExecuteSilentSaveCommand()
        {
            EventsHandler?.OnExecuteSilentSaveCommand();
        }

        public void OnCurrentDetailsTabChanged()
        {
            EventsHandler?.OnCurrentDetailsTabChanged();
        }

        /// <summary>
        /// Label setters write both Text and CustomizationFormText, so the caption and the name
        /// shown in layout customization match. LabelOperator, LabelExternalSystemID,
        /// GroupRemoteWorkOptionsText, RemoteWorkConsentText and RemoteWorkAddressText set only the
        /// visible text.
        /// </summary>
        public string LabelDaldefenID
        {
            set { itemDaldefenID.Text = itemDaldefenID.CustomizationFormText = value; }
        }

        public string LabelFirstName
        {
            set { itemFirstName.Text = itemFirstName.CustomizationFormText = value; }
        }

        public string LabelLastName
        {
            set { itemLastName.Text = itemLastName.CustomizationFormText = value; }
        }

        public string LabelGroup
        {
            set { itemGroup.Text = itemGroup.CustomizationFormText = value; }
        }

        public string LabelCalendar
        {
            set { itemCalendar.Text = itemCalendar.CustomizationFormText = value; }
        }

        public string LabelOperator
        {
            set { itemOperator.Text = value; }
        }

        public string LabelEmploymentDate
        {
            set { itemEmploymentDate.Text = itemEmploymentDate.CustomizationFormText = value; }
        }

        public string LabelReleaseDate
        {
            set { itemReleaseDate.Text = itemReleaseDate.CustomizationFormText = value; }
        }

        public string LabelBirthday
        {
            set { itemBirthday.Text = itemBirthday.CustomizationFormText = value; }
        }

        public string LabelExternalSystemID
        {
            set { externalSystemID.Text = value; }
        }

        public string GroupRemoteWorkOptionsText
        {
            set { groupRemoteWorkOptions.Text = value; }
        }

        public string LabelPersonalIdentityNumber
        {
            set { itemPersonalIdentityNumber.Text = itemPersonalIdentityNumber.CustomizationFormText = value; }
        }

        public string LabelEmail
        {
            set { itemEmail.Text = itemEmail.CustomizationFormText = value; }
        }

        public string LabelPhone
        {
            set { itemPhone.Text = itemPhone.CustomizationFormText = value; }
        }

        public string LabelCityCode
        {
            set { itemCityCode.Text = itemCityCode.CustomizationFormText = value; }
        }

        public string LabelCity
        {
            set { itemCity.Text = itemCity.CustomizationFormText = value; }
        }

        public string LabelAddress
        {
            set { itemAddress.Text = itemAddress.CustomizationFormText = value; }
        }

        public string LabelAcceptationOfProcessingPersonalData
        {
            set { itemAcceptationOfProcessingPersonalData.Text = itemAcceptationOfProcessingPersonalData.CustomizationFormText = value; }
        }

        public string LabelAccessToPersonalDataFor
        {
            set { itemAccessToPersonDataFor.Text = itemAccessToPersonDataFor.CustomizationFormText = value; }
        }

        public string GroupAccessToPersonalDataText
        {
            set { groupAccessToPersonalData.Text = groupAccessToPersonalData.CustomizationFormText = value; }
        }

        public string GroupGeneralText
        {
            set { groupGeneral.Text = groupGeneral.CustomizationFormText = value; }
        }

        public string GroupContactInfoText
        {
            set { groupContactInfo.Text = groupContactInfo.CustomizationFormText = value; }
        }

        public string GroupEmployeeCalendarsText
        {
            set { groupCalendars.Text = groupCalendars.CustomizationFormText = value; }
        }

        public string GroupEmploymentHistoryText
        {
            set { groupEmploymentHistory.Text = groupEmploymentHistory.CustomizationFormText = value; }
        }

        public string GroupEmployeeWorkNormsText
        {
            set { groupWorkNorm.Text = groupWorkNorm.CustomizationFormText = value; }
        }

        public string GroupRemoteManagementText
        {
            set { groupRemoteManagement.Text = groupRemoteManagement.CustomizationFormText = value; }
        }

        public string GroupDescriptionText
        {
            set { groupDescription.Text = groupDescription.CustomizationFormText = value; }
        }

        public string GroupManagersText
        {
            set { groupManagers.Text = groupManagers.CustomizationFormText = value; }
        }

        public string GroupSubordinatesText
        {
            set { groupSubordinates.Text = groupSubordinates.CustomizationFormText = value; }
        }

        /// <summary>
        /// The NullText setters replace the designer's "(none)" text on the matching editor, and
        /// that text is shown whenever the editor's value is null.
        /// </summary>
        public string ComboBoxGroupNullText
        {
            set { lueGroup.Properties.NullText = value; }
        }

        public string ComboBoxCalendarNullText
        {
            set { lueCalendar.Properties.NullText = value; }
        }

        public string DateEditEmploymentNullText
        {
            set { dateEditEmployment.Properties.NullText = value; }
        }

        public string DateEditReleaseNullText
        {
            set { dateEditRelease.Properties.NullText = value; }
        }

        public string ComboBoxOperatorNullText
        {
            set { lueOperator.Properties.NullText = value; }
        }

        /// <summary>
        /// Builds a SuperToolTip titled with the value and puts it on Buttons[1], the Delete
        /// button. If the lookup has one button or none, the text is ignored. An existing tip is
        /// reused, and Setup replaces its content.
        /// </summary>
        public string ComboBoxOperatorClearButtonText
        {
            set
            {
                DevExpress.Utils.SuperToolTipSetupArgs args = new DevExpress.Utils.SuperToolTipSetupArgs();
                args.Title.Text = value;
                if (lueOperator.Properties.Buttons.Count > 1)
                {
                    if (lueOperator.Properties.Buttons[1].SuperTip == null)
                        lueOperator.Properties.Buttons[1].SuperTip = new DevExpress.Utils.SuperToolTip();
                    lueOperator.Properties.Buttons[1].SuperTip.Setup(args);
                }
            }
        }

        public string GroupAuthenticationFactor
        {
            set { groupAuthenticationFactor.Text = groupAuthenticationFactor.CustomizationFormText = value; }
        }


        #endregion

        /// <summary>
        /// Wired to SelectedPageChanged in the designer, so every tab switch, by user or code,
        /// notifies the handler. The handler can then read TabDetailsSelectedIndex.
        /// </summary>
        private void TabbedControlGroupSelectedPageChanged(object sender, LayoutTabPageChangedEventArgs e)
        {
            OnCurrentDetailsTabChanged();
        }

        /// <summary>
        /// A null list leaves the current items in place. Otherwise the items are cleared first, so
        /// repeated calls do not duplicate entries. The items stored are the RemoteWorkType objects
        /// themselves, which RemoteWorkTypeID casts back.
        /// </summary>
        public void FillRemoteWorkTypes(System.Collections.Generic.IList<RemoteWorkType> remoteWorkTypes)
        {
            if (remoteWorkTypes != null)
            {
                remoteWorkTypeComboBox.Properties.Items.Clear();
                foreach (RemoteWorkType remoteWorkType in remoteWorkTypes)
                {
                    remoteWorkTypeComboBox.Properties.Items.Add(remoteWorkType);
                }
            }
        }

        /// <summary>
        /// Must run after FillRemoteWorkTypes, because the type is found by ID among the combo's
        /// current items. FirstOrDefault yields null when no item has that ID, and that null is
        /// assigned as the selection.
        /// </summary>
        public void FillRemoteWorkStatement(EmployeeRemoteWorkStatement employeeRemoteWorkStatement)
        {
            if (employeeRemoteWorkStatement != null)
            {
                // The checkbox mirrors the statement's IsValid value. The date and address are
                // copied into their editors as they are.
                remoteWorkConsent.Checked = employeeRemoteWorkStatement?.IsValid ?? false;
                remoteWorkStatementDateFromDateEdit.EditValue = employeeRemoteWorkStatement.DateFrom;
                remoteWorkAddressTextEdit.EditValue = employeeRemoteWorkStatement.RemoteWorkAddress;
                RemoteWorkType remoteWorkType = remoteWorkTypeComboBox.Properties.Items.OfType<RemoteWorkType>().FirstOrDefault(x => x.ID == employeeRemoteWorkStatement.RemoteWorkTypeID);
                remoteWorkTypeComboBox.SelectedItem = remoteWorkType;
            }
            else
            {
                // With no statement, consent, date and type selection are reset. The remote-work
                // address editor keeps its text.
                remoteWorkConsent.Checked = false;
                remoteWorkStatementDateFromDateEdit.EditValue = null;
                remoteWorkTypeComboBox.SelectedIndex = -1;
            }
        }
        
        public bool RemoteWorkConsent 
        {
            get { return remoteWorkConsent.Checked; }
        }

        /// <summary>
        /// SelectedIndex -1 means nothing is selected and gives null. Otherwise the item at that
        /// index is cast to RemoteWorkType, which holds because FillRemoteWorkTypes adds only that
        /// type.
        /// </summary>
        public int? RemoteWorkTypeID 
        {
            get 
            {
                if (remoteWorkTypeComboBox.SelectedIndex >=0)
                    return ((RemoteWorkType)remoteWorkTypeComboBox.Properties.Items[remoteWorkTypeComboBox.SelectedIndex]).ID;
                else
                    return null;
            }
        }

        /// <summary>
        /// Reads the converted date through Nullable.Value, which throws InvalidOperationException
        /// when there is no value. Callers should read this property only while the date editor
        /// holds a date.
        /// </summary>
        public DateTime RemoteWorkStatementDateFrom
        {
            get { return ConversionHelper.AsDateTimeValue(remoteWorkStatementDateFromDateEdit.EditValue).Value; }
        }

        /// <summary>
        /// Returns the editor's text as typed.
        /// </summary>
        public string RemoteWorkAddress
        {
            get { return remoteWorkAddressTextEdit.Text; }
        }

        public string RemoteWorkConsentText
        {
            set { remoteWorkConsent.Text = value; }
        }

        public string RemoteWorkStatementDateFromText
        {
            set { remoteWorkStatementDateFrom.Text = remoteWorkStatementDateFrom.CustomizationFormText = value; }
        }

        public string RemoteWorkAddressText
        {
            set { remoteWorkAddress.Text = value; }
        }

        public string RemoteWorkTypeText
        {
            set { remoteWorkType.Text = remoteWorkType.CustomizationFormText = value; }
        }


    }
}
