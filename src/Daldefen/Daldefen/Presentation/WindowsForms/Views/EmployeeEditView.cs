/*
 * Binds one employee record to a tabbed DevExpress form and hands the edited values back to the
 * presenter through read-only interface properties. Data comes in through the Fill methods.
 * Remote-work types must be filled before the remote-work statement, because the statement's type
 * is looked up among the combo's items. WorkMode is set through FillWorkMode and read later by
 * SetCommandState to lock fields. Tab switches and test commands are forwarded to EventsHandler,
 * and GetChildView hands out the list views embedded in the tabs.
 */
using DevExpress.Data.Mask;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors.ButtonPanel;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Dratara.Daldefen.Application.Views.StandardView;
using Dratara.Daldefen.Domain.Entities;
using DevExpress.XtraEditors.Repository;
using Dratara.Daldefen.Domain.Enumerations;
using Group = Dratara.Daldefen.Domain.Entities.Group;
using Dratara.Application.Views.Core;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Daldefen.Domain.Enumerations.WorkMode;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Domain.Security.Entities;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    public partial class EmployeeEditView :
        EditView,
        IEmployeeEditView
    {
        public EmployeeEditView()
        {
            // Fields such as itemCalendar are only assigned inside InitializeComponent, so this
            // call must come first; touching them earlier would dereference null.
            InitializeComponent();

            // The calendar row is hidden in code rather than in the designer; LabelCalendar and
            // CalendarID still address the hidden editor.
            itemCalendar.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        #region Private Methods

        /// <summary>
        /// The designer gives lueOperator two buttons, the drop-down and a Delete button. Only the
        /// Delete kind is handled here, and it clears the selection so the editor holds no
        /// operator.
        /// </summary>
        private void LueOperatorPropertiesButtonClick(
            object sender,
            DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                lueOperator.EditValue = null;
            }
        }

        /// <summary>
        /// Wired in the designer to tabbedControlGroup1.SelectedPageChanged. It adds nothing of its
        /// own and only forwards through OnCurrentDetailsTabChanged.
        /// </summary>
        private void TabbedControlGroupSelectedPageChanged(
            object sender,
            DevExpress.XtraLayout.LayoutTabPageChangedEventArgs e)
        {
            OnCurrentDetailsTabChanged();
        }

        #endregion

        #region Overriden Methods

        public override void SetCommandState(
            ICommand command,
            CommandState commandState)
        {
            // Command codes 1 and 4 get special handling; every other code goes straight to the
            // base implementation.
            switch (command.CommandCode)
            {
                // Code 1 is swallowed: the base SetCommandState is not called, so this view does
                // not react to state changes for that command.
                case 1:
                    break;
                case 4:
                    // The base call runs first so that the read-only settings below are the last
                    // assignments made to these editors.
                    base.SetCommandState(command, commandState);

                    // ID and DaldefenID stay read-only after the base call in every work mode; DaldefenID is
                    // also disabled so it cannot even take focus.
                    txtID.Properties.ReadOnly = true;
                    txtDaldefenID.Properties.ReadOnly = true;
                    txtDaldefenID.Enabled = false;

                    // WorkMode must already hold its value from FillWorkMode. Example: in
                    // EmployeeUserProfile the name, contact, photo, consent and description fields
                    // lock while lueGroup stays editable, and EmployeeDetails locks the same set
                    // plus lueGroup. Other modes leave these editors as the base call set them.
                    if (WorkMode == DaldefenMasterWorkModeTypes.EmployeeDetails
                        || WorkMode == DaldefenMasterWorkModeTypes.EmployeeUserProfile)
                    {
                        txtFirstName.Properties.ReadOnly = true;
                        txtLastName.Properties.ReadOnly = true;
                        textPhone.Properties.ReadOnly = true;
                        txtCityCode.Properties.ReadOnly = true;
                        txtCity.Properties.ReadOnly = true;
                        txtAddress.Properties.ReadOnly = true;
                        txtEmail.Properties.ReadOnly = true;
                        pictureEdit.Properties.ReadOnly = true;
                        chxAcceptationOfProcessingPersonalData.Properties.ReadOnly = true;
                        txtAccessToPersonDataFor.Properties.ReadOnly = true;
                        txtDescription.Properties.ReadOnly = true;

                        if (WorkMode.Equals(DaldefenMasterWorkModeTypes.EmployeeDetails))
                        {
                            lueGroup.Properties.ReadOnly = true;
                        }
                    }
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        public override void ClearControls()
        {
            // Sets each listed editor to empty text or null; lookups cleared to null display their
            // NullText.
            txtID.Text = string.Empty;
            txtDaldefenID.Text = string.Empty;
            txtFirstName.Text = string.Empty;
            txtLastName.Text = string.Empty;
            lueGroup.EditValue = null;
            lueOperator.EditValue = null;
            lueCalendar.EditValue = null;
            txtPersonalIdentityNumber.Text = string.Empty;
            externalSystemIdTextEdit.Text = string.Empty;
            txtEmail.Text = string.Empty;
            dateEditEmployment.EditValue = null;
            dateEditRelease.EditValue = null;
            txtDescription.Text = string.Empty;
            pictureEdit.EditValue = null;
            remoteWorkConsent.EditValue = null;
            remoteWorkStatementDateFromDateEdit.EditValue = null;
            remoteWorkAddressTextEdit.EditValue = null;
            remoteWorkTypeComboBox.EditValue = null;
        }

        /// <summary>
        /// Focus starts on DaldefenID even though SetCommandState marks it read-only and disabled.
        /// </summary>
        protected override void SetActiveControl()
        {
            ActiveControl = txtDaldefenID;
        }

        public override void ShowValidatingErrors(ValidationResult validationResult)
        {
            // Only these seven editors are passed to ShowErrors along with the result; the
            // remote-work, phone, city and address editors are not among them.
            ShowErrors(
                validationResult,
                txtDaldefenID,
                txtFirstName,
                txtLastName,
                lueGroup,
                txtPersonalIdentityNumber,
                txtEmail,
                txtDescription);
        }

        #endregion

        #region IEmployeeEditView Members

        public new IEmployeeEditViewEvents EventsHandler
        {
            // The base handler is cast on every read, so a stored handler that does not implement
            // IEmployeeEditViewEvents makes this getter throw InvalidCastException.
            get => (IEmployeeEditViewEvents)base.EventsHandler;
            set => base.EventsHandler = value;
        }

        public void FillRemoteWorkTypes(IList<RemoteWorkType> remoteWorkTypes)
        {
            // A null list leaves the current items in place. A non-null list replaces them
            // entirely, so an empty list leaves the combo with no items.
            if (remoteWorkTypes != null)
            {
                remoteWorkTypeComboBox.Properties.Items.Clear();

                foreach (RemoteWorkType remoteWorkType in remoteWorkTypes)
                {
                    // The items are the RemoteWorkType objects themselves, which
                    // FillRemoteWorkStatement and RemoteWorkTypeID rely on when they cast items
                    // back and read their IDs.
                    remoteWorkTypeComboBox.Properties.Items.Add(remoteWorkType);
                }
            }
        }

        public void FillRemoteWorkStatement(EmployeeRemoteWorkStatement employeeRemoteWorkStatement)
        {
            if (employeeRemoteWorkStatement != null)
            {
                remoteWorkConsent.Checked = employeeRemoteWorkStatement?.IsValid == true;
                remoteWorkStatementDateFromDateEdit.EditValue = employeeRemoteWorkStatement.DateFrom;
                remoteWorkAddressTextEdit.EditValue = employeeRemoteWorkStatement.RemoteWorkAddress;

                // Matching is by ID among the items added by FillRemoteWorkTypes. If none matches,
                // or the types were not filled yet, FirstOrDefault yields null and the combo ends
                // with no selection.
                RemoteWorkType selectedRemoteWorkType = remoteWorkTypeComboBox.Properties.Items.OfType<RemoteWorkType>()
                    .FirstOrDefault(x => x.ID == employeeRemoteWorkStatement.RemoteWorkTypeID);

                remoteWorkTypeComboBox.SelectedItem = selectedRemoteWorkType;
            }
            else
            {
                // With no statement, the consent box is unchecked, the date is cleared and
                // SelectedIndex -1 removes the type selection.
                remoteWorkConsent.Checked = false;
                remoteWorkStatementDateFromDateEdit.EditValue = null;
                remoteWorkTypeComboBox.SelectedIndex = -1;
            }
        }

        public void FillControls(Employee employee)
        {
            // A null employee leaves every editor untouched, so values from an earlier record stay
            // unless ClearControls ran first.
            if (employee != null)
            {
                txtID.Text = employee.ID.ToString();
                txtDaldefenID.Text = employee.DaldefenID;
                txtFirstName.Text = employee.FirstName;
                txtLastName.Text = employee.LastName;
                dateBirthday.EditValue = employee.BirthdayDate;

                if (employee.GroupID.HasValue)
                {
                    // Lookup editors take the raw ID because the designer sets their ValueMember
                    // to "ID". The shown text comes from the matching row in the DataSource filled
                    // by FillGroups or FillOperators.
                    lueGroup.EditValue = employee.GroupID.Value;
                }
                else
                {
                    lueGroup.EditValue = null;
                }

                if (employee.OperatorID.HasValue)
                {
                    lueOperator.EditValue = employee.OperatorID.Value;
                }
                else
                {
                    lueOperator.EditValue = null;
                }

                if (employee.EmploymentDate.HasValue)
                {
                    dateEditEmployment.EditValue = employee.EmploymentDate.Value;
                }
                else
                {
                    dateEditEmployment.EditValue = null;
                }

                if (employee.ReleaseDate.HasValue)
                {
                    dateEditRelease.EditValue = employee.ReleaseDate.Value;
                }
                else
                {
                    dateEditRelease.EditValue = null;
                }

                txtEmail.Text = employee.Email;
                txtPersonalIdentityNumber.Text = employee.PersonalIdentityNumber;
                externalSystemIdTextEdit.Text = employee.ExternalSystemID;
                // The stored bytes are turned back into an Image through ImageHelper; the Photo
                // getter does the reverse after resizing.
                pictureEdit.Image =
                    ImageHelper.FromByteArray(employee.Photo);
                txtDescription.Text = employee.Description;
                textPhone.EditValue = employee.Phone;
                txtCityCode.EditValue = employee.CityCode;
                txtCity.EditValue = employee.City;
                txtAddress.EditValue = employee.Address;
                chxAcceptationOfProcessingPersonalData.Checked = employee.AcceptationOfProcessingPersonalData;
                txtAccessToPersonDataFor.EditValue = employee.AccessToPersonalDataFor;
            }
        }

        public void FillGroups(IList<Group> groups)
        {
            // The list becomes the lookup's DataSource as given; rows are matched to EditValue by
            // their ID member and shown by Name.
            lueGroup.Properties.DataSource = groups;
        }

        public void FillCalendars(IList<Calendar> calendars)
        {
            // Unlike the group lookup, lueCalendar shows UserFriendlyName, per its designer
            // DisplayMember.
            lueCalendar.Properties.DataSource = calendars;
        }

        public void FillOperators(IList<Operator> operators)
        {
            lueOperator.Properties.DataSource = operators;
        }

        public void FillWorkMode(
            DaldefenMasterWorkModeTypes workMode)
        {
            // The value is only stored and nothing is re-applied here, so the locks in
            // SetCommandState take effect the next time command code 4 reaches it.
            WorkMode = workMode;
        }

        #endregion

        #region IEmployeeDetailsView Members

        public string DaldefenID => txtDaldefenID.Text;

        public string FirstName => txtFirstName.Text;

        public string LastName => txtLastName.Text;

        /// <summary>
        /// The lookup EditValue holds an ID, or null once cleared, and ConversionHelper turns it
        /// into a nullable int.
        /// </summary>
        public int? GroupID => ConversionHelper.AsNullableIntValue(lueGroup.EditValue);
        
        public int? CalendarID => ConversionHelper.AsNullableIntValue(lueCalendar.EditValue);

        public int? OperatorID => ConversionHelper.AsNullableIntValue(lueOperator.EditValue);

        public DateTime? EmploymentDate => ConversionHelper.AsDateTimeValue(dateEditEmployment.EditValue);

        public DateTime? ReleaseDate => ConversionHelper.AsDateTimeValue(dateEditRelease.EditValue);

        public DateTime? BirthdayDate => ConversionHelper.AsDateTimeValue(dateBirthday.EditValue);

        public string PersonalIdentityNumber => txtPersonalIdentityNumber.Text;

        public string ExternalSystemID => externalSystemIdTextEdit.Text;

        public string Email => txtEmail.Text;

        /// <summary>
        /// The picture goes through ResizeImage with 100 by 100 before encoding, while the editor
        /// itself shows it stretched in a 96 by 96 box.
        /// </summary>
        public byte[] Photo => ImageHelper.ToByteArray(
            ImageHelper.ResizeImage(pictureEdit.Image, 100, 100));

        public string Description => txtDescription.Text;

        public string Phone => textPhone.Text;
        
        public string CityCode => txtCityCode.Text;

        public string City => txtCity.Text;

        public string Address => txtAddress.Text;
        
        public bool AcceptationOfProcessingPersonalData => chxAcceptationOfProcessingPersonalData.Checked;
        
        public string AccessToPersonalDataFor => txtAccessToPersonDataFor.Text;

        #endregion
        #region IConfirmationDialog 

        /// <summary>
        /// Holds the mode given to FillWorkMode, and SetCommandState reads it. Until it is
        /// assigned, it holds the enum's default value.
        /// </summary>
        public DaldefenMasterWorkModeTypes WorkMode { get; set; }

        public ConfirmationResult ShowConfirmationDialog(
            string title,
            string message)
        {
            // Only the Yes and No captions are passed. They come from ConfirmationButtonYes and
            // ConfirmationButtonNo, which hold null until assigned.
            return ConfirmationMessageBox.Show(
                title,
                message,
                          ConfirmationButtonYes,
                          ConfirmationButtonNo);
        }

        #endregion IConfirmationDialog

        #region IEmployeeEditView Members

        public new int TabDetailsSelectedIndex
        {
            // The index follows the designer's TabPages order: 0 authentication factor, 1 contact
            // info, 2 calendars, 3 managers, 4 subordinates, 5 employment history, 6 work norms, 7
            // remote management, 8 description, 9 access to personal data, 10 remote work options.
            get => tabbedControlGroup1.SelectedTabPageIndex;
        }

        public IView GetChildView(Type viewType)
        {
            // The checks run in a fixed order and the first match wins. A broad type such as
            // typeof(IView), which all five views are returned as, resolves to
            // employeeCardListView1. A type matching none of them yields null.
            if (viewType.IsInstanceOfType(employeeCardListView1))
            {
                return employeeCardListView1;
            }

            if (viewType.IsInstanceOfType(employeeWorkNormListView1))
            {
                return employeeWorkNormListView1;
            }

            if (viewType.IsInstanceOfType(employeeCalendarListView))
            {
                return employeeCalendarListView;
            }

            if (viewType.IsInstanceOfType(employeeManagerAssignedListView))
            {
                return employeeManagerAssignedListView;
            }

            if (viewType.IsInstanceOfType(employeeSubordinateAssignedListView))
            {
                return employeeSubordinateAssignedListView;
            }

            return null;
        }

        public void HideAuthenticationFactorView()
        {
            // Hides the authentication tab together with the card list inside it; GetChildView
            // still returns that list when asked.
            groupAuthenticationFactor.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        public void OnTestCommand()
        {
            // With no handler attached, the null-conditional call does nothing.
            EventsHandler?.OnTestCommand();
        }

        public void OnCurrentDetailsTabChanged()
        {
            EventsHandler?.OnCurrentDetailsTabChanged();
        }
        #endregion IEmployeeEditView Members

        #region IEmployeeEditViewLocalizableElements
        /// <summary>
        /// Each label setter writes both the item caption and its customization-form text with one
        /// chained assignment.
        /// </summary>
        public string LabelDaldefenID { set => itemDaldefenID.Text = itemDaldefenID.CustomizationFormText = value; }
        public string LabelFirstName { set => itemFirstName.Text = itemFirstName.CustomizationFormText = value; }
        public string LabelLastName { set => itemLastName.Text = itemLastName.CustomizationFormText = value; }
        public string LabelGroup { set => itemGroup.Text = itemGroup.CustomizationFormText = value; }
        public string LabelCalendar { set => itemCalendar.Text = itemCalendar.CustomizationFormText = value; }
        public string LabelOperator { set => itemOperator.Text = value; }
        public string LabelEmploymentDate { set => itemEmploymentDate.Text = itemEmploymentDate.CustomizationFormText = value; }
        public string LabelReleaseDate { set => itemReleaseDate.Text = itemReleaseDate.CustomizationFormText = value; }
        public string LabelBirthday { set => itemBirthday.Text = itemBirthday.CustomizationFormText = value; }
        public string LabelPersonalIdentityNumber { set => itemPersonalIdentityNumber.Text = itemPersonalIdentityNumber.CustomizationFormText = value; }
        public string LabelExternalSystemID { set => externalSystemID.Text = value; }
        public string LabelEmail { set => itemEmail.Text = itemEmail.CustomizationFormText = value; }
        public string LabelPhone { set => itemPhone.Text = itemPhone.CustomizationFormText = value; }
        public string LabelCityCode { set => itemCityCode.Text = itemCityCode.CustomizationFormText = value; }
        public string LabelCity { set => itemCity.Text = itemCity.CustomizationFormText = value; }
        public string LabelAddress { set => itemAddress.Text = itemAddress.CustomizationFormText = value; }
        public string LabelAcceptationOfProcessingPersonalData { set => itemAcceptationOfProcessingPersonalData.Text = itemAcceptationOfProcessingPersonalData.CustomizationFormText = value; }
        public string LabelAccessToPersonalDataFor { set => itemAccessToPersonDataFor.Text = itemAccessToPersonDataFor.CustomizationFormText = value; }
        public string GroupAccessToPersonalDataText { set => groupAccessToPersonalData.Text = groupAccessToPersonalData.CustomizationFormText = value; }
        public string GroupRemoteWorkOptionsText { set => groupRemoteWorkOptions.Text = groupRemoteWorkOptions.CustomizationFormText = value; }
        public string GroupAuthenticationFactor { set => groupAuthenticationFactor.Text = groupAuthenticationFactor.CustomizationFormText = value; }
        public string GroupGeneralText { set => groupGeneral.Text = groupGeneral.CustomizationFormText = value; }
        public string GroupContactInfoText { set => groupContactInfo.Text = groupContactInfo.CustomizationFormText = value; }
        public string GroupEmployeeCalendarsText { set => groupCalendars.Text = groupCalendars.CustomizationFormText = value; }
        public string GroupEmploymentHistoryText { set => groupEmploymentHistory.Text = groupEmploymentHistory.CustomizationFormText = value; }
        public string GroupEmployeeWorkNormsText { set => groupWorkNorms.Text = groupWorkNorms.CustomizationFormText = value; }
        public string GroupRemoteManagementText { set => groupRemoteManagement.Text = groupRemoteManagement.CustomizationFormText = value; }
        public string GroupDescriptionText { set => groupDescription.Text = groupDescription.CustomizationFormText = value; }
        public string GroupManagersText { set => groupManagers.Text = groupManagers.CustomizationFormText = value; }
        public string GroupSubordinatesText { set => groupSubordinates.Text = groupSubordinates.CustomizationFormText = value; }
        public string ComboBoxGroupNullText { set => lueGroup.Properties.NullText = value; }
        public string ComboBoxCalendarNullText { set => lueCalendar.Properties.NullText = value; }
        public string DateEditEmploymentNullText { set => dateEditEmployment.Properties.NullText = value; }
        public string DateEditReleaseNullText { set => dateEditRelease.Properties.NullText = value; }
        public string ComboBoxOperatorNullText { set => lueOperator.Properties.NullText = value; }
        public string ComboBoxOperatorClearButtonText
        {
            set
            {
                // Builds setup arguments whose title is the given text, for the tooltip on the
                // operator lookup's clear button.
                var superToolTipSetupArgs = new DevExpress.Utils.SuperToolTipSetupArgs();
                superToolTipSetupArgs.Title.Text = value;

                // Buttons[1] is the Delete button, added in the designer after the Combo button.
                // The count check skips the setup when it is absent, and an existing SuperTip is
                // reused rather than replaced.
                if (lueOperator.Properties.Buttons.Count > 1)
                {
                    if (lueOperator.Properties.Buttons[1].SuperTip == null)
                    {
                        lueOperator.Properties.Buttons[1].SuperTip = new DevExpress.Utils.SuperToolTip();
                    }

                    lueOperator.Properties.Buttons[1].SuperTip.Setup(superToolTipSetupArgs);
                }
            }
        }
        public string ConfirmationButtonYes { get; set; }
        public string ConfirmationButtonYesToAll { get; set; }
        public string ConfirmationButtonNo { get; set; }
        public string ConfirmationButtonNoToAll { get; set; }

        public bool RemoteWorkConsent => remoteWorkConsent.Checked;
        /// <summary>
        /// SelectedIndex -1 means no selection and gives null, and an item that is not a
        /// RemoteWorkType also gives null through the as cast. Example: with items [A (ID 3), B (ID
        /// 7)] and B selected, index 1 yields 7.
        /// </summary>
        public int? RemoteWorkTypeID => remoteWorkTypeComboBox.SelectedIndex >= 0 ? (remoteWorkTypeComboBox.Properties.Items[remoteWorkTypeComboBox.SelectedIndex] as RemoteWorkType)?.ID : null;
        /// <summary>
        /// The nullable result is unwrapped with .Value, so reading this while the editor's value
        /// converts to null throws InvalidOperationException; a date has to be entered before it is
        /// read.
        /// </summary>
        public DateTime RemoteWorkStatementDateFrom => ConversionHelper.AsDateTimeValue(remoteWorkStatementDateFromDateEdit.EditValue).Value;
        public string RemoteWorkAddress => remoteWorkAddressTextEdit.Text;

        public string RemoteWorkConsentText { set => remoteWorkConsent.Text = value; }
        public string RemoteWorkStatementDateFromText { set => remoteWorkStatementDateFrom.Text = remoteWorkStatementDateFrom.CustomizationFormText = value; }
        public string RemoteWorkAddressText { set => remoteWorkAddress.Text = value; }
        public string RemoteWorkTypeText { set => remoteWorkType.Text = remoteWorkType.CustomizationFormText = value; }
        #endregion
    }
}
