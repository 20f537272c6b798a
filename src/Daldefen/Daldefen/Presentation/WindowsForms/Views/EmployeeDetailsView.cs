/*
 * Shows one employee's record read-only in a DevExpress layout: a header block with photo,
 * identifiers and names, and a tabbed area with contact data, employment dates, comments,
 * personal-data consent, remote-work settings and five embedded list views. Callers push data in
 * through FillControls, FillRemoteWorkTypes and FillRemoteWorkStatement, set captions through the
 * write-only Label and Group properties, and reset the form with ClearControls. Remote-work types
 * must be loaded before a statement is filled, because the statement picks its combo entry by type
 * name from those items. Tab switches and the test command are passed on to EventsHandler, and
 * GetChildView hands out the embedded list views by type.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Daldefen.Application.Views.StandardView;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Presentation.WindowsForms.Core;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    public partial class EmployeeDetailsView : DetailsView, IEmployeeDetailsView
    {
        /// <summary>
        /// InitializeComponent must run first because it creates the layout items; the calendar row
        /// is then hidden, so txtCalendar is never shown even though LabelCalendar still sets its
        /// caption and ClearControls still resets it.
        /// </summary>
        public EmployeeDetailsView()
            : base()
        {
            InitializeComponent();

            itemCalendar.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        /// <summary>
        /// Runs on the Load event wired in the designer, after construction. Every child editor
        /// becomes read-only, the print button is hidden and the e-mail caption is drawn in red.
        /// </summary>
        private void EmployeeDetailControlLoad(object sender, EventArgs e)
        {
            SetControlsEditMode();
            PrintButtonVisibility = BarItemVisibility.Never;
            itemEmail.AppearanceItemCaption.ForeColor = Color.Red;
        }

        private void SetControlsEditMode()
        {
            this.SetChildrenReadOnly(true);
            // Read-only mode alone does not hide the picture editor's context menu, so it is
            // switched off here.
            pictureEdit.Properties.ShowMenu = false;
        }

        /// <summary>
        /// A command whose CommandCode is 1 gets no state change in this view; every other code
        /// falls through to the base implementation.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case 1:
                    {
                        break;
                    }
                default:
                    {
                        base.SetCommandState(command, commandState);
                        break;
                    }
            };
        }

        /// <summary>
        /// Resets the fields that FillControls writes, plus txtCalendar. The remote-work tab is not
        /// touched here; FillRemoteWorkStatement(null) resets those controls.
        /// </summary>
        public override void ClearControls()
        {
            txtID.Text = string.Empty;
            txtDaldefenID.Text = string.Empty;
            txtFirstName.Text = string.Empty;
            txtLastName.Text = string.Empty;
            txtGroup.Text = null;
            txtOperator.Text = string.Empty;
            txtCalendar.Text = null;
            txtPersonalIdentityNumber.Text = string.Empty;
            externalSystemIDTextEdit.Text = string.Empty;
            txtEmail.Text = string.Empty;
            dateEditEmployment.EditValue = null;
            dateEditRelease.EditValue = null;
            txtDescription.Text = string.Empty;
            pictureEdit.Image = null;
            dateBirthday.EditValue = null;
            textPhone.EditValue = null;
            txtCityCode.EditValue = null;
            txtCity.EditValue = null;
            txtAddress.EditValue = null;
            chxAcceptationOfProcessingPersonalData.Checked = false;
            txtAccessToPersonDataFor.EditValue = null;
        }

        /// <summary>
        /// Disables the header, contact, employment and personal-data editors. txtOperator,
        /// txtDescription, pictureEdit and the remote-work controls keep their current Enabled
        /// state.
        /// </summary>
        public void SetControlsAsDisabled()
        {
            txtID.Enabled = false;
            txtDaldefenID.Enabled = false;
            txtFirstName.Enabled = false;
            txtLastName.Enabled = false;
            txtGroup.Enabled = false;
            txtCalendar.Enabled = false;
            txtPersonalIdentityNumber.Enabled = false;
            externalSystemIDTextEdit.Enabled = false;
            txtEmail.Enabled = false;
            textPhone.Enabled = false;
            txtCityCode.Enabled = false;
            txtCity.Enabled = false;
            txtAddress.Enabled = false;
            dateEditEmployment.Enabled = false;
            dateEditRelease.Enabled = false;
            chxAcceptationOfProcessingPersonalData.Enabled = false;
            txtAccessToPersonDataFor.Enabled = false;
            dateBirthday.Enabled = false;
        }

        public void SetDeleteButtonAsUnvisible()
        {
            DeleteButtonVisibility = BarItemVisibility.Never;
        }

        /// <summary>
        /// The five embedded list views are tested in a fixed order, and the first one that is an
        /// instance of viewType is returned. A type that several of them share, such as a common
        /// base class or interface, therefore always yields employeeCardListView1. If no view
        /// matches, the result is null.
        /// </summary>
        public IView GetChildView(Type viewType)
        {
            if (viewType.IsInstanceOfType(employeeCardListView1))
                return employeeCardListView1;

            if (viewType.IsInstanceOfType(employeeWorkNormListView))
                return employeeWorkNormListView;

            if (viewType.IsInstanceOfType(employeeCalendarListView))
                return employeeCalendarListView;

            if (viewType.IsInstanceOfType(employeeManagerAssignedListView))
                return employeeManagerAssignedListView;

            if (viewType.IsInstanceOfType(employeeSubordinateAssignedListView))
                return employeeSubordinateAssignedListView;
            
            return null;
        }

        public void HideAuthenticationFactorView()
        {
            groupAuthenticationFactor.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        /// <summary>
        /// Counts in TabPages order, where the authentication-factor page comes first. Contact info
        /// is the page selected at design time, and its index is 1, not 0.
        /// </summary>
        public int TabDetailsSelectedIndex => tabbedControlGroup1.SelectedTabPageIndex;
        #region IEmployeeDetailsView Members

        /// <summary>
        /// Hides the base property with a typed view of the same handler. The setter accepts any
        /// handler the base accepts, but the getter casts it, so a handler that does not implement
        /// IEmployeeDetailsViewEvents throws InvalidCastException on read.
        /// </summary>
        public new IEmployeeDetailsViewEvents EventsHandler
        {
            get { return (IEmployeeDetailsViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        /// <summary>
        /// With a statement present, the consent box is enabled and checked from IsValid. The date
        /// and address are copied, and the combo selection is matched by the type's Name against
        /// the items that FillRemoteWorkTypes added. With null, the consent box is unchecked and
        /// disabled, the date and address are cleared, and SelectedIndex -1 leaves no item
        /// selected.
        /// </summary>
        public void FillRemoteWorkStatement(EmployeeRemoteWorkStatement employeeRemoteWorkStatement)
        {
            if (employeeRemoteWorkStatement != null)
            {
                remoteWorkConsent.Enabled = employeeRemoteWorkStatement != null;
                remoteWorkConsent.Checked = employeeRemoteWorkStatement?.IsValid ?? false;
                remoteWorkStatementDateFromDateEdit.EditValue = employeeRemoteWorkStatement.DateFrom;
                remoteWorkAddressTextEdit.EditValue = employeeRemoteWorkStatement.RemoteWorkAddress;
                remoteWorkTypeComboBox.SelectedItem = employeeRemoteWorkStatement.RemoteWorkType?.Name;
                return;
            }

            remoteWorkConsent.Checked = false;
            remoteWorkConsent.Enabled = false;
            remoteWorkAddressTextEdit.EditValue = null;
            remoteWorkStatementDateFromDateEdit.EditValue = null;
            remoteWorkTypeComboBox.SelectedIndex = -1;
        }

        /// <summary>
        /// Passing null keeps the existing items. Otherwise the list is cleared first, so each call
        /// replaces the names instead of appending to them. Only names are stored, so the combo box
        /// keeps no link back to the RemoteWorkType objects.
        /// </summary>
        public void FillRemoteWorkTypes(IList<RemoteWorkType> remoteWorkTypes)
        {
            if (remoteWorkTypes != null)
            {
                remoteWorkTypeComboBox.Properties.Items.Clear();
                foreach (var remoteWorkType in remoteWorkTypes)
                {
                    remoteWorkTypeComboBox.Properties.Items.Add(remoteWorkType.Name);
                }
            }
        }

        /// <summary>
        /// Passing null leaves every control as it was; use ClearControls to blank the form. The
        /// numeric ID is shown as text through FormatWith, and the photo bytes are turned into an
        /// image by ImageHelper. An empty employment or release date stores null, which the date
        /// editor shows as its NullText.
        /// </summary>
        public void FillControls(Employee employee)
        {
            if (employee != null)
            {
                txtID.Text = "{0}".FormatWith(employee.ID);
                txtDaldefenID.Text = employee.DaldefenID;
                txtFirstName.Text = employee.FirstName;
                txtLastName.Text = employee.LastName;
                txtGroup.Text = employee.GroupDisplay;
                dateBirthday.EditValue = employee.BirthdayDate;
                txtOperator.Text = employee.OperatorName;

                if (employee.EmploymentDate.HasValue)
                    dateEditEmployment.EditValue = employee.EmploymentDate.Value;
                else
                    dateEditEmployment.EditValue = null;

                if (employee.ReleaseDate.HasValue)
                    dateEditRelease.EditValue = employee.ReleaseDate.Value;
                else
                    dateEditRelease.EditValue = null;

                txtPersonalIdentityNumber.Text = employee.PersonalIdentityNumber;
                externalSystemIDTextEdit.Text = employee.ExternalSystemID;
                txtEmail.Text = employee.Email;
                
                pictureEdit.Image = ImageHelper.FromByteArray(employee.Photo);
                txtDescription.Text = employee.Description;
                textPhone.EditValue = employee.Phone;
                txtCityCode.EditValue = employee.CityCode;
                txtCity.EditValue = employee.City;
                txtAddress.EditValue = employee.Address;
                chxAcceptationOfProcessingPersonalData.Checked = employee.AcceptationOfProcessingPersonalData;
                txtAccessToPersonDataFor.EditValue = employee.AccessToPersonalDataFor;
            }
        }

        public void OnTestCommand()
        {
            // If no handler is set, the null-conditional call means nothing happens.
            EventsHandler?.OnTestCommand();
        }
        /// <summary>
        /// Called by the tab-change handler below; without a handler the switch is silently
        /// ignored.
        /// </summary>
        public void OnCurrentDetailsTabChanged()
        {
            EventsHandler?.OnCurrentDetailsTabChanged();
        }

        #endregion IEmployeeDetailsView Members

        /// <summary>
        /// Each setter assigns the same string to the caption and to CustomizationFormText through
        /// a chained assignment. LabelOperator, RemoteWorkConsentText, RemoteWorkAddressText and
        /// LabelExternalSystemID set only Text.
        /// </summary>
        public string LabelDaldefenID { set { itemDaldefenID.Text = itemDaldefenID.CustomizationFormText = value; } }
        public string LabelFirstName { set { itemFirstName.Text = itemFirstName.CustomizationFormText = value; } }
        public string LabelLastName { set { itemLastName.Text = itemLastName.CustomizationFormText = value; } }
        public string LabelGroup { set { itemGroup.Text = itemGroup.CustomizationFormText = value; } }
        public string LabelCalendar { set { itemCalendar.Text = itemCalendar.CustomizationFormText = value; } }
        public string LabelOperator { set { itemOperator.Text =  value; } }
        public string LabelBirthday { set { itemBirthday.Text = itemBirthday.CustomizationFormText = value; } }

        public string LabelEmploymentDate { set { itemEmploymentDate.Text = itemEmploymentDate.CustomizationFormText = value; } }
        public string LabelReleaseDate { set { itemReleaseDate.Text = itemReleaseDate.CustomizationFormText = value; } }
        public string LabelPersonalIdentityNumber { set { itemPersonalIdentityNumber.Text = itemPersonalIdentityNumber.CustomizationFormText = value; } }
        
        public string LabelEmail { set { itemEmail.Text = itemEmail.CustomizationFormText = value; } }
        public string LabelPhone { set { itemPhone.Text = itemPhone.CustomizationFormText = value; } }
        public string LabelCityCode { set { itemCityCode.Text = itemCityCode.CustomizationFormText = value; } }
        public string LabelCity { set { itemCity.Text = itemCity.CustomizationFormText = value; } }
        public string LabelAddress { set { itemAddress.Text = itemAddress.CustomizationFormText = value; } }

        public string LabelAcceptationOfProcessingPersonalData { set { itemAcceptationOfProcessingPersonalData.Text = itemAcceptationOfProcessingPersonalData.CustomizationFormText = value; } }
        public string LabelAccessToPersonalDataFor { set { itemAccessToPersonDataFor.Text = itemAccessToPersonDataFor.CustomizationFormText = value; } }
        public string GroupAccessToPersonalDataText { set { groupAccessToPersonalData.Text = groupAccessToPersonalData.CustomizationFormText = value; } }

        public string GroupRemoteWorkOptionsText { set { groupRemoteWorkOptions.Text = groupRemoteWorkOptions.CustomizationFormText = value; } }
        /// <summary>
        /// This targets the check editor itself, not a layout item; its layout item has its text
        /// hidden in the designer.
        /// </summary>
        public string RemoteWorkConsentText { set { remoteWorkConsent.Text = value; } }
        public string RemoteWorkStatementDateFromText { set { remoteWorkStatementDateFrom.Text = remoteWorkStatementDateFrom.CustomizationFormText = value; } }
        public string RemoteWorkTypeText { set { remoteWorkType.Text = remoteWorkType.CustomizationFormText = value; } }

        public string GroupAuthenticationFactor { set { groupAuthenticationFactor.Text = groupAuthenticationFactor.CustomizationFormText = value; } }
        public string GroupGeneralText { set { groupGeneral.Text = groupGeneral.CustomizationFormText = value; } }
        public string GroupContactInfoText { set { groupContactInfo.Text = groupContactInfo.CustomizationFormText = value; } }
        public string GroupEmploymentHistoryText { set { groupEmploymentHistory.Text = groupEmploymentHistory.CustomizationFormText = value; } }
        public string GroupEmployeeWorkNormsText { set { groupWorkNorms.Text = groupWorkNorms.CustomizationFormText = value; } }
        public string GroupRemoteManagementText { set { groupRemoteManagement.Text = groupRemoteManagement.CustomizationFormText = value; } }
        public string GroupDescriptionText { set { groupComments.Text = groupComments.CustomizationFormText = value; } }

        public string GroupEmployeeCalendarsText { set { groupCalendars.Text = groupCalendars.CustomizationFormText = value; } }
        public string GroupManagersText { set { groupManagers.Text = groupManagers.CustomizationFormText = value; } }
        public string GroupSubordinatesText { set { groupSubordinates.Text = groupSubordinates.CustomizationFormText = value; } }

        /// <summary>
        /// Replaces the designer's "(none)" text, which the editor shows while its EditValue is
        /// null, as it is after ClearControls or for an employee with no date.
        /// </summary>
        public string DateEditEmploymentNullText { set { dateEditEmployment.Properties.NullText = value; } }
        public string DateEditReleaseNullText { set { dateEditRelease.Properties.NullText = value; } }

        public string RemoteWorkAddressText { set { remoteWorkAddress.Text = value; } }

        public string LabelExternalSystemID { set { externalSystemID.Text = value; } }
        /// <summary>
        /// The designer sets SelectedTabPage before it subscribes this handler, so the initial
        /// selection does not raise it. Only later page switches reach the events handler.
        /// </summary>
        private void TabbedControlGroupSelectedPageChanged(object sender, DevExpress.XtraLayout.LayoutTabPageChangedEventArgs e)
        {
            OnCurrentDetailsTabChanged();
        }
    }
}
