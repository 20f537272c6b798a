using System.ComponentModel;
using System.Windows.Forms;
namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    partial class EmployeeAddView
    {
        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EmployeeAddView));
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.employeeSubordinateAssignedListView = new EmployeeSubordinateAssignedListView();
            this.employeeManagerAssignedListView = new EmployeeManagerAssignedListView();
            this.txtPersonalIdentityNumber = new DevExpress.XtraEditors.TextEdit();
            this.lueOperator = new DevExpress.XtraEditors.LookUpEdit();
            this.employeeCardListView1 = new Dratara.Daldefen.Presentation.WindowsForms.Views.EmployeeCardListView();
            this.employeeCalendarListView = new Dratara.Daldefen.Presentation.WindowsForms.Views.EmployeeCalendarListView();
            this.employeeWorkNormListView = new Dratara.Daldefen.Presentation.WindowsForms.Views.EmployeeWorkNormListView();
            this.dateBirthday = new DevExpress.XtraEditors.DateEdit();
            this.txtAccessToPersonDataFor = new DevExpress.XtraEditors.MemoEdit();
            this.chxAcceptationOfProcessingPersonalData = new DevExpress.XtraEditors.CheckEdit();
            this.txtAddress = new DevExpress.XtraEditors.TextEdit();
            this.txtCity = new DevExpress.XtraEditors.TextEdit();
            this.txtCityCode = new DevExpress.XtraEditors.TextEdit();
            this.textPhone = new DevExpress.XtraEditors.TextEdit();
            this.txtDescription = new DevExpress.XtraEditors.MemoEdit();
            this.dateEditRelease = new DevExpress.XtraEditors.DateEdit();
            this.dateEditEmployment = new DevExpress.XtraEditors.DateEdit();
            this.lueCalendar = new DevExpress.XtraEditors.LookUpEdit();
            this.lueGroup = new DevExpress.XtraEditors.LookUpEdit();
            this.txtDaldefenID = new DevExpress.XtraEditors.TextEdit();
            this.txtEmail = new DevExpress.XtraEditors.TextEdit();
            this.txtLastName = new DevExpress.XtraEditors.TextEdit();
            this.txtFirstName = new DevExpress.XtraEditors.TextEdit();
            this.pictureEdit = new DevExpress.XtraEditors.PictureEdit();
            this.remoteWorkConsent = new DevExpress.XtraEditors.CheckEdit();
            this.txtExternalSystemID = new DevExpress.XtraEditors.TextEdit();
            this.remoteWorkStatementDateFromDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.remoteWorkTypeComboBox = new DevExpress.XtraEditors.ComboBoxEdit();
            this.remoteWorkAddressTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.groupGeneral = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemFirstName = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemDaldefenID = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemLastName = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.itemGroup = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabbedControlGroup1 = new DevExpress.XtraLayout.TabbedControlGroup();
            this.groupRemoteWorkOptions = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.externalSystemID = new DevExpress.XtraLayout.LayoutControlItem();
            this.remoteWorkStatementDateFrom = new DevExpress.XtraLayout.LayoutControlItem();
            this.remoteWorkType = new DevExpress.XtraLayout.LayoutControlItem();
            this.remoteWorkAddress = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupAuthenticationFactor = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupContactInfo = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemEmail = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemPhone = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemCityCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemCity = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemAddress = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemBirthday = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemPersonalIdentityNumber = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupCalendars = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupManagers = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupSubordinates = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupEmploymentHistory = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemReleaseDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemEmploymentDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupWorkNorm = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupRemoteManagement = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.itemOperator = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupDescription = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupAccessToPersonalData = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemAcceptationOfProcessingPersonalData = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemAccessToPersonDataFor = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemCalendar = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem9 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).BeginInit();
            this.layoutControlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editBottomEmptySpaceItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bottomBarLayoutControlGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPersonalIdentityNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueOperator.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateBirthday.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateBirthday.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccessToPersonDataFor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxAcceptationOfProcessingPersonalData.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCityCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditRelease.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditRelease.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEmployment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEmployment.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCalendar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDaldefenID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLastName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFirstName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.remoteWorkConsent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExternalSystemID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.remoteWorkStatementDateFromDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.remoteWorkStatementDateFromDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.remoteWorkTypeComboBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.remoteWorkAddressTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemFirstName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDaldefenID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemLastName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupRemoteWorkOptions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.externalSystemID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.remoteWorkStatementDateFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.remoteWorkType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.remoteWorkAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupAuthenticationFactor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupContactInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemPhone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCityCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemBirthday)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemPersonalIdentityNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupCalendars)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupManagers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupSubordinates)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupEmploymentHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemReleaseDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemEmploymentDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupWorkNorm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupRemoteManagement)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemOperator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupAccessToPersonalData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAcceptationOfProcessingPersonalData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAccessToPersonDataFor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCalendar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.btnOK.Appearance.Options.UseBackColor = true;
            this.controlIdExtender.SetControlId(this.btnOK, null);
            this.btnOK.Location = new System.Drawing.Point(711, 2);
            this.btnOK.Size = new System.Drawing.Size(101, 30);
            // 
            // btnCancel
            // 
            this.controlIdExtender.SetControlId(this.btnCancel, null);
            this.btnCancel.Location = new System.Drawing.Point(816, 2);
            this.btnCancel.Size = new System.Drawing.Size(101, 30);
            // 
            // layoutControlBase
            // 
            this.layoutControlBase.AllowCustomization = false;
            this.controlIdExtender.SetControlId(this.layoutControlBase, null);
            this.layoutControlBase.Location = new System.Drawing.Point(0, 533);
            this.layoutControlBase.Margin = new System.Windows.Forms.Padding(4);
            this.layoutControlBase.OptionsFocus.AllowFocusTabbedGroups = false;
            this.layoutControlBase.Size = new System.Drawing.Size(919, 34);
            this.layoutControlBase.Controls.SetChildIndex(this.btnCancel, 0);
            this.layoutControlBase.Controls.SetChildIndex(this.btnOK, 0);
            // 
            // editBottomEmptySpaceItem
            // 
            this.editBottomEmptySpaceItem.Size = new System.Drawing.Size(709, 34);
            // 
            // layoutControlItemOk
            // 
            this.layoutControlItemOk.Location = new System.Drawing.Point(709, 0);
            this.layoutControlItemOk.MaxSize = new System.Drawing.Size(105, 34);
            this.layoutControlItemOk.MinSize = new System.Drawing.Size(105, 34);
            this.layoutControlItemOk.Size = new System.Drawing.Size(105, 34);
            // 
            // layoutControlItemCancel
            // 
            this.layoutControlItemCancel.Location = new System.Drawing.Point(814, 0);
            this.layoutControlItemCancel.MaxSize = new System.Drawing.Size(105, 34);
            this.layoutControlItemCancel.MinSize = new System.Drawing.Size(105, 34);
            this.layoutControlItemCancel.Size = new System.Drawing.Size(105, 34);
            // 
            // bottomBarLayoutControlGroup
            // 
            this.bottomBarLayoutControlGroup.Size = new System.Drawing.Size(919, 34);
            // 
            // lblError
            // 
            this.lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblError.Appearance.ImageIndex = 0;
            this.lblError.Appearance.Options.UseBackColor = true;
            this.lblError.Appearance.Options.UseForeColor = true;
            this.lblError.Appearance.Options.UseImage = true;
            this.lblError.Appearance.Options.UseImageAlign = true;
            this.lblError.Appearance.Options.UseImageIndex = true;
            this.lblError.Appearance.Options.UseImageList = true;
            this.lblError.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("lblError.ImageOptions.SvgImage")));
            this.lblError.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.lblError.Size = new System.Drawing.Size(919, 24);
            // 
            // layoutControl2
            // 
            this.controlIdExtender.SetControlId(this.layoutControl2, null);
            this.layoutControl2.Controls.Add(this.employeeSubordinateAssignedListView);
            this.layoutControl2.Controls.Add(this.employeeManagerAssignedListView);
            this.layoutControl2.Controls.Add(this.txtPersonalIdentityNumber);
            this.layoutControl2.Controls.Add(this.lueOperator);
            this.layoutControl2.Controls.Add(this.employeeCardListView1);
            this.layoutControl2.Controls.Add(this.employeeCalendarListView);
            this.layoutControl2.Controls.Add(this.employeeWorkNormListView);
            this.layoutControl2.Controls.Add(this.dateBirthday);
            this.layoutControl2.Controls.Add(this.txtAccessToPersonDataFor);
            this.layoutControl2.Controls.Add(this.chxAcceptationOfProcessingPersonalData);
            this.layoutControl2.Controls.Add(this.txtAddress);
            this.layoutControl2.Controls.Add(this.txtCity);
            this.layoutControl2.Controls.Add(this.txtCityCode);
            this.layoutControl2.Controls.Add(this.textPhone);
            this.layoutControl2.Controls.Add(this.txtDescription);
            this.layoutControl2.Controls.Add(this.dateEditRelease);
            this.layoutControl2.Controls.Add(this.dateEditEmployment);
            this.layoutControl2.Controls.Add(this.lueCalendar);
            this.layoutControl2.Controls.Add(this.lueGroup);
            this.layoutControl2.Controls.Add(this.txtDaldefenID);
            this.layoutControl2.Controls.Add(this.txtEmail);
            this.layoutControl2.Controls.Add(this.txtLastName);
            this.layoutControl2.Controls.Add(this.txtFirstName);
            this.layoutControl2.Controls.Add(this.pictureEdit);
            this.layoutControl2.Controls.Add(this.remoteWorkConsent);
            this.layoutControl2.Controls.Add(this.txtExternalSystemID);
            this.layoutControl2.Controls.Add(this.remoteWorkStatementDateFromDateEdit);
            this.layoutControl2.Controls.Add(this.remoteWorkTypeComboBox);
            this.layoutControl2.Controls.Add(this.remoteWorkAddressTextEdit);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 24);
            this.layoutControl2.Margin = new System.Windows.Forms.Padding(4);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new System.Drawing.Size(919, 509);
            this.layoutControl2.TabIndex = 1;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // employeeSubordinateAssignedListView
            // 
            this.employeeSubordinateAssignedListView.AddButtonCaption = "Dodaj";
            this.employeeSubordinateAssignedListView.AddButtonEnabled = true;
            this.employeeSubordinateAssignedListView.AddButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.employeeSubordinateAssignedListView.AssignButtonCaption = "Przypisz";
            this.employeeSubordinateAssignedListView.AssignButtonEnabled = true;
            this.employeeSubordinateAssignedListView.AssignButtonGlyph = null;
            this.employeeSubordinateAssignedListView.AssignButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.employeeSubordinateAssignedListView.CanAdd = false;
            this.employeeSubordinateAssignedListView.Caption = null;
            this.controlIdExtender.SetControlId(this.employeeSubordinateAssignedListView, null);
            this.employeeSubordinateAssignedListView.CustomizeColumnsText = null;
            this.employeeSubordinateAssignedListView.EventsHandler = null;
            this.employeeSubordinateAssignedListView.GridColumnDescriptionCaption = null;
            this.employeeSubordinateAssignedListView.GridColumnFirstNameCaption = null;
            this.employeeSubordinateAssignedListView.GridColumnGroupNameCaption = null;
            this.employeeSubordinateAssignedListView.GridColumnLastNameCaption = null;
            this.employeeSubordinateAssignedListView.GridColumnNameCaption = null;
            this.employeeSubordinateAssignedListView.HelpButtonCaption = "Pomoc";
            this.employeeSubordinateAssignedListView.HelpButtonEnabled = true;
            this.employeeSubordinateAssignedListView.HelpButtonGlyph = null;
            this.employeeSubordinateAssignedListView.HelpButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.employeeSubordinateAssignedListView.Identifier = null;
            this.employeeSubordinateAssignedListView.Image = null;
            this.employeeSubordinateAssignedListView.Location = new System.Drawing.Point(7, 257);
            this.employeeSubordinateAssignedListView.Margin = new System.Windows.Forms.Padding(5);
            this.employeeSubordinateAssignedListView.MasterEmployeeId = 0;
            this.employeeSubordinateAssignedListView.Name = "employeeSubordinateAssignedListView";
            this.employeeSubordinateAssignedListView.ObjectCode = 0;
            this.employeeSubordinateAssignedListView.RefreshButtonCaption = "Odśwież";
            this.employeeSubordinateAssignedListView.RefreshButtonEnabled = true;
            this.employeeSubordinateAssignedListView.RefreshButtonGlyph = null;
            this.employeeSubordinateAssignedListView.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.employeeSubordinateAssignedListView.RemoveAssignButtonCaption = "Usuń przypisanie";
            this.employeeSubordinateAssignedListView.RemoveAssignButtonEnabled = true;
            this.employeeSubordinateAssignedListView.RemoveAssignButtonGlyph = null;
            this.employeeSubordinateAssignedListView.RemoveAssignButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.employeeSubordinateAssignedListView.ReportButtonCaption = "Raport";
            this.employeeSubordinateAssignedListView.ReportButtonEnabled = true;
            this.employeeSubordinateAssignedListView.ReportButtonGlyph = null;
            this.employeeSubordinateAssignedListView.ReportButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.employeeSubordinateAssignedListView.SelecedObjectName = null;
            this.employeeSubordinateAssignedListView.SelectAllAssignButtonCaption = "Zaznacz wszystko";
            this.employeeSubordinateAssignedListView.SelectAllAssignButtonEnabled = true;
            this.employeeSubordinateAssignedListView.SelectAllAssignButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.employeeSubordinateAssignedListView.SelectedObjectId = 0;
            this.employeeSubordinateAssignedListView.Size = new System.Drawing.Size(905, 245);
            this.employeeSubordinateAssignedListView.SvgImage = null;
            this.employeeSubordinateAssignedListView.TabIndex = 34;
            this.employeeSubordinateAssignedListView.ToolTipObjectDeletedText = null;
            this.employeeSubordinateAssignedListView.ToolTipSynchronizationErrorText = null;
            this.employeeSubordinateAssignedListView.ToolTipSynchronizationNotExecutedText = null;
            this.employeeSubordinateAssignedListView.ToolTipSynchronizationSuccessText = null;
            // 
            // employeeManagerAssignedListView
            // 
            this.employeeManagerAssignedListView.AddButtonCaption = "Dodaj";
            this.employeeManagerAssignedListView.AddButtonEnabled = true;
            this.employeeManagerAssignedListView.AddButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.employeeManagerAssignedListView.AssignButtonCaption = "Przypisz";
            this.employeeManagerAssignedListView.AssignButtonEnabled = true;
            this.employeeManagerAssignedListView.AssignButtonGlyph = null;
            this.employeeManagerAssignedListView.AssignButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.employeeManagerAssignedListView.CanAdd = false;
            this.employeeManagerAssignedListView.Caption = null;
            this.controlIdExtender.SetControlId(this.employeeManagerAssignedListView, null);
            this.employeeManagerAssignedListView.CustomizeColumnsText = null;
            this.employeeManagerAssignedListView.EventsHandler = null;
            this.employeeManagerAssignedListView.GridColumnDescriptionCaption = null;
            this.employeeManagerAssignedListView.GridColumnFirstNameCaption = null;
            this.employeeManagerAssignedListView.GridColumnGroupNameCaption = null;
            this.employeeManagerAssignedListView.GridColumnLastNameCaption = null;
            this.employeeManagerAssignedListView.GridColumnNameCaption = null;
            this.employeeManagerAssignedListView.HelpButtonCaption = "Pomoc";
            this.employeeManagerAssignedListView.HelpButtonEnabled = true;
            this.employeeManagerAssignedListView.HelpButtonGlyph = null;
            this.employeeManagerAssignedListView.HelpButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.employeeManagerAssignedListView.Identifier = null;
            this.employeeManagerAssignedListView.Image = null;
            this.employeeManagerAssignedListView.Location = new System.Drawing.Point(7, 257);
            this.employeeManagerAssignedListView.Margin = new System.Windows.Forms.Padding(5);
            this.employeeManagerAssignedListView.MasterEmployeeId = 0;
            this.employeeManagerAssignedListView.Name = "employeeManagerAssignedListView";
            this.employeeManagerAssignedListView.ObjectCode = 0;
            this.employeeManagerAssignedListView.RefreshButtonCaption = "Odśwież";
            this.employeeManagerAssignedListView.RefreshButtonEnabled = true;
            this.employeeManagerAssignedListView.RefreshButtonGlyph = null;
            this.employeeManagerAssignedListView.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.employeeManagerAssignedListView.RemoveAssignButtonCaption = "Usuń przypisanie";
            this.employeeManagerAssignedListView.RemoveAssignButtonEnabled = true;
            this.employeeManagerAssignedListView.RemoveAssignButtonGlyph = null;
            this.employeeManagerAssignedListView.RemoveAssignButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.employeeManagerAssignedListView.ReportButtonCaption = "Raport";
            this.employeeManagerAssignedListView.ReportButtonEnabled = true;
            this.employeeManagerAssignedListView.ReportButtonGlyph = null;
            this.employeeManagerAssignedListView.ReportButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.employeeManagerAssignedListView.SelecedObjectName = null;
            this.employeeManagerAssignedListView.SelectAllAssignButtonCaption = "Zaznacz wszystko";
            this.employeeManagerAssignedListView.SelectAllAssignButtonEnabled = true;
            this.employeeManagerAssignedListView.SelectAllAssignButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.employeeManagerAssignedListView.SelectedObjectId = 0;
            this.employeeManagerAssignedListView.Size = new System.Drawing.Size(905, 245);
            this.employeeManagerAssignedListView.SvgImage = null;
            this.employeeManagerAssignedListView.TabIndex = 33;
            this.employeeManagerAssignedListView.ToolTipObjectDeletedText = null;
            this.employeeManagerAssignedListView.ToolTipSynchronizationErrorText = null;
            this.employeeManagerAssignedListView.ToolTipSynchronizationNotExecutedText = null;
            this.employeeManagerAssignedListView.ToolTipSynchronizationSuccessText = null;
            // 
            // txtPersonalIdentityNumber
            // 
            this.controlIdExtender.SetControlId(this.txtPersonalIdentityNumber, null);
            this.txtPersonalIdentityNumber.Location = new System.Drawing.Point(183, 260);
            this.txtPersonalIdentityNumber.Margin = new System.Windows.Forms.Padding(4);
            this.txtPersonalIdentityNumber.Name = "txtPersonalIdentityNumber";
            this.txtPersonalIdentityNumber.Size = new System.Drawing.Size(726, 22);
            this.txtPersonalIdentityNumber.StyleController = this.layoutControl2;
            this.txtPersonalIdentityNumber.TabIndex = 32;
            this.txtPersonalIdentityNumber.Tag = "PersonalIdentityNumber";
            // 
            // lueOperator
            // 
            this.controlIdExtender.SetControlId(this.lueOperator, null);
            this.lueOperator.Location = new System.Drawing.Point(262, 260);
            this.lueOperator.Margin = new System.Windows.Forms.Padding(4);
            this.lueOperator.Name = "lueOperator";
            this.lueOperator.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.lueOperator.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name", 23, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lueOperator.Properties.DisplayMember = "Name";
            this.lueOperator.Properties.ShowHeader = false;
            this.lueOperator.Properties.ValueMember = "ID";
            this.lueOperator.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.LueOperatorPropertiesButtonClick);
            this.lueOperator.Size = new System.Drawing.Size(647, 22);
            this.lueOperator.StyleController = this.layoutControl2;
            this.lueOperator.TabIndex = 31;
            // 
            // employeeCardListView1
            // 
            this.employeeCardListView1.AddButtonCaption = "Dodaj";
            this.employeeCardListView1.AddButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.employeeCardListView1.ButtonAddPinViewToolbarItem = "";
            this.employeeCardListView1.CanAdd = false;
            this.employeeCardListView1.Caption = null;
            this.controlIdExtender.SetControlId(this.employeeCardListView1, null);
            this.employeeCardListView1.CustomizeColumnsText = null;
            this.employeeCardListView1.DeleteButtonCaption = "Usuń";
            this.employeeCardListView1.DeleteButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.employeeCardListView1.EditButtonCaption = "Edytuj";
            this.employeeCardListView1.EditButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.employeeCardListView1.EventsHandler = null;
            this.employeeCardListView1.GridColumnCardPinNumberCaption = null;
            this.employeeCardListView1.GridColumnDescriptionCaption = "Opis";
            this.employeeCardListView1.GridColumnFactorTypeCaption = null;
            this.employeeCardListView1.GridColumnGroupNullText = null;
            this.employeeCardListView1.GridColumnNameCaption = null;
            this.employeeCardListView1.HelpButtonCaption = "Pomoc";
            this.employeeCardListView1.HelpButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.employeeCardListView1.Identifier = null;
            this.employeeCardListView1.Image = null;
            this.employeeCardListView1.Location = new System.Drawing.Point(7, 257);
            this.employeeCardListView1.Margin = new System.Windows.Forms.Padding(5);
            this.employeeCardListView1.MasterEmployeeId = 0;
            this.employeeCardListView1.Name = "employeeCardListView1";
            this.employeeCardListView1.ObjectCode = 0;
            this.employeeCardListView1.RefreshButtonCaption = "Odśwież";
            this.employeeCardListView1.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.employeeCardListView1.ReportButtonCaption = "Raport";
            this.employeeCardListView1.ReportButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.employeeCardListView1.SearchText = null;
            this.employeeCardListView1.SelecedObjectName = null;
            this.employeeCardListView1.SelectAllButtonCaption = "Zaznacz wszystko";
            this.employeeCardListView1.SelectAllButtonEnabled = true;
            this.employeeCardListView1.SelectAllButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.employeeCardListView1.SelectedObjectChildViewType = null;
            this.employeeCardListView1.SelectedObjectId = 0;
            this.employeeCardListView1.Size = new System.Drawing.Size(905, 245);
            this.employeeCardListView1.SvgImage = null;
            this.employeeCardListView1.TabIndex = 28;
            this.employeeCardListView1.ToolTipObjectDeletedText = null;
            this.employeeCardListView1.ToolTipSynchronizationErrorText = null;
            this.employeeCardListView1.ToolTipSynchronizationNotExecutedText = null;
            this.employeeCardListView1.ToolTipSynchronizationSuccessText = null;
            // 
            // employeeCalendarListView
            // 
            this.employeeCalendarListView.AddButtonCaption = "Dodaj";
            this.employeeCalendarListView.AddButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.employeeCalendarListView.CanAdd = false;
            this.employeeCalendarListView.Caption = null;
            this.controlIdExtender.SetControlId(this.employeeCalendarListView, null);
            this.employeeCalendarListView.CustomizeColumnsText = null;
            this.employeeCalendarListView.DeleteButtonCaption = "Usuń";
            this.employeeCalendarListView.DeleteButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.employeeCalendarListView.EditButtonCaption = "Edytuj";
            this.employeeCalendarListView.EditButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.employeeCalendarListView.EventsHandler = null;
            this.employeeCalendarListView.GridColumnCalendarCaption = null;
            this.employeeCalendarListView.GridColumnDescriptionCaption = null;
            this.employeeCalendarListView.GridColumnNameCaption = null;
            this.employeeCalendarListView.GridColumnYearCaption = null;
            this.employeeCalendarListView.HelpButtonCaption = "Pomoc";
            this.employeeCalendarListView.HelpButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.employeeCalendarListView.Identifier = null;
            this.employeeCalendarListView.Image = null;
            this.employeeCalendarListView.Location = new System.Drawing.Point(7, 257);
            this.employeeCalendarListView.Margin = new System.Windows.Forms.Padding(5);
            this.employeeCalendarListView.MasterEmployeeId = 0;
            this.employeeCalendarListView.Name = "employeeCalendarListView";
            this.employeeCalendarListView.ObjectCode = 0;
            this.employeeCalendarListView.RefreshButtonCaption = "Odśwież";
            this.employeeCalendarListView.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.employeeCalendarListView.ReportButtonCaption = "Raport";
            this.employeeCalendarListView.ReportButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.employeeCalendarListView.SearchText = null;
            this.employeeCalendarListView.SelecedObjectName = null;
            this.employeeCalendarListView.SelectAllButtonCaption = "Zaznacz wszystko";
            this.employeeCalendarListView.SelectAllButtonEnabled = true;
            this.employeeCalendarListView.SelectAllButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.employeeCalendarListView.SelectedObjectChildViewType = null;
            this.employeeCalendarListView.SelectedObjectId = 0;
            this.employeeCalendarListView.Size = new System.Drawing.Size(905, 245);
            this.employeeCalendarListView.SvgImage = null;
            this.employeeCalendarListView.TabIndex = 30;
            this.employeeCalendarListView.ToolTipObjectDeletedText = null;
            this.employeeCalendarListView.ToolTipSynchronizationErrorText = null;
            this.employeeCalendarListView.ToolTipSynchronizationNotExecutedText = null;
            this.employeeCalendarListView.ToolTipSynchronizationSuccessText = null;
            // 
            // employeeWorkNormListView
            // 
            this.employeeWorkNormListView.AddButtonCaption = "Dodaj";
            this.employeeWorkNormListView.AddButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.employeeWorkNormListView.CanAdd = false;
            this.employeeWorkNormListView.Caption = null;
            this.controlIdExtender.SetControlId(this.employeeWorkNormListView, null);
            this.employeeWorkNormListView.CustomizeColumnsText = null;
            this.employeeWorkNormListView.DeleteButtonCaption = "Usuń";
            this.employeeWorkNormListView.DeleteButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.employeeWorkNormListView.EditButtonCaption = "Edytuj";
            this.employeeWorkNormListView.EditButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.employeeWorkNormListView.EventsHandler = null;
            this.employeeWorkNormListView.GridColumnDescriptionCaption = null;
            this.employeeWorkNormListView.GridColumnEndDateCaption = null;
            this.employeeWorkNormListView.GridColumnEndDateNullText = null;
            this.employeeWorkNormListView.GridColumnNameCaption = null;
            this.employeeWorkNormListView.GridColumnStartDateCaption = null;
            this.employeeWorkNormListView.GridColumnStartDateNullText = null;
            this.employeeWorkNormListView.GridColumnTimeNormCaption = null;
            this.employeeWorkNormListView.HelpButtonCaption = "Pomoc";
            this.employeeWorkNormListView.HelpButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.employeeWorkNormListView.Identifier = null;
            this.employeeWorkNormListView.Image = null;
            this.employeeWorkNormListView.Location = new System.Drawing.Point(7, 257);
            this.employeeWorkNormListView.Margin = new System.Windows.Forms.Padding(5);
            this.employeeWorkNormListView.MasterEmployeeId = 0;
            this.employeeWorkNormListView.Name = "employeeWorkNormListView";
            this.employeeWorkNormListView.ObjectCode = 0;
            this.employeeWorkNormListView.RefreshButtonCaption = "Odśwież";
            this.employeeWorkNormListView.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.employeeWorkNormListView.ReportButtonCaption = "Raport";
            this.employeeWorkNormListView.ReportButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.employeeWorkNormListView.SearchText = null;
            this.employeeWorkNormListView.SelecedObjectName = null;
            this.employeeWorkNormListView.SelectAllButtonCaption = "Zaznacz wszystko";
            this.employeeWorkNormListView.SelectAllButtonEnabled = true;
            this.employeeWorkNormListView.SelectAllButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.employeeWorkNormListView.SelectedObjectChildViewType = null;
            this.employeeWorkNormListView.SelectedObjectId = 0;
            this.employeeWorkNormListView.Size = new System.Drawing.Size(905, 245);
            this.employeeWorkNormListView.SvgImage = null;
            this.employeeWorkNormListView.TabIndex = 29;
            this.employeeWorkNormListView.ToolTipObjectDeletedText = null;
            this.employeeWorkNormListView.ToolTipSynchronizationErrorText = null;
            this.employeeWorkNormListView.ToolTipSynchronizationNotExecutedText = null;
            this.employeeWorkNormListView.ToolTipSynchronizationSuccessText = null;
            // 
            // dateBirthday
            // 
            this.controlIdExtender.SetControlId(this.dateBirthday, null);
            this.dateBirthday.EditValue = null;
            this.dateBirthday.Location = new System.Drawing.Point(183, 324);
            this.dateBirthday.Margin = new System.Windows.Forms.Padding(4);
            this.dateBirthday.Name = "dateBirthday";
            this.dateBirthday.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateBirthday.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateBirthday.Size = new System.Drawing.Size(84, 22);
            this.dateBirthday.StyleController = this.layoutControl2;
            this.dateBirthday.TabIndex = 27;
            // 
            // txtAccessToPersonDataFor
            // 
            this.controlIdExtender.SetControlId(this.txtAccessToPersonDataFor, null);
            this.txtAccessToPersonDataFor.Location = new System.Drawing.Point(262, 294);
            this.txtAccessToPersonDataFor.Margin = new System.Windows.Forms.Padding(4);
            this.txtAccessToPersonDataFor.Name = "txtAccessToPersonDataFor";
            this.txtAccessToPersonDataFor.Size = new System.Drawing.Size(647, 205);
            this.txtAccessToPersonDataFor.StyleController = this.layoutControl2;
            this.txtAccessToPersonDataFor.TabIndex = 26;
            // 
            // chxAcceptationOfProcessingPersonalData
            // 
            this.controlIdExtender.SetControlId(this.chxAcceptationOfProcessingPersonalData, null);
            this.chxAcceptationOfProcessingPersonalData.Location = new System.Drawing.Point(262, 260);
            this.chxAcceptationOfProcessingPersonalData.Margin = new System.Windows.Forms.Padding(4);
            this.chxAcceptationOfProcessingPersonalData.Name = "chxAcceptationOfProcessingPersonalData";
            this.chxAcceptationOfProcessingPersonalData.Properties.Caption = "";
            this.chxAcceptationOfProcessingPersonalData.Size = new System.Drawing.Size(647, 24);
            this.chxAcceptationOfProcessingPersonalData.StyleController = this.layoutControl2;
            this.chxAcceptationOfProcessingPersonalData.TabIndex = 25;
            // 
            // txtAddress
            // 
            this.controlIdExtender.SetControlId(this.txtAddress, null);
            this.txtAddress.Location = new System.Drawing.Point(183, 390);
            this.txtAddress.Margin = new System.Windows.Forms.Padding(4);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(726, 22);
            this.txtAddress.StyleController = this.layoutControl2;
            this.txtAddress.TabIndex = 24;
            // 
            // txtCity
            // 
            this.controlIdExtender.SetControlId(this.txtCity, null);
            this.txtCity.Location = new System.Drawing.Point(496, 358);
            this.txtCity.Margin = new System.Windows.Forms.Padding(4);
            this.txtCity.Name = "txtCity";
            this.txtCity.Size = new System.Drawing.Size(413, 22);
            this.txtCity.StyleController = this.layoutControl2;
            this.txtCity.TabIndex = 23;
            // 
            // txtCityCode
            // 
            this.controlIdExtender.SetControlId(this.txtCityCode, null);
            this.txtCityCode.Location = new System.Drawing.Point(183, 358);
            this.txtCityCode.Margin = new System.Windows.Forms.Padding(4);
            this.txtCityCode.Name = "txtCityCode";
            this.txtCityCode.Size = new System.Drawing.Size(130, 22);
            this.txtCityCode.StyleController = this.layoutControl2;
            this.txtCityCode.TabIndex = 22;
            // 
            // textPhone
            // 
            this.controlIdExtender.SetControlId(this.textPhone, null);
            this.textPhone.Location = new System.Drawing.Point(450, 324);
            this.textPhone.Margin = new System.Windows.Forms.Padding(4);
            this.textPhone.Name = "textPhone";
            this.textPhone.Size = new System.Drawing.Size(459, 22);
            this.textPhone.StyleController = this.layoutControl2;
            this.textPhone.TabIndex = 21;
            // 
            // txtDescription
            // 
            this.controlIdExtender.SetControlId(this.txtDescription, null);
            this.txtDescription.Location = new System.Drawing.Point(7, 257);
            this.txtDescription.Margin = new System.Windows.Forms.Padding(4);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(905, 245);
            this.txtDescription.StyleController = this.layoutControl2;
            this.txtDescription.TabIndex = 20;
            this.txtDescription.Tag = "Description";
            // 
            // dateEditRelease
            // 
            this.controlIdExtender.SetControlId(this.dateEditRelease, null);
            this.dateEditRelease.EditValue = null;
            this.dateEditRelease.Location = new System.Drawing.Point(143, 292);
            this.dateEditRelease.Margin = new System.Windows.Forms.Padding(4);
            this.dateEditRelease.Name = "dateEditRelease";
            this.dateEditRelease.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditRelease.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditRelease.Properties.NullText = "(none)";
            this.dateEditRelease.Size = new System.Drawing.Size(766, 22);
            this.dateEditRelease.StyleController = this.layoutControl2;
            this.dateEditRelease.TabIndex = 19;
            // 
            // dateEditEmployment
            // 
            this.controlIdExtender.SetControlId(this.dateEditEmployment, null);
            this.dateEditEmployment.EditValue = null;
            this.dateEditEmployment.Location = new System.Drawing.Point(143, 260);
            this.dateEditEmployment.Margin = new System.Windows.Forms.Padding(4);
            this.dateEditEmployment.Name = "dateEditEmployment";
            this.dateEditEmployment.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditEmployment.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditEmployment.Properties.NullText = "(none)";
            this.dateEditEmployment.Size = new System.Drawing.Size(766, 22);
            this.dateEditEmployment.StyleController = this.layoutControl2;
            this.dateEditEmployment.TabIndex = 18;
            // 
            // lueCalendar
            // 
            this.controlIdExtender.SetControlId(this.lueCalendar, null);
            this.lueCalendar.Location = new System.Drawing.Point(257, 195);
            this.lueCalendar.Margin = new System.Windows.Forms.Padding(4);
            this.lueCalendar.Name = "lueCalendar";
            this.lueCalendar.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueCalendar.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID", "ID", 23, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name", 93, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lueCalendar.Properties.DisplayMember = "UserFriendlyName";
            this.lueCalendar.Properties.NullText = "(none)";
            this.lueCalendar.Properties.ValueMember = "ID";
            this.lueCalendar.Size = new System.Drawing.Size(657, 22);
            this.lueCalendar.StyleController = this.layoutControl2;
            this.lueCalendar.TabIndex = 17;
            // 
            // lueGroup
            // 
            this.controlIdExtender.SetControlId(this.lueGroup, null);
            this.lueGroup.Location = new System.Drawing.Point(248, 139);
            this.lueGroup.Margin = new System.Windows.Forms.Padding(4);
            this.lueGroup.Name = "lueGroup";
            this.lueGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueGroup.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID", "ID", 23, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name", 93, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lueGroup.Properties.DisplayMember = "Name";
            this.lueGroup.Properties.NullText = "(none)";
            this.lueGroup.Properties.ValueMember = "ID";
            this.lueGroup.Size = new System.Drawing.Size(654, 22);
            this.lueGroup.StyleController = this.layoutControl2;
            this.lueGroup.TabIndex = 16;
            this.lueGroup.Tag = "Group";
            // 
            // txtDaldefenID
            // 
            this.controlIdExtender.SetControlId(this.txtDaldefenID, null);
            this.txtDaldefenID.Location = new System.Drawing.Point(248, 43);
            this.txtDaldefenID.Margin = new System.Windows.Forms.Padding(4);
            this.txtDaldefenID.Name = "txtDaldefenID";
            this.txtDaldefenID.Properties.Mask.BeepOnError = true;
            this.txtDaldefenID.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtDaldefenID.Properties.MaskSettings.Set("mask", "([A-Za-z0-9])*");
            this.txtDaldefenID.Properties.MaskSettings.Set("showPlaceholders", false);
            this.txtDaldefenID.Size = new System.Drawing.Size(654, 22);
            this.txtDaldefenID.StyleController = this.layoutControl2;
            this.txtDaldefenID.TabIndex = 15;
            this.txtDaldefenID.Tag = "DaldefenID";
            // 
            // txtEmail
            // 
            this.controlIdExtender.SetControlId(this.txtEmail, null);
            this.txtEmail.Location = new System.Drawing.Point(183, 292);
            this.txtEmail.Margin = new System.Windows.Forms.Padding(4);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(726, 22);
            this.txtEmail.StyleController = this.layoutControl2;
            this.txtEmail.TabIndex = 7;
            this.txtEmail.Tag = "Email";
            // 
            // txtLastName
            // 
            this.controlIdExtender.SetControlId(this.txtLastName, null);
            this.txtLastName.Location = new System.Drawing.Point(248, 107);
            this.txtLastName.Margin = new System.Windows.Forms.Padding(4);
            this.txtLastName.Name = "txtLastName";
            this.txtLastName.Size = new System.Drawing.Size(654, 22);
            this.txtLastName.StyleController = this.layoutControl2;
            this.txtLastName.TabIndex = 6;
            this.txtLastName.Tag = "LastName";
            // 
            // txtFirstName
            // 
            this.controlIdExtender.SetControlId(this.txtFirstName, null);
            this.txtFirstName.Location = new System.Drawing.Point(248, 75);
            this.txtFirstName.Margin = new System.Windows.Forms.Padding(4);
            this.txtFirstName.Name = "txtFirstName";
            this.txtFirstName.Size = new System.Drawing.Size(654, 22);
            this.txtFirstName.StyleController = this.layoutControl2;
            this.txtFirstName.TabIndex = 5;
            this.txtFirstName.Tag = "FirstName";
            // 
            // pictureEdit
            // 
            this.controlIdExtender.SetControlId(this.pictureEdit, null);
            this.pictureEdit.Location = new System.Drawing.Point(17, 43);
            this.pictureEdit.Margin = new System.Windows.Forms.Padding(4);
            this.pictureEdit.Name = "pictureEdit";
            this.pictureEdit.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.pictureEdit.Size = new System.Drawing.Size(111, 120);
            this.pictureEdit.StyleController = this.layoutControl2;
            this.pictureEdit.TabIndex = 4;
            // 
            // remoteWorkConsent
            // 
            this.controlIdExtender.SetControlId(this.remoteWorkConsent, null);
            this.remoteWorkConsent.Location = new System.Drawing.Point(7, 257);
            this.remoteWorkConsent.Name = "remoteWorkConsent";
            this.remoteWorkConsent.Properties.Caption = "remoteWorkConsent";
            this.remoteWorkConsent.Size = new System.Drawing.Size(905, 24);
            this.remoteWorkConsent.StyleController = this.layoutControl2;
            this.remoteWorkConsent.TabIndex = 35;
            this.remoteWorkConsent.Tag = "remoteWorkConsent";
            // 
            // txtExternalSystemID
            // 
            this.controlIdExtender.SetControlId(this.txtExternalSystemID, null);
            this.txtExternalSystemID.Location = new System.Drawing.Point(259, 285);
            this.txtExternalSystemID.Name = "txtExternalSystemID";
            this.txtExternalSystemID.Size = new System.Drawing.Size(653, 22);
            this.txtExternalSystemID.StyleController = this.layoutControl2;
            this.txtExternalSystemID.TabIndex = 36;
            this.txtExternalSystemID.Tag = "ExternalSystemID";
            // 
            // remoteWorkStatementDateFromDateEdit
            // 
            this.controlIdExtender.SetControlId(this.remoteWorkStatementDateFromDateEdit, null);
            this.remoteWorkStatementDateFromDateEdit.EditValue = null;
            this.remoteWorkStatementDateFromDateEdit.Location = new System.Drawing.Point(259, 311);
            this.remoteWorkStatementDateFromDateEdit.Name = "remoteWorkStatementDateFromDateEdit";
            this.remoteWorkStatementDateFromDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.remoteWorkStatementDateFromDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.remoteWorkStatementDateFromDateEdit.Size = new System.Drawing.Size(653, 22);
            this.remoteWorkStatementDateFromDateEdit.StyleController = this.layoutControl2;
            this.remoteWorkStatementDateFromDateEdit.TabIndex = 37;
            // 
            // remoteWorkTypeComboBox
            // 
            this.controlIdExtender.SetControlId(this.remoteWorkTypeComboBox, null);
            this.remoteWorkTypeComboBox.Location = new System.Drawing.Point(259, 337);
            this.remoteWorkTypeComboBox.Name = "remoteWorkTypeComboBox";
            this.remoteWorkTypeComboBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.remoteWorkTypeComboBox.Size = new System.Drawing.Size(653, 22);
            this.remoteWorkTypeComboBox.StyleController = this.layoutControl2;
            this.remoteWorkTypeComboBox.TabIndex = 38;
            // 
            // remoteWorkAddressTextEdit
            // 
            this.controlIdExtender.SetControlId(this.remoteWorkAddressTextEdit, null);
            this.remoteWorkAddressTextEdit.Location = new System.Drawing.Point(259, 363);
            this.remoteWorkAddressTextEdit.Name = "remoteWorkAddressTextEdit";
            this.remoteWorkAddressTextEdit.Size = new System.Drawing.Size(653, 22);
            this.remoteWorkAddressTextEdit.StyleController = this.layoutControl2;
            this.remoteWorkAddressTextEdit.TabIndex = 39;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.groupGeneral,
            this.tabbedControlGroup1,
            this.itemCalendar});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(919, 509);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // groupGeneral
            // 
            this.groupGeneral.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupGeneral.AppearanceGroup.ForeColor = System.Drawing.Color.White;
            this.groupGeneral.AppearanceGroup.Options.UseFont = true;
            this.groupGeneral.AppearanceGroup.Options.UseForeColor = true;
            this.groupGeneral.CustomizationFormText = "General";
            this.groupGeneral.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.itemFirstName,
            this.itemDaldefenID,
            this.itemLastName,
            this.emptySpaceItem1,
            this.itemGroup});
            this.groupGeneral.Location = new System.Drawing.Point(0, 0);
            this.groupGeneral.Name = "groupGeneral";
            this.groupGeneral.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignLocal;
            this.groupGeneral.OptionsItemText.TextToControlDistance = 10;
            this.groupGeneral.Size = new System.Drawing.Size(919, 190);
            this.groupGeneral.Text = "General";
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.pictureEdit;
            this.layoutControlItem1.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(121, 130);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(121, 130);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlItem1.Size = new System.Drawing.Size(121, 130);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // itemFirstName
            // 
            this.itemFirstName.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.itemFirstName.AppearanceItemCaption.Options.UseFont = true;
            this.itemFirstName.Control = this.txtFirstName;
            this.itemFirstName.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.itemFirstName.CustomizationFormText = "itemFirstName";
            this.itemFirstName.Location = new System.Drawing.Point(121, 32);
            this.itemFirstName.Name = "itemFirstName";
            this.itemFirstName.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.itemFirstName.Size = new System.Drawing.Size(774, 32);
            // 
            // itemDaldefenID
            // 
            this.itemDaldefenID.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.itemDaldefenID.AppearanceItemCaption.Options.UseFont = true;
            this.itemDaldefenID.Control = this.txtDaldefenID;
            this.itemDaldefenID.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.itemDaldefenID.CustomizationFormText = "itemDaldefenID";
            this.itemDaldefenID.Location = new System.Drawing.Point(121, 0);
            this.itemDaldefenID.Name = "itemDaldefenID";
            this.itemDaldefenID.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.itemDaldefenID.Size = new System.Drawing.Size(774, 32);
            // 
            // itemLastName
            // 
            this.itemLastName.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.itemLastName.AppearanceItemCaption.Options.UseFont = true;
            this.itemLastName.Control = this.txtLastName;
            this.itemLastName.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.itemLastName.CustomizationFormText = "itemLastName";
            this.itemLastName.Location = new System.Drawing.Point(121, 64);
            this.itemLastName.Name = "itemLastName";
            this.itemLastName.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.itemLastName.Size = new System.Drawing.Size(774, 32);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 130);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(121, 10);
            // 
            // itemGroup
            // 
            this.itemGroup.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.itemGroup.AppearanceItemCaption.Options.UseFont = true;
            this.itemGroup.Control = this.lueGroup;
            this.itemGroup.CustomizationFormText = "itemGroup";
            this.itemGroup.Location = new System.Drawing.Point(121, 96);
            this.itemGroup.Name = "itemGroup";
            this.itemGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.itemGroup.Size = new System.Drawing.Size(774, 44);
            // 
            // tabbedControlGroup1
            // 
            this.tabbedControlGroup1.CustomizationFormText = "tabbedControlGroup1";
            this.tabbedControlGroup1.Location = new System.Drawing.Point(0, 222);
            this.tabbedControlGroup1.Name = "tabbedControlGroup1";
            this.tabbedControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.tabbedControlGroup1.SelectedTabPage = this.groupContactInfo;
            this.tabbedControlGroup1.Size = new System.Drawing.Size(919, 287);
            this.tabbedControlGroup1.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.groupAuthenticationFactor,
            this.groupContactInfo,
            this.groupCalendars,
            this.groupManagers,
            this.groupSubordinates,
            this.groupEmploymentHistory,
            this.groupWorkNorm,
            this.groupRemoteManagement,
            this.groupDescription,
            this.groupAccessToPersonalData,
            this.groupRemoteWorkOptions});
            this.tabbedControlGroup1.SelectedPageChanged += new DevExpress.XtraLayout.LayoutTabPageChangedEventHandler(this.TabbedControlGroupSelectedPageChanged);
            // 
            // groupRemoteWorkOptions
            // 
            this.groupRemoteWorkOptions.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem8,
            this.externalSystemID,
            this.remoteWorkStatementDateFrom,
            this.remoteWorkType,
            this.remoteWorkAddress});
            this.groupRemoteWorkOptions.Location = new System.Drawing.Point(0, 0);
            this.groupRemoteWorkOptions.Name = "groupRemoteWorkOptions";
            this.groupRemoteWorkOptions.Size = new System.Drawing.Size(909, 249);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.remoteWorkConsent;
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(909, 28);
            this.layoutControlItem8.TextVisible = false;
            // 
            // externalSystemID
            // 
            this.externalSystemID.Control = this.txtExternalSystemID;
            this.externalSystemID.Location = new System.Drawing.Point(0, 28);
            this.externalSystemID.Name = "externalSystemID";
            this.externalSystemID.Size = new System.Drawing.Size(909, 26);
            // 
            // remoteWorkStatementDateFrom
            // 
            this.remoteWorkStatementDateFrom.Control = this.remoteWorkStatementDateFromDateEdit;
            this.remoteWorkStatementDateFrom.Location = new System.Drawing.Point(0, 54);
            this.remoteWorkStatementDateFrom.Name = "remoteWorkStatementDateFrom";
            this.remoteWorkStatementDateFrom.Size = new System.Drawing.Size(909, 26);
            // 
            // remoteWorkType
            // 
            this.remoteWorkType.Control = this.remoteWorkTypeComboBox;
            this.remoteWorkType.Location = new System.Drawing.Point(0, 80);
            this.remoteWorkType.Name = "remoteWorkType";
            this.remoteWorkType.Size = new System.Drawing.Size(909, 26);
            // 
            // remoteWorkAddress
            // 
            this.remoteWorkAddress.Control = this.remoteWorkAddressTextEdit;
            this.remoteWorkAddress.Location = new System.Drawing.Point(0, 106);
            this.remoteWorkAddress.Name = "remoteWorkAddress";
            this.remoteWorkAddress.Size = new System.Drawing.Size(909, 143);
            // 
            // groupAuthenticationFactor
            // 
            this.groupAuthenticationFactor.CustomizationFormText = "groupAuthenticationFactor";
            this.groupAuthenticationFactor.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3});
            this.groupAuthenticationFactor.Location = new System.Drawing.Point(0, 0);
            this.groupAuthenticationFactor.Name = "groupAuthenticationFactor";
            this.groupAuthenticationFactor.Size = new System.Drawing.Size(909, 249);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.employeeCardListView1;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(909, 249);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // groupContactInfo
            // 
            this.groupContactInfo.CustomizationFormText = "groupContactInfo";
            this.groupContactInfo.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemEmail,
            this.itemPhone,
            this.itemCityCode,
            this.itemCity,
            this.itemAddress,
            this.itemBirthday,
            this.itemPersonalIdentityNumber});
            this.groupContactInfo.Location = new System.Drawing.Point(0, 0);
            this.groupContactInfo.Name = "groupContactInfo";
            this.groupContactInfo.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignLocal;
            this.groupContactInfo.Size = new System.Drawing.Size(909, 249);
            // 
            // itemEmail
            // 
            this.itemEmail.Control = this.txtEmail;
            this.itemEmail.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.itemEmail.CustomizationFormText = "itemEmail";
            this.itemEmail.Location = new System.Drawing.Point(0, 32);
            this.itemEmail.Name = "itemEmail";
            this.itemEmail.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.itemEmail.Size = new System.Drawing.Size(909, 32);
            // 
            // itemPhone
            // 
            this.itemPhone.Control = this.textPhone;
            this.itemPhone.CustomizationFormText = "itemPhone";
            this.itemPhone.Location = new System.Drawing.Point(267, 64);
            this.itemPhone.Name = "itemPhone";
            this.itemPhone.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.itemPhone.Size = new System.Drawing.Size(642, 34);
            // 
            // itemCityCode
            // 
            this.itemCityCode.Control = this.txtCityCode;
            this.itemCityCode.CustomizationFormText = "itemCityCode";
            this.itemCityCode.Location = new System.Drawing.Point(0, 98);
            this.itemCityCode.Name = "itemCityCode";
            this.itemCityCode.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.itemCityCode.Size = new System.Drawing.Size(313, 32);
            // 
            // itemCity
            // 
            this.itemCity.Control = this.txtCity;
            this.itemCity.CustomizationFormText = "itemCity";
            this.itemCity.Location = new System.Drawing.Point(313, 98);
            this.itemCity.Name = "itemCity";
            this.itemCity.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.itemCity.Size = new System.Drawing.Size(596, 32);
            // 
            // itemAddress
            // 
            this.itemAddress.Control = this.txtAddress;
            this.itemAddress.CustomizationFormText = "itemAddress";
            this.itemAddress.Location = new System.Drawing.Point(0, 130);
            this.itemAddress.Name = "itemAddress";
            this.itemAddress.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.itemAddress.Size = new System.Drawing.Size(909, 119);
            // 
            // itemBirthday
            // 
            this.itemBirthday.Control = this.dateBirthday;
            this.itemBirthday.CustomizationFormText = "itemBirthday";
            this.itemBirthday.Location = new System.Drawing.Point(0, 64);
            this.itemBirthday.MaxSize = new System.Drawing.Size(267, 34);
            this.itemBirthday.MinSize = new System.Drawing.Size(267, 34);
            this.itemBirthday.Name = "itemBirthday";
            this.itemBirthday.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.itemBirthday.Size = new System.Drawing.Size(267, 34);
            this.itemBirthday.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // 
            // itemPersonalIdentityNumber
            // 
            this.itemPersonalIdentityNumber.Control = this.txtPersonalIdentityNumber;
            this.itemPersonalIdentityNumber.Location = new System.Drawing.Point(0, 0);
            this.itemPersonalIdentityNumber.Name = "itemPersonalIdentityNumber";
            this.itemPersonalIdentityNumber.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.itemPersonalIdentityNumber.Size = new System.Drawing.Size(909, 32);
            // 
            // groupCalendars
            // 
            this.groupCalendars.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem5});
            this.groupCalendars.Location = new System.Drawing.Point(0, 0);
            this.groupCalendars.Name = "groupCalendars";
            this.groupCalendars.Size = new System.Drawing.Size(909, 249);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.employeeCalendarListView;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(909, 249);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // groupManagers
            // 
            this.groupManagers.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem6});
            this.groupManagers.Location = new System.Drawing.Point(0, 0);
            this.groupManagers.Name = "groupManagers";
            this.groupManagers.Size = new System.Drawing.Size(909, 249);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.employeeManagerAssignedListView;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(909, 249);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // groupSubordinates
            // 
            this.groupSubordinates.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem7});
            this.groupSubordinates.Location = new System.Drawing.Point(0, 0);
            this.groupSubordinates.Name = "groupSubordinates";
            this.groupSubordinates.Size = new System.Drawing.Size(909, 249);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.employeeSubordinateAssignedListView;
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(909, 249);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // groupEmploymentHistory
            // 
            this.groupEmploymentHistory.CustomizationFormText = "groupEmploymentHistory";
            this.groupEmploymentHistory.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemReleaseDate,
            this.itemEmploymentDate});
            this.groupEmploymentHistory.Location = new System.Drawing.Point(0, 0);
            this.groupEmploymentHistory.Name = "groupEmploymentHistory";
            this.groupEmploymentHistory.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignLocal;
            this.groupEmploymentHistory.Size = new System.Drawing.Size(909, 249);
            // 
            // itemReleaseDate
            // 
            this.itemReleaseDate.Control = this.dateEditRelease;
            this.itemReleaseDate.CustomizationFormText = "itemReleaseDate";
            this.itemReleaseDate.Location = new System.Drawing.Point(0, 32);
            this.itemReleaseDate.Name = "itemReleaseDate";
            this.itemReleaseDate.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.itemReleaseDate.Size = new System.Drawing.Size(909, 217);
            // 
            // itemEmploymentDate
            // 
            this.itemEmploymentDate.Control = this.dateEditEmployment;
            this.itemEmploymentDate.CustomizationFormText = "itemEmploymentDate";
            this.itemEmploymentDate.Location = new System.Drawing.Point(0, 0);
            this.itemEmploymentDate.Name = "itemEmploymentDate";
            this.itemEmploymentDate.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.itemEmploymentDate.Size = new System.Drawing.Size(909, 32);
            // 
            // groupWorkNorm
            // 
            this.groupWorkNorm.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem4});
            this.groupWorkNorm.Location = new System.Drawing.Point(0, 0);
            this.groupWorkNorm.Name = "groupWorkNorm";
            this.groupWorkNorm.Size = new System.Drawing.Size(909, 249);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.employeeWorkNormListView;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(909, 249);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // groupRemoteManagement
            // 
            this.groupRemoteManagement.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem2,
            this.itemOperator});
            this.groupRemoteManagement.Location = new System.Drawing.Point(0, 0);
            this.groupRemoteManagement.Name = "groupRemoteManagement";
            this.groupRemoteManagement.Size = new System.Drawing.Size(909, 249);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 32);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(909, 217);
            // 
            // itemOperator
            // 
            this.itemOperator.Control = this.lueOperator;
            this.itemOperator.Location = new System.Drawing.Point(0, 0);
            this.itemOperator.Name = "itemOperator";
            this.itemOperator.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.itemOperator.Size = new System.Drawing.Size(909, 32);
            // 
            // groupDescription
            // 
            this.groupDescription.CustomizationFormText = "groupComments";
            this.groupDescription.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2});
            this.groupDescription.Location = new System.Drawing.Point(0, 0);
            this.groupDescription.Name = "groupDescription";
            this.groupDescription.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignLocal;
            this.groupDescription.OptionsItemText.TextToControlDistance = 10;
            this.groupDescription.Size = new System.Drawing.Size(909, 249);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.txtDescription;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(909, 249);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // groupAccessToPersonalData
            // 
            this.groupAccessToPersonalData.CustomizationFormText = "groupAccessToPersonalData";
            this.groupAccessToPersonalData.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemAcceptationOfProcessingPersonalData,
            this.itemAccessToPersonDataFor});
            this.groupAccessToPersonalData.Location = new System.Drawing.Point(0, 0);
            this.groupAccessToPersonalData.Name = "groupAccessToPersonalData";
            this.groupAccessToPersonalData.Size = new System.Drawing.Size(909, 249);
            // 
            // itemAcceptationOfProcessingPersonalData
            // 
            this.itemAcceptationOfProcessingPersonalData.Control = this.chxAcceptationOfProcessingPersonalData;
            this.itemAcceptationOfProcessingPersonalData.CustomizationFormText = "itemAcceptationOfProcessingPersonalData";
            this.itemAcceptationOfProcessingPersonalData.Location = new System.Drawing.Point(0, 0);
            this.itemAcceptationOfProcessingPersonalData.Name = "itemAcceptationOfProcessingPersonalData";
            this.itemAcceptationOfProcessingPersonalData.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.itemAcceptationOfProcessingPersonalData.Size = new System.Drawing.Size(909, 34);
            // 
            // itemAccessToPersonDataFor
            // 
            this.itemAccessToPersonDataFor.Control = this.txtAccessToPersonDataFor;
            this.itemAccessToPersonDataFor.CustomizationFormText = "itemAccessToPersonDataFor";
            this.itemAccessToPersonDataFor.Location = new System.Drawing.Point(0, 34);
            this.itemAccessToPersonDataFor.Name = "itemAccessToPersonDataFor";
            this.itemAccessToPersonDataFor.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.itemAccessToPersonDataFor.Size = new System.Drawing.Size(909, 215);
            // 
            // itemCalendar
            // 
            this.itemCalendar.Control = this.lueCalendar;
            this.itemCalendar.CustomizationFormText = "itemCalendar";
            this.itemCalendar.Location = new System.Drawing.Point(0, 190);
            this.itemCalendar.Name = "itemCalendar";
            this.itemCalendar.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.itemCalendar.Size = new System.Drawing.Size(919, 32);
            // 
            // emptySpaceItem9
            // 
            this.emptySpaceItem9.CustomizationFormText = "emptySpaceItem9";
            this.emptySpaceItem9.Location = new System.Drawing.Point(0, 48);
            this.emptySpaceItem9.Name = "emptySpaceItem9";
            this.emptySpaceItem9.Size = new System.Drawing.Size(799, 80);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.layoutControlItem11.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem11.CustomizationFormText = "Employee information reference:";
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(460, 24);
            this.layoutControlItem11.Text = "Employee information reference:";
            this.layoutControlItem11.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem11.TextToControlDistance = 5;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.layoutControlItem10.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem10.CustomizationFormText = "Employee external identifier:";
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(460, 24);
            this.layoutControlItem10.Text = "Employee external identifier:";
            this.layoutControlItem10.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem10.TextToControlDistance = 5;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem9";
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 48);
            this.emptySpaceItem3.Name = "emptySpaceItem9";
            this.emptySpaceItem3.Size = new System.Drawing.Size(799, 80);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.layoutControlItem9.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem9.CustomizationFormText = "Employee information reference:";
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem9.Name = "layoutControlItem11";
            this.layoutControlItem9.Size = new System.Drawing.Size(460, 24);
            this.layoutControlItem9.Text = "Employee information reference:";
            this.layoutControlItem9.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem9.TextToControlDistance = 5;
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.layoutControlItem12.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem12.CustomizationFormText = "Employee external identifier:";
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem12.Name = "layoutControlItem10";
            this.layoutControlItem12.Size = new System.Drawing.Size(460, 24);
            this.layoutControlItem12.Text = "Employee external identifier:";
            this.layoutControlItem12.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem12.TextToControlDistance = 5;
            // 
            // EmployeeAddView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Controls.Add(this.layoutControl2);
            this.Name = "EmployeeAddView";
            this.ParentHeight = 567;
            this.ParentWidth = 919;
            this.Size = new System.Drawing.Size(919, 567);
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
            ((System.ComponentModel.ISupportInitialize)(this.txtPersonalIdentityNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueOperator.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateBirthday.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateBirthday.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccessToPersonDataFor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxAcceptationOfProcessingPersonalData.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCityCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textPhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditRelease.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditRelease.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEmployment.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEmployment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCalendar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDaldefenID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLastName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFirstName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.remoteWorkConsent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExternalSystemID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.remoteWorkStatementDateFromDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.remoteWorkStatementDateFromDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.remoteWorkTypeComboBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.remoteWorkAddressTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemFirstName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDaldefenID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemLastName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupRemoteWorkOptions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.externalSystemID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.remoteWorkStatementDateFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.remoteWorkType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.remoteWorkAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupAuthenticationFactor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupContactInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemEmail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemPhone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCityCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemBirthday)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemPersonalIdentityNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupCalendars)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupManagers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupSubordinates)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupEmploymentHistory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemReleaseDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemEmploymentDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupWorkNorm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupRemoteManagement)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemOperator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupAccessToPersonalData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAcceptationOfProcessingPersonalData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAccessToPersonDataFor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCalendar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
