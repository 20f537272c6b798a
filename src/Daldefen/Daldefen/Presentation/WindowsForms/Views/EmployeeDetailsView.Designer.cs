namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    partial class EmployeeDetailsView
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EmployeeDetailsView));
            this.txtEmail = new DevExpress.XtraEditors.TextEdit();
            this.txtLastName = new DevExpress.XtraEditors.TextEdit();
            this.txtFirstName = new DevExpress.XtraEditors.TextEdit();
            this.pictureEdit = new DevExpress.XtraEditors.PictureEdit();
            this.tabbedControlGroup1 = new DevExpress.XtraLayout.TabbedControlGroup();
            this.groupContactInfo = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemEmail = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.itemPhone = new DevExpress.XtraLayout.LayoutControlItem();
            this.textPhone = new DevExpress.XtraEditors.TextEdit();
            this.itemCityCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtCityCode = new DevExpress.XtraEditors.TextEdit();
            this.itemCity = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtCity = new DevExpress.XtraEditors.TextEdit();
            this.itemAddress = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtAddress = new DevExpress.XtraEditors.TextEdit();
            this.itemBirthday = new DevExpress.XtraLayout.LayoutControlItem();
            this.dateBirthday = new DevExpress.XtraEditors.DateEdit();
            this.itemPersonalIdentityNumber = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtPersonalIdentityNumber = new DevExpress.XtraEditors.TextEdit();
            this.groupAuthenticationFactor = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.employeeCardListView1 = new EmployeeCardListView();
            this.groupCalendars = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.employeeCalendarListView = new EmployeeCalendarListView();
            this.groupManagers = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.employeeManagerAssignedListView = new EmployeeManagerAssignedListView();
            this.groupSubordinates = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.employeeSubordinateAssignedListView = new EmployeeSubordinateAssignedListView();
            this.groupEmploymentHistory = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemEmploymentDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.dateEditEmployment = new DevExpress.XtraEditors.DateEdit();
            this.itemReleaseDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.dateEditRelease = new DevExpress.XtraEditors.DateEdit();
            this.emptySpaceItem9 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.groupWorkNorms = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.employeeWorkNormListView = new EmployeeWorkNormListView();
            this.groupRemoteManagement = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.itemOperator = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtOperator = new DevExpress.XtraEditors.TextEdit();
            this.groupComments = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtDescription = new DevExpress.XtraEditors.MemoEdit();
            this.groupAccessToPersonalData = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemAccessToPersonDataFor = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtAccessToPersonDataFor = new DevExpress.XtraEditors.MemoEdit();
            this.itemAcceptationOfProcessingPersonalData = new DevExpress.XtraLayout.LayoutControlItem();
            this.chxAcceptationOfProcessingPersonalData = new DevExpress.XtraEditors.CheckEdit();
            this.groupRemoteWorkOptions = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.remoteWorkConsent = new DevExpress.XtraEditors.CheckEdit();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.remoteWorkType = new DevExpress.XtraLayout.LayoutControlItem();
            this.remoteWorkTypeComboBox = new DevExpress.XtraEditors.ComboBoxEdit();
            this.remoteWorkAddress = new DevExpress.XtraLayout.LayoutControlItem();
            this.remoteWorkAddressTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.externalSystemID = new DevExpress.XtraLayout.LayoutControlItem();
            this.externalSystemIDTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.remoteWorkStatementDateFrom = new DevExpress.XtraLayout.LayoutControlItem();
            this.remoteWorkStatementDateFromDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.groupGeneral = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemLastName = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemFirstName = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemDaldefenID = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtDaldefenID = new DevExpress.XtraEditors.TextEdit();
            this.itemID = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtID = new DevExpress.XtraEditors.TextEdit();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.itemGroup = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtGroup = new DevExpress.XtraEditors.TextEdit();
            this.itemCalendar = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtCalendar = new DevExpress.XtraEditors.TextEdit();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemToolbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLastName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFirstName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupContactInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemPhone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCityCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCityCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemBirthday)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateBirthday.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateBirthday.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemPersonalIdentityNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPersonalIdentityNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupAuthenticationFactor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupCalendars)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupManagers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupSubordinates)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupEmploymentHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemEmploymentDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEmployment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEmployment.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemReleaseDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditRelease.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditRelease.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupWorkNorms)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupRemoteManagement)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemOperator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOperator.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupComments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupAccessToPersonalData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAccessToPersonDataFor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccessToPersonDataFor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAcceptationOfProcessingPersonalData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxAcceptationOfProcessingPersonalData.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupRemoteWorkOptions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.remoteWorkConsent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.remoteWorkType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.remoteWorkTypeComboBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.remoteWorkAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.remoteWorkAddressTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.externalSystemID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.externalSystemIDTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.remoteWorkStatementDateFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.remoteWorkStatementDateFromDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.remoteWorkStatementDateFromDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemLastName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemFirstName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDaldefenID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDaldefenID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCalendar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCalendar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.Appearance.ControlDisabled.ForeColor = System.Drawing.Color.Black;
            this.layoutControl1.Appearance.ControlDisabled.Options.UseForeColor = true;
            this.layoutControl1.Appearance.DisabledLayoutGroupCaption.ForeColor = System.Drawing.Color.Black;
            this.layoutControl1.Appearance.DisabledLayoutGroupCaption.Options.UseForeColor = true;
            this.layoutControl1.Appearance.DisabledLayoutItem.ForeColor = System.Drawing.Color.Black;
            this.layoutControl1.Appearance.DisabledLayoutItem.Options.UseForeColor = true;
            this.controlIdExtender.SetControlId(this.layoutControl1, null);
            this.layoutControl1.Controls.Add(this.remoteWorkTypeComboBox);
            this.layoutControl1.Controls.Add(this.remoteWorkStatementDateFromDateEdit);
            this.layoutControl1.Controls.Add(this.remoteWorkConsent);
            this.layoutControl1.Controls.Add(this.employeeManagerAssignedListView);
            this.layoutControl1.Controls.Add(this.employeeSubordinateAssignedListView);
            this.layoutControl1.Controls.Add(this.txtPersonalIdentityNumber);
            this.layoutControl1.Controls.Add(this.txtOperator);
            this.layoutControl1.Controls.Add(this.employeeWorkNormListView);
            this.layoutControl1.Controls.Add(this.employeeCalendarListView);
            this.layoutControl1.Controls.Add(this.employeeCardListView1);
            this.layoutControl1.Controls.Add(this.dateBirthday);
            this.layoutControl1.Controls.Add(this.chxAcceptationOfProcessingPersonalData);
            this.layoutControl1.Controls.Add(this.txtAccessToPersonDataFor);
            this.layoutControl1.Controls.Add(this.txtAddress);
            this.layoutControl1.Controls.Add(this.txtCity);
            this.layoutControl1.Controls.Add(this.txtCityCode);
            this.layoutControl1.Controls.Add(this.textPhone);
            this.layoutControl1.Controls.Add(this.txtDescription);
            this.layoutControl1.Controls.Add(this.txtCalendar);
            this.layoutControl1.Controls.Add(this.txtGroup);
            this.layoutControl1.Controls.Add(this.dateEditRelease);
            this.layoutControl1.Controls.Add(this.dateEditEmployment);
            this.layoutControl1.Controls.Add(this.txtID);
            this.layoutControl1.Controls.Add(this.txtDaldefenID);
            this.layoutControl1.Controls.Add(this.txtEmail);
            this.layoutControl1.Controls.Add(this.txtLastName);
            this.layoutControl1.Controls.Add(this.txtFirstName);
            this.layoutControl1.Controls.Add(this.pictureEdit);
            this.layoutControl1.Controls.Add(this.remoteWorkAddressTextEdit);
            this.layoutControl1.Controls.Add(this.externalSystemIDTextEdit);
            this.layoutControl1.Location = new System.Drawing.Point(0, 24);
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(615, 109, 250, 350);
            this.layoutControl1.OptionsFocus.AllowFocusTabbedGroups = false;
            this.layoutControl1.OptionsView.UseDefaultDragAndDropRendering = false;
            this.layoutControl1.Size = new System.Drawing.Size(823, 559);
            this.layoutControl1.Controls.SetChildIndex(this.externalSystemIDTextEdit, 0);
            this.layoutControl1.Controls.SetChildIndex(this.remoteWorkAddressTextEdit, 0);
            this.layoutControl1.Controls.SetChildIndex(this.pictureEdit, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtFirstName, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtLastName, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtEmail, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtDaldefenID, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtID, 0);
            this.layoutControl1.Controls.SetChildIndex(this.dateEditEmployment, 0);
            this.layoutControl1.Controls.SetChildIndex(this.dateEditRelease, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtGroup, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtCalendar, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtDescription, 0);
            this.layoutControl1.Controls.SetChildIndex(this.DetailControlToolbar, 0);
            this.layoutControl1.Controls.SetChildIndex(this.textPhone, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtCityCode, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtCity, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtAddress, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtAccessToPersonDataFor, 0);
            this.layoutControl1.Controls.SetChildIndex(this.chxAcceptationOfProcessingPersonalData, 0);
            this.layoutControl1.Controls.SetChildIndex(this.dateBirthday, 0);
            this.layoutControl1.Controls.SetChildIndex(this.employeeCardListView1, 0);
            this.layoutControl1.Controls.SetChildIndex(this.employeeCalendarListView, 0);
            this.layoutControl1.Controls.SetChildIndex(this.employeeWorkNormListView, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtOperator, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtPersonalIdentityNumber, 0);
            this.layoutControl1.Controls.SetChildIndex(this.employeeSubordinateAssignedListView, 0);
            this.layoutControl1.Controls.SetChildIndex(this.employeeManagerAssignedListView, 0);
            this.layoutControl1.Controls.SetChildIndex(this.remoteWorkConsent, 0);
            this.layoutControl1.Controls.SetChildIndex(this.remoteWorkStatementDateFromDateEdit, 0);
            this.layoutControl1.Controls.SetChildIndex(this.remoteWorkTypeComboBox, 0);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.tabbedControlGroup1,
            this.layoutControlGroup5,
            this.emptySpaceItem2});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(802, 573);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 563);
            this.emptySpaceItem1.Size = new System.Drawing.Size(802, 10);
            // 
            // DetailControlToolbar
            // 
            this.controlIdExtender.SetControlId(this.DetailControlToolbar, null);
            this.DetailControlToolbar.Size = new System.Drawing.Size(798, 36);
            // 
            // layoutControlItemToolbar
            // 
            this.layoutControlItemToolbar.Size = new System.Drawing.Size(802, 40);
            // 
            // lblError
            // 
            this.lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblError.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblError.Appearance.Image")));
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
            this.lblError.Size = new System.Drawing.Size(823, 24);
            // 
            // txtEmail
            // 
            this.controlIdExtender.SetControlId(this.txtEmail, null);
            this.txtEmail.Location = new System.Drawing.Point(180, 335);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(335, 22);
            this.txtEmail.StyleController = this.layoutControl1;
            this.txtEmail.TabIndex = 1;
            // 
            // txtLastName
            // 
            this.controlIdExtender.SetControlId(this.txtLastName, null);
            this.txtLastName.Location = new System.Drawing.Point(230, 170);
            this.txtLastName.Name = "txtLastName";
            this.txtLastName.Size = new System.Drawing.Size(278, 22);
            this.txtLastName.StyleController = this.layoutControl1;
            this.txtLastName.TabIndex = 5;
            // 
            // txtFirstName
            // 
            this.controlIdExtender.SetControlId(this.txtFirstName, null);
            this.txtFirstName.Location = new System.Drawing.Point(230, 140);
            this.txtFirstName.Name = "txtFirstName";
            this.txtFirstName.Size = new System.Drawing.Size(278, 22);
            this.txtFirstName.StyleController = this.layoutControl1;
            this.txtFirstName.TabIndex = 4;
            // 
            // pictureEdit
            // 
            this.controlIdExtender.SetControlId(this.pictureEdit, null);
            this.pictureEdit.Location = new System.Drawing.Point(16, 82);
            this.pictureEdit.Name = "pictureEdit";
            this.pictureEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.pictureEdit.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.pictureEdit.Size = new System.Drawing.Size(96, 97);
            this.pictureEdit.StyleController = this.layoutControl1;
            this.pictureEdit.TabIndex = 1;
            // 
            // tabbedControlGroup1
            // 
            this.tabbedControlGroup1.CustomizationFormText = "tabbedControlGroup1";
            this.tabbedControlGroup1.Location = new System.Drawing.Point(0, 268);
            this.tabbedControlGroup1.Name = "tabbedControlGroup1";
            this.tabbedControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.tabbedControlGroup1.SelectedTabPage = this.groupContactInfo;
            this.tabbedControlGroup1.Size = new System.Drawing.Size(524, 295);
            this.tabbedControlGroup1.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.groupAuthenticationFactor,
            this.groupContactInfo,
            this.groupCalendars,
            this.groupManagers,
            this.groupSubordinates,
            this.groupEmploymentHistory,
            this.groupWorkNorms,
            this.groupRemoteManagement,
            this.groupComments,
            this.groupAccessToPersonalData,
            this.groupRemoteWorkOptions});
            this.tabbedControlGroup1.SelectedPageChanged += new DevExpress.XtraLayout.LayoutTabPageChangedEventHandler(this.TabbedControlGroupSelectedPageChanged);
            // 
            // groupContactInfo
            // 
            this.groupContactInfo.CustomizationFormText = "groupContactInfo";
            this.groupContactInfo.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemEmail,
            this.emptySpaceItem7,
            this.itemPhone,
            this.itemCityCode,
            this.itemCity,
            this.itemAddress,
            this.itemBirthday,
            this.itemPersonalIdentityNumber});
            this.groupContactInfo.Location = new System.Drawing.Point(0, 0);
            this.groupContactInfo.Name = "groupContactInfo";
            this.groupContactInfo.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignLocal;
            this.groupContactInfo.OptionsItemText.TextToControlDistance = 10;
            this.groupContactInfo.Size = new System.Drawing.Size(514, 257);
            // 
            // itemEmail
            // 
            this.itemEmail.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.itemEmail.AppearanceItemCaption.Options.UseFont = true;
            this.itemEmail.Control = this.txtEmail;
            this.itemEmail.CustomizationFormText = "E-mail:";
            this.itemEmail.Location = new System.Drawing.Point(0, 30);
            this.itemEmail.Name = "itemEmail";
            this.itemEmail.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemEmail.Size = new System.Drawing.Size(514, 30);
            this.itemEmail.Text = "E-mail:";
            // 
            // emptySpaceItem7
            // 
            this.emptySpaceItem7.CustomizationFormText = "emptySpaceItem7";
            this.emptySpaceItem7.Location = new System.Drawing.Point(0, 150);
            this.emptySpaceItem7.Name = "emptySpaceItem7";
            this.emptySpaceItem7.Size = new System.Drawing.Size(514, 107);
            // 
            // itemPhone
            // 
            this.itemPhone.Control = this.textPhone;
            this.itemPhone.CustomizationFormText = "itemPhone";
            this.itemPhone.Location = new System.Drawing.Point(200, 60);
            this.itemPhone.Name = "itemPhone";
            this.itemPhone.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemPhone.Size = new System.Drawing.Size(314, 30);
            // 
            // textPhone
            // 
            this.controlIdExtender.SetControlId(this.textPhone, null);
            this.textPhone.Location = new System.Drawing.Point(380, 365);
            this.textPhone.Name = "textPhone";
            this.textPhone.Size = new System.Drawing.Size(135, 22);
            this.textPhone.StyleController = this.layoutControl1;
            this.textPhone.TabIndex = 1;
            // 
            // itemCityCode
            // 
            this.itemCityCode.Control = this.txtCityCode;
            this.itemCityCode.CustomizationFormText = "itemCityCode";
            this.itemCityCode.Location = new System.Drawing.Point(0, 90);
            this.itemCityCode.Name = "itemCityCode";
            this.itemCityCode.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemCityCode.Size = new System.Drawing.Size(241, 30);
            // 
            // txtCityCode
            // 
            this.controlIdExtender.SetControlId(this.txtCityCode, null);
            this.txtCityCode.Location = new System.Drawing.Point(180, 395);
            this.txtCityCode.Name = "txtCityCode";
            this.txtCityCode.Size = new System.Drawing.Size(62, 22);
            this.txtCityCode.StyleController = this.layoutControl1;
            this.txtCityCode.TabIndex = 1;
            // 
            // itemCity
            // 
            this.itemCity.Control = this.txtCity;
            this.itemCity.CustomizationFormText = "itemCity";
            this.itemCity.Location = new System.Drawing.Point(241, 90);
            this.itemCity.Name = "itemCity";
            this.itemCity.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemCity.Size = new System.Drawing.Size(273, 30);
            // 
            // txtCity
            // 
            this.controlIdExtender.SetControlId(this.txtCity, null);
            this.txtCity.Location = new System.Drawing.Point(421, 395);
            this.txtCity.Name = "txtCity";
            this.txtCity.Size = new System.Drawing.Size(94, 22);
            this.txtCity.StyleController = this.layoutControl1;
            this.txtCity.TabIndex = 1;
            // 
            // itemAddress
            // 
            this.itemAddress.Control = this.txtAddress;
            this.itemAddress.CustomizationFormText = "itemAddress";
            this.itemAddress.Location = new System.Drawing.Point(0, 120);
            this.itemAddress.Name = "itemAddress";
            this.itemAddress.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemAddress.Size = new System.Drawing.Size(514, 30);
            // 
            // txtAddress
            // 
            this.controlIdExtender.SetControlId(this.txtAddress, null);
            this.txtAddress.Location = new System.Drawing.Point(180, 425);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Properties.AllowFocused = false;
            this.txtAddress.Size = new System.Drawing.Size(335, 22);
            this.txtAddress.StyleController = this.layoutControl1;
            this.txtAddress.TabIndex = 1;
            // 
            // itemBirthday
            // 
            this.itemBirthday.Control = this.dateBirthday;
            this.itemBirthday.CustomizationFormText = "itemBirthday";
            this.itemBirthday.Location = new System.Drawing.Point(0, 60);
            this.itemBirthday.MaxSize = new System.Drawing.Size(200, 28);
            this.itemBirthday.MinSize = new System.Drawing.Size(200, 28);
            this.itemBirthday.Name = "itemBirthday";
            this.itemBirthday.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemBirthday.Size = new System.Drawing.Size(200, 30);
            this.itemBirthday.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // 
            // dateBirthday
            // 
            this.controlIdExtender.SetControlId(this.dateBirthday, null);
            this.dateBirthday.EditValue = null;
            this.dateBirthday.Location = new System.Drawing.Point(180, 365);
            this.dateBirthday.Name = "dateBirthday";
            this.dateBirthday.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateBirthday.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateBirthday.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dateBirthday.Size = new System.Drawing.Size(21, 22);
            this.dateBirthday.StyleController = this.layoutControl1;
            this.dateBirthday.TabIndex = 1;
            // 
            // itemPersonalIdentityNumber
            // 
            this.itemPersonalIdentityNumber.Control = this.txtPersonalIdentityNumber;
            this.itemPersonalIdentityNumber.Location = new System.Drawing.Point(0, 0);
            this.itemPersonalIdentityNumber.Name = "itemPersonalIdentityNumber";
            this.itemPersonalIdentityNumber.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemPersonalIdentityNumber.Size = new System.Drawing.Size(514, 30);
            // 
            // txtPersonalIdentityNumber
            // 
            this.controlIdExtender.SetControlId(this.txtPersonalIdentityNumber, null);
            this.txtPersonalIdentityNumber.Location = new System.Drawing.Point(180, 305);
            this.txtPersonalIdentityNumber.Name = "txtPersonalIdentityNumber";
            this.txtPersonalIdentityNumber.Size = new System.Drawing.Size(335, 22);
            this.txtPersonalIdentityNumber.StyleController = this.layoutControl1;
            this.txtPersonalIdentityNumber.TabIndex = 1;
            // 
            // groupAuthenticationFactor
            // 
            this.groupAuthenticationFactor.CustomizationFormText = "Group Authentication Factor";
            this.groupAuthenticationFactor.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3});
            this.groupAuthenticationFactor.Location = new System.Drawing.Point(0, 0);
            this.groupAuthenticationFactor.Name = "groupAuthenticationFactor";
            this.groupAuthenticationFactor.Size = new System.Drawing.Size(514, 257);
            this.groupAuthenticationFactor.Text = "Group Authentication Factor";
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.employeeCardListView1;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(514, 257);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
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
            this.employeeCardListView1.Location = new System.Drawing.Point(7, 303);
            this.employeeCardListView1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.employeeCardListView1.MasterEmployeeId = 0;
            this.employeeCardListView1.Name = "employeeCardListView1";
            this.employeeCardListView1.ObjectCode = ((short)(0));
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
            this.employeeCardListView1.Size = new System.Drawing.Size(510, 253);
            this.employeeCardListView1.SvgImage = null;
            this.employeeCardListView1.TabIndex = 1;
            this.employeeCardListView1.ToolTipObjectDeletedText = null;
            this.employeeCardListView1.ToolTipSynchronizationErrorText = null;
            this.employeeCardListView1.ToolTipSynchronizationNotExecutedText = null;
            this.employeeCardListView1.ToolTipSynchronizationSuccessText = null;
            // 
            // groupCalendars
            // 
            this.groupCalendars.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem4});
            this.groupCalendars.Location = new System.Drawing.Point(0, 0);
            this.groupCalendars.Name = "groupCalendars";
            this.groupCalendars.Size = new System.Drawing.Size(514, 257);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.employeeCalendarListView;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(514, 257);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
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
            this.employeeCalendarListView.Location = new System.Drawing.Point(7, 303);
            this.employeeCalendarListView.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.employeeCalendarListView.MasterEmployeeId = 0;
            this.employeeCalendarListView.Name = "employeeCalendarListView";
            this.employeeCalendarListView.ObjectCode = ((short)(0));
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
            this.employeeCalendarListView.Size = new System.Drawing.Size(510, 253);
            this.employeeCalendarListView.SvgImage = null;
            this.employeeCalendarListView.TabIndex = 1;
            this.employeeCalendarListView.ToolTipObjectDeletedText = null;
            this.employeeCalendarListView.ToolTipSynchronizationErrorText = null;
            this.employeeCalendarListView.ToolTipSynchronizationNotExecutedText = null;
            this.employeeCalendarListView.ToolTipSynchronizationSuccessText = null;
            // 
            // groupManagers
            // 
            this.groupManagers.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem7});
            this.groupManagers.Location = new System.Drawing.Point(0, 0);
            this.groupManagers.Name = "groupManagers";
            this.groupManagers.Size = new System.Drawing.Size(514, 257);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.employeeManagerAssignedListView;
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(514, 257);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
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
            this.employeeManagerAssignedListView.Location = new System.Drawing.Point(7, 303);
            this.employeeManagerAssignedListView.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.employeeManagerAssignedListView.MasterEmployeeId = 0;
            this.employeeManagerAssignedListView.Name = "employeeManagerAssignedListView";
            this.employeeManagerAssignedListView.ObjectCode = ((short)(0));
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
            this.employeeManagerAssignedListView.Size = new System.Drawing.Size(510, 253);
            this.employeeManagerAssignedListView.SvgImage = null;
            this.employeeManagerAssignedListView.TabIndex = 1;
            this.employeeManagerAssignedListView.ToolTipObjectDeletedText = null;
            this.employeeManagerAssignedListView.ToolTipSynchronizationErrorText = null;
            this.employeeManagerAssignedListView.ToolTipSynchronizationNotExecutedText = null;
            this.employeeManagerAssignedListView.ToolTipSynchronizationSuccessText = null;
            // 
            // groupSubordinates
            // 
            this.groupSubordinates.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem6});
            this.groupSubordinates.Location = new System.Drawing.Point(0, 0);
            this.groupSubordinates.Name = "groupSubordinates";
            this.groupSubordinates.Size = new System.Drawing.Size(514, 257);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.employeeSubordinateAssignedListView;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(514, 257);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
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
            this.employeeSubordinateAssignedListView.Location = new System.Drawing.Point(7, 303);
            this.employeeSubordinateAssignedListView.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.employeeSubordinateAssignedListView.MasterEmployeeId = 0;
            this.employeeSubordinateAssignedListView.Name = "employeeSubordinateAssignedListView";
            this.employeeSubordinateAssignedListView.ObjectCode = ((short)(0));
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
            this.employeeSubordinateAssignedListView.Size = new System.Drawing.Size(510, 253);
            this.employeeSubordinateAssignedListView.SvgImage = null;
            this.employeeSubordinateAssignedListView.TabIndex = 1;
            this.employeeSubordinateAssignedListView.ToolTipObjectDeletedText = null;
            this.employeeSubordinateAssignedListView.ToolTipSynchronizationErrorText = null;
            this.employeeSubordinateAssignedListView.ToolTipSynchronizationNotExecutedText = null;
            this.employeeSubordinateAssignedListView.ToolTipSynchronizationSuccessText = null;
            // 
            // groupEmploymentHistory
            // 
            this.groupEmploymentHistory.CustomizationFormText = "groupEmploymentHistory";
            this.groupEmploymentHistory.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemEmploymentDate,
            this.itemReleaseDate,
            this.emptySpaceItem9});
            this.groupEmploymentHistory.Location = new System.Drawing.Point(0, 0);
            this.groupEmploymentHistory.Name = "groupEmploymentHistory";
            this.groupEmploymentHistory.OptionsItemText.TextToControlDistance = 5;
            this.groupEmploymentHistory.Size = new System.Drawing.Size(514, 257);
            // 
            // itemEmploymentDate
            // 
            this.itemEmploymentDate.Control = this.dateEditEmployment;
            this.itemEmploymentDate.CustomizationFormText = "itemEmploymentDate";
            this.itemEmploymentDate.Location = new System.Drawing.Point(0, 0);
            this.itemEmploymentDate.Name = "itemEmploymentDate";
            this.itemEmploymentDate.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemEmploymentDate.Size = new System.Drawing.Size(514, 30);
            // 
            // dateEditEmployment
            // 
            this.controlIdExtender.SetControlId(this.dateEditEmployment, null);
            this.dateEditEmployment.EditValue = null;
            this.dateEditEmployment.Location = new System.Drawing.Point(261, 305);
            this.dateEditEmployment.Name = "dateEditEmployment";
            this.dateEditEmployment.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditEmployment.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditEmployment.Properties.NullText = "(none)";
            this.dateEditEmployment.Size = new System.Drawing.Size(254, 22);
            this.dateEditEmployment.StyleController = this.layoutControl1;
            this.dateEditEmployment.TabIndex = 1;
            // 
            // itemReleaseDate
            // 
            this.itemReleaseDate.Control = this.dateEditRelease;
            this.itemReleaseDate.CustomizationFormText = "itemReleaseDate";
            this.itemReleaseDate.Location = new System.Drawing.Point(0, 30);
            this.itemReleaseDate.Name = "itemReleaseDate";
            this.itemReleaseDate.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemReleaseDate.Size = new System.Drawing.Size(514, 30);
            // 
            // dateEditRelease
            // 
            this.controlIdExtender.SetControlId(this.dateEditRelease, null);
            this.dateEditRelease.EditValue = null;
            this.dateEditRelease.Location = new System.Drawing.Point(261, 335);
            this.dateEditRelease.Name = "dateEditRelease";
            this.dateEditRelease.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditRelease.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditRelease.Properties.NullText = "(none)";
            this.dateEditRelease.Size = new System.Drawing.Size(254, 22);
            this.dateEditRelease.StyleController = this.layoutControl1;
            this.dateEditRelease.TabIndex = 1;
            // 
            // emptySpaceItem9
            // 
            this.emptySpaceItem9.CustomizationFormText = "emptySpaceItem9";
            this.emptySpaceItem9.Location = new System.Drawing.Point(0, 60);
            this.emptySpaceItem9.Name = "emptySpaceItem9";
            this.emptySpaceItem9.Size = new System.Drawing.Size(514, 197);
            // 
            // groupWorkNorms
            // 
            this.groupWorkNorms.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem5});
            this.groupWorkNorms.Location = new System.Drawing.Point(0, 0);
            this.groupWorkNorms.Name = "groupWorkNorms";
            this.groupWorkNorms.Size = new System.Drawing.Size(514, 257);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.employeeWorkNormListView;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(514, 257);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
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
            this.employeeWorkNormListView.Location = new System.Drawing.Point(7, 303);
            this.employeeWorkNormListView.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.employeeWorkNormListView.MasterEmployeeId = 0;
            this.employeeWorkNormListView.Name = "employeeWorkNormListView";
            this.employeeWorkNormListView.ObjectCode = ((short)(0));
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
            this.employeeWorkNormListView.Size = new System.Drawing.Size(510, 253);
            this.employeeWorkNormListView.SvgImage = null;
            this.employeeWorkNormListView.TabIndex = 1;
            this.employeeWorkNormListView.ToolTipObjectDeletedText = null;
            this.employeeWorkNormListView.ToolTipSynchronizationErrorText = null;
            this.employeeWorkNormListView.ToolTipSynchronizationNotExecutedText = null;
            this.employeeWorkNormListView.ToolTipSynchronizationSuccessText = null;
            // 
            // groupRemoteManagement
            // 
            this.groupRemoteManagement.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem4,
            this.itemOperator});
            this.groupRemoteManagement.Location = new System.Drawing.Point(0, 0);
            this.groupRemoteManagement.Name = "groupRemoteManagement";
            this.groupRemoteManagement.Size = new System.Drawing.Size(514, 257);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.Location = new System.Drawing.Point(0, 30);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(514, 227);
            // 
            // itemOperator
            // 
            this.itemOperator.Control = this.txtOperator;
            this.itemOperator.Location = new System.Drawing.Point(0, 0);
            this.itemOperator.Name = "itemOperator";
            this.itemOperator.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemOperator.Size = new System.Drawing.Size(514, 30);
            // 
            // txtOperator
            // 
            this.controlIdExtender.SetControlId(this.txtOperator, null);
            this.txtOperator.Location = new System.Drawing.Point(261, 305);
            this.txtOperator.Name = "txtOperator";
            this.txtOperator.Size = new System.Drawing.Size(254, 22);
            this.txtOperator.StyleController = this.layoutControl1;
            this.txtOperator.TabIndex = 1;
            // 
            // groupComments
            // 
            this.groupComments.CustomizationFormText = "groupComments";
            this.groupComments.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2});
            this.groupComments.Location = new System.Drawing.Point(0, 0);
            this.groupComments.Name = "groupComments";
            this.groupComments.Size = new System.Drawing.Size(514, 257);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.txtDescription;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(0, 257);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(14, 257);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(514, 257);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // txtDescription
            // 
            this.controlIdExtender.SetControlId(this.txtDescription, null);
            this.txtDescription.Location = new System.Drawing.Point(7, 303);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(510, 253);
            this.txtDescription.StyleController = this.layoutControl1;
            this.txtDescription.TabIndex = 1;
            // 
            // groupAccessToPersonalData
            // 
            this.groupAccessToPersonalData.CustomizationFormText = "groupAccessToPersonalData";
            this.groupAccessToPersonalData.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemAccessToPersonDataFor,
            this.itemAcceptationOfProcessingPersonalData});
            this.groupAccessToPersonalData.Location = new System.Drawing.Point(0, 0);
            this.groupAccessToPersonalData.Name = "groupAccessToPersonalData";
            this.groupAccessToPersonalData.Size = new System.Drawing.Size(514, 257);
            // 
            // itemAccessToPersonDataFor
            // 
            this.itemAccessToPersonDataFor.Control = this.txtAccessToPersonDataFor;
            this.itemAccessToPersonDataFor.CustomizationFormText = "itemAccessToPersonDataFor";
            this.itemAccessToPersonDataFor.Location = new System.Drawing.Point(0, 32);
            this.itemAccessToPersonDataFor.Name = "itemAccessToPersonDataFor";
            this.itemAccessToPersonDataFor.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemAccessToPersonDataFor.Size = new System.Drawing.Size(514, 225);
            // 
            // txtAccessToPersonDataFor
            // 
            this.controlIdExtender.SetControlId(this.txtAccessToPersonDataFor, null);
            this.txtAccessToPersonDataFor.Location = new System.Drawing.Point(261, 337);
            this.txtAccessToPersonDataFor.Name = "txtAccessToPersonDataFor";
            this.txtAccessToPersonDataFor.Size = new System.Drawing.Size(254, 217);
            this.txtAccessToPersonDataFor.StyleController = this.layoutControl1;
            this.txtAccessToPersonDataFor.TabIndex = 1;
            // 
            // itemAcceptationOfProcessingPersonalData
            // 
            this.itemAcceptationOfProcessingPersonalData.Control = this.chxAcceptationOfProcessingPersonalData;
            this.itemAcceptationOfProcessingPersonalData.CustomizationFormText = "itemAcceptationOfProcessingPersonalData";
            this.itemAcceptationOfProcessingPersonalData.Location = new System.Drawing.Point(0, 0);
            this.itemAcceptationOfProcessingPersonalData.Name = "itemAcceptationOfProcessingPersonalData";
            this.itemAcceptationOfProcessingPersonalData.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemAcceptationOfProcessingPersonalData.Size = new System.Drawing.Size(514, 32);
            // 
            // chxAcceptationOfProcessingPersonalData
            // 
            this.controlIdExtender.SetControlId(this.chxAcceptationOfProcessingPersonalData, null);
            this.chxAcceptationOfProcessingPersonalData.Location = new System.Drawing.Point(261, 305);
            this.chxAcceptationOfProcessingPersonalData.Name = "chxAcceptationOfProcessingPersonalData";
            this.chxAcceptationOfProcessingPersonalData.Properties.Caption = "";
            this.chxAcceptationOfProcessingPersonalData.Size = new System.Drawing.Size(254, 24);
            this.chxAcceptationOfProcessingPersonalData.StyleController = this.layoutControl1;
            this.chxAcceptationOfProcessingPersonalData.TabIndex = 1;
            // 
            // groupRemoteWorkOptions
            // 
            this.groupRemoteWorkOptions.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem8,
            this.emptySpaceItem5,
            this.remoteWorkType,
            this.remoteWorkAddress,
            this.externalSystemID,
            this.remoteWorkStatementDateFrom});
            this.groupRemoteWorkOptions.Location = new System.Drawing.Point(0, 0);
            this.groupRemoteWorkOptions.Name = "groupRemoteWorkOptions";
            this.groupRemoteWorkOptions.Size = new System.Drawing.Size(514, 257);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.remoteWorkConsent;
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(514, 28);
            this.layoutControlItem8.TextVisible = false;
            // 
            // remoteWorkConsent
            // 
            this.controlIdExtender.SetControlId(this.remoteWorkConsent, null);
            this.remoteWorkConsent.Location = new System.Drawing.Point(7, 303);
            this.remoteWorkConsent.Name = "remoteWorkConsent";
            this.remoteWorkConsent.Properties.Caption = "remoteWorkConsent";
            this.remoteWorkConsent.Size = new System.Drawing.Size(510, 24);
            this.remoteWorkConsent.StyleController = this.layoutControl1;
            this.remoteWorkConsent.TabIndex = 8;
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.Location = new System.Drawing.Point(0, 132);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(514, 125);
            // 
            // remoteWorkType
            // 
            this.remoteWorkType.Control = this.remoteWorkTypeComboBox;
            this.remoteWorkType.Location = new System.Drawing.Point(0, 80);
            this.remoteWorkType.Name = "remoteWorkType";
            this.remoteWorkType.Size = new System.Drawing.Size(514, 26);
            // 
            // remoteWorkTypeComboBox
            // 
            this.controlIdExtender.SetControlId(this.remoteWorkTypeComboBox, null);
            this.remoteWorkTypeComboBox.Location = new System.Drawing.Point(259, 383);
            this.remoteWorkTypeComboBox.Name = "remoteWorkTypeComboBox";
            this.remoteWorkTypeComboBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.remoteWorkTypeComboBox.Size = new System.Drawing.Size(258, 22);
            this.remoteWorkTypeComboBox.StyleController = this.layoutControl1;
            this.remoteWorkTypeComboBox.TabIndex = 11;
            // 
            // remoteWorkAddress
            // 
            this.remoteWorkAddress.Control = this.remoteWorkAddressTextEdit;
            this.remoteWorkAddress.Location = new System.Drawing.Point(0, 106);
            this.remoteWorkAddress.Name = "remoteWorkAddress";
            this.remoteWorkAddress.Size = new System.Drawing.Size(514, 26);
            // 
            // remoteWorkAddressTextEdit
            // 
            this.controlIdExtender.SetControlId(this.remoteWorkAddressTextEdit, null);
            this.remoteWorkAddressTextEdit.Location = new System.Drawing.Point(259, 409);
            this.remoteWorkAddressTextEdit.Name = "remoteWorkAddressTextEdit";
            this.remoteWorkAddressTextEdit.Size = new System.Drawing.Size(258, 22);
            this.remoteWorkAddressTextEdit.StyleController = this.layoutControl1;
            this.remoteWorkAddressTextEdit.TabIndex = 12;
            // 
            // externalSystemID
            // 
            this.externalSystemID.Control = this.externalSystemIDTextEdit;
            this.externalSystemID.Location = new System.Drawing.Point(0, 28);
            this.externalSystemID.Name = "externalSystemID";
            this.externalSystemID.Size = new System.Drawing.Size(514, 26);
            // 
            // externalSystemIDTextEdit
            // 
            this.controlIdExtender.SetControlId(this.externalSystemIDTextEdit, null);
            this.externalSystemIDTextEdit.Location = new System.Drawing.Point(259, 331);
            this.externalSystemIDTextEdit.Name = "externalSystemIDTextEdit";
            this.externalSystemIDTextEdit.Size = new System.Drawing.Size(258, 22);
            this.externalSystemIDTextEdit.StyleController = this.layoutControl1;
            this.externalSystemIDTextEdit.TabIndex = 9;
            // 
            // remoteWorkStatementDateFrom
            // 
            this.remoteWorkStatementDateFrom.Control = this.remoteWorkStatementDateFromDateEdit;
            this.remoteWorkStatementDateFrom.Location = new System.Drawing.Point(0, 54);
            this.remoteWorkStatementDateFrom.Name = "remoteWorkStatementDateFrom";
            this.remoteWorkStatementDateFrom.Size = new System.Drawing.Size(514, 26);
            // 
            // remoteWorkStatementDateFromDateEdit
            // 
            this.controlIdExtender.SetControlId(this.remoteWorkStatementDateFromDateEdit, null);
            this.remoteWorkStatementDateFromDateEdit.EditValue = null;
            this.remoteWorkStatementDateFromDateEdit.Location = new System.Drawing.Point(259, 357);
            this.remoteWorkStatementDateFromDateEdit.Name = "remoteWorkStatementDateFromDateEdit";
            this.remoteWorkStatementDateFromDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.remoteWorkStatementDateFromDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.remoteWorkStatementDateFromDateEdit.Size = new System.Drawing.Size(258, 22);
            this.remoteWorkStatementDateFromDateEdit.StyleController = this.layoutControl1;
            this.remoteWorkStatementDateFromDateEdit.TabIndex = 10;
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.CustomizationFormText = "layoutControlGroup5";
            this.layoutControlGroup5.GroupBordersVisible = false;
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.groupGeneral});
            this.layoutControlGroup5.Location = new System.Drawing.Point(0, 40);
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup5.Size = new System.Drawing.Size(524, 228);
            // 
            // groupGeneral
            // 
            this.groupGeneral.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupGeneral.AppearanceGroup.ForeColor = System.Drawing.Color.White;
            this.groupGeneral.AppearanceGroup.Options.UseFont = true;
            this.groupGeneral.AppearanceGroup.Options.UseForeColor = true;
            this.groupGeneral.CustomizationFormText = "Ogólne";
            this.groupGeneral.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.itemLastName,
            this.itemFirstName,
            this.itemDaldefenID,
            this.itemID,
            this.emptySpaceItem3,
            this.itemGroup,
            this.itemCalendar});
            this.groupGeneral.Location = new System.Drawing.Point(0, 0);
            this.groupGeneral.Name = "groupGeneral";
            this.groupGeneral.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignLocal;
            this.groupGeneral.OptionsItemText.TextToControlDistance = 10;
            this.groupGeneral.Size = new System.Drawing.Size(524, 228);
            this.groupGeneral.Text = "Ogólne";
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.pictureEdit;
            this.layoutControlItem1.CustomizationFormText = "item0";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(104, 105);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(104, 105);
            this.layoutControlItem1.Name = "item0";
            this.layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem1.Size = new System.Drawing.Size(104, 105);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // itemLastName
            // 
            this.itemLastName.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.itemLastName.AppearanceItemCaption.Options.UseFont = true;
            this.itemLastName.Control = this.txtLastName;
            this.itemLastName.CustomizationFormText = "itemLastName";
            this.itemLastName.Location = new System.Drawing.Point(104, 88);
            this.itemLastName.Name = "itemLastName";
            this.itemLastName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemLastName.Size = new System.Drawing.Size(396, 30);
            // 
            // itemFirstName
            // 
            this.itemFirstName.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.itemFirstName.AppearanceItemCaption.Options.UseFont = true;
            this.itemFirstName.Control = this.txtFirstName;
            this.itemFirstName.CustomizationFormText = "itemFirstName";
            this.itemFirstName.Location = new System.Drawing.Point(104, 58);
            this.itemFirstName.Name = "itemFirstName";
            this.itemFirstName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemFirstName.Size = new System.Drawing.Size(396, 30);
            // 
            // itemDaldefenID
            // 
            this.itemDaldefenID.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.itemDaldefenID.AppearanceItemCaption.Options.UseFont = true;
            this.itemDaldefenID.Control = this.txtDaldefenID;
            this.itemDaldefenID.CustomizationFormText = "itemDaldefenID";
            this.itemDaldefenID.Location = new System.Drawing.Point(104, 28);
            this.itemDaldefenID.Name = "itemDaldefenID";
            this.itemDaldefenID.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDaldefenID.Size = new System.Drawing.Size(396, 30);
            // 
            // txtDaldefenID
            // 
            this.controlIdExtender.SetControlId(this.txtDaldefenID, null);
            this.txtDaldefenID.Location = new System.Drawing.Point(230, 110);
            this.txtDaldefenID.Name = "txtDaldefenID";
            this.txtDaldefenID.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.RegExpMaskManager));
            this.txtDaldefenID.Properties.MaskSettings.Set("allowBlankInput", true);
            this.txtDaldefenID.Properties.MaskSettings.Set("mask", "[A-Za-z0-9]*([a-zA-Z]+[0-9]+|[0-9]+[a-zA-Z]+)");
            this.txtDaldefenID.Size = new System.Drawing.Size(278, 22);
            this.txtDaldefenID.StyleController = this.layoutControl1;
            this.txtDaldefenID.TabIndex = 3;
            this.txtDaldefenID.Tag = "DaldefenID";
            // 
            // itemID
            // 
            this.itemID.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.itemID.AppearanceItemCaption.Options.UseFont = true;
            this.itemID.Control = this.txtID;
            this.itemID.CustomizationFormText = "ID:";
            this.itemID.Location = new System.Drawing.Point(104, 0);
            this.itemID.MaxSize = new System.Drawing.Size(396, 28);
            this.itemID.MinSize = new System.Drawing.Size(396, 28);
            this.itemID.Name = "itemID";
            this.itemID.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemID.Size = new System.Drawing.Size(396, 28);
            this.itemID.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemID.Text = "ID:";
            this.itemID.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // txtID
            // 
            this.controlIdExtender.SetControlId(this.txtID, null);
            this.txtID.Location = new System.Drawing.Point(230, 82);
            this.txtID.Name = "txtID";
            this.txtID.Size = new System.Drawing.Size(278, 22);
            this.txtID.StyleController = this.layoutControl1;
            this.txtID.TabIndex = 2;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 105);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(104, 73);
            // 
            // itemGroup
            // 
            this.itemGroup.Control = this.txtGroup;
            this.itemGroup.CustomizationFormText = "itemGroup";
            this.itemGroup.Location = new System.Drawing.Point(104, 118);
            this.itemGroup.Name = "itemGroup";
            this.itemGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemGroup.Size = new System.Drawing.Size(396, 30);
            // 
            // txtGroup
            // 
            this.controlIdExtender.SetControlId(this.txtGroup, null);
            this.txtGroup.Location = new System.Drawing.Point(230, 200);
            this.txtGroup.Name = "txtGroup";
            this.txtGroup.Size = new System.Drawing.Size(278, 22);
            this.txtGroup.StyleController = this.layoutControl1;
            this.txtGroup.TabIndex = 6;
            // 
            // itemCalendar
            // 
            this.itemCalendar.Control = this.txtCalendar;
            this.itemCalendar.CustomizationFormText = "itemCalendar";
            this.itemCalendar.Location = new System.Drawing.Point(104, 148);
            this.itemCalendar.Name = "itemCalendar";
            this.itemCalendar.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemCalendar.Size = new System.Drawing.Size(396, 30);
            // 
            // txtCalendar
            // 
            this.controlIdExtender.SetControlId(this.txtCalendar, null);
            this.txtCalendar.Location = new System.Drawing.Point(230, 230);
            this.txtCalendar.Name = "txtCalendar";
            this.txtCalendar.Size = new System.Drawing.Size(278, 22);
            this.txtCalendar.StyleController = this.layoutControl1;
            this.txtCalendar.TabIndex = 7;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(524, 40);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(278, 523);
            // 
            // EmployeeDetailsView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.controlIdExtender.SetControlId(this, null);
            this.Name = "EmployeeDetailsView";
            this.Size = new System.Drawing.Size(823, 583);
            this.Load += new System.EventHandler(this.EmployeeDetailControlLoad);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemToolbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLastName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFirstName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupContactInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemEmail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemPhone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textPhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCityCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCityCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemBirthday)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateBirthday.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateBirthday.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemPersonalIdentityNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPersonalIdentityNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupAuthenticationFactor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupCalendars)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupManagers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupSubordinates)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupEmploymentHistory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemEmploymentDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEmployment.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEmployment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemReleaseDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditRelease.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditRelease.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupWorkNorms)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupRemoteManagement)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemOperator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOperator.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupComments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupAccessToPersonalData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAccessToPersonDataFor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccessToPersonDataFor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAcceptationOfProcessingPersonalData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxAcceptationOfProcessingPersonalData.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupRemoteWorkOptions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.remoteWorkConsent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.remoteWorkType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.remoteWorkTypeComboBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.remoteWorkAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.remoteWorkAddressTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.externalSystemID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.externalSystemIDTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.remoteWorkStatementDateFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.remoteWorkStatementDateFromDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.remoteWorkStatementDateFromDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemLastName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemFirstName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDaldefenID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDaldefenID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCalendar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCalendar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.TextEdit txtEmail;
        private DevExpress.XtraEditors.TextEdit txtLastName;
        private DevExpress.XtraEditors.TextEdit txtFirstName;
        private DevExpress.XtraEditors.PictureEdit pictureEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem itemLastName;
        private DevExpress.XtraLayout.LayoutControlItem itemFirstName;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup groupEmploymentHistory;
        private DevExpress.XtraLayout.LayoutControlGroup groupContactInfo;
        private DevExpress.XtraLayout.LayoutControlItem itemEmail;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem9;
        private DevExpress.XtraEditors.TextEdit txtDaldefenID;
        private DevExpress.XtraLayout.LayoutControlItem itemDaldefenID;
        private DevExpress.XtraEditors.TextEdit txtID;
        private DevExpress.XtraLayout.LayoutControlItem itemID;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlGroup groupGeneral;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraEditors.DateEdit dateEditRelease;
        private DevExpress.XtraEditors.DateEdit dateEditEmployment;
        private DevExpress.XtraLayout.LayoutControlGroup groupComments;
        private DevExpress.XtraLayout.LayoutControlItem itemEmploymentDate;
        private DevExpress.XtraLayout.LayoutControlItem itemReleaseDate;
        private DevExpress.XtraEditors.TextEdit txtCalendar;
        private DevExpress.XtraEditors.TextEdit txtGroup;
        private DevExpress.XtraLayout.LayoutControlItem itemGroup;
        private DevExpress.XtraLayout.LayoutControlItem itemCalendar;
        private DevExpress.XtraEditors.MemoEdit txtDescription;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.TextEdit txtAddress;
        private DevExpress.XtraEditors.TextEdit txtCity;
        private DevExpress.XtraEditors.TextEdit txtCityCode;
        private DevExpress.XtraEditors.TextEdit textPhone;
        private DevExpress.XtraLayout.LayoutControlItem itemPhone;
        private DevExpress.XtraLayout.LayoutControlItem itemCityCode;
        private DevExpress.XtraLayout.LayoutControlItem itemCity;
        private DevExpress.XtraLayout.LayoutControlItem itemAddress;
        private DevExpress.XtraEditors.CheckEdit chxAcceptationOfProcessingPersonalData;
        private DevExpress.XtraEditors.MemoEdit txtAccessToPersonDataFor;
        private DevExpress.XtraLayout.LayoutControlGroup groupAccessToPersonalData;
        private DevExpress.XtraLayout.LayoutControlItem itemAccessToPersonDataFor;
        private DevExpress.XtraLayout.LayoutControlItem itemAcceptationOfProcessingPersonalData;
        private DevExpress.XtraEditors.DateEdit dateBirthday;
        private DevExpress.XtraLayout.LayoutControlItem itemBirthday;
        private DevExpress.XtraLayout.LayoutControlGroup groupAuthenticationFactor;
        private EmployeeCardListView employeeCardListView1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private EmployeeCalendarListView employeeCalendarListView;
        private DevExpress.XtraLayout.LayoutControlGroup groupCalendars;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private EmployeeWorkNormListView employeeWorkNormListView;
        private DevExpress.XtraLayout.LayoutControlGroup groupWorkNorms;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.TextEdit txtOperator;
        private DevExpress.XtraLayout.LayoutControlGroup groupRemoteManagement;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.LayoutControlItem itemOperator;
        private DevExpress.XtraEditors.TextEdit txtPersonalIdentityNumber;
        private DevExpress.XtraLayout.LayoutControlItem itemPersonalIdentityNumber;
        private DevExpress.XtraLayout.LayoutControlGroup groupSubordinates;
        private DevExpress.XtraLayout.LayoutControlGroup groupManagers;
        private EmployeeManagerAssignedListView employeeManagerAssignedListView;
        private EmployeeSubordinateAssignedListView employeeSubordinateAssignedListView;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlGroup groupRemoteWorkOptions;
        private DevExpress.XtraEditors.DateEdit remoteWorkStatementDateFromDateEdit;
        private DevExpress.XtraEditors.CheckEdit remoteWorkConsent;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.LayoutControlItem remoteWorkStatementDateFrom;
        private DevExpress.XtraEditors.ComboBoxEdit remoteWorkTypeComboBox;
        private DevExpress.XtraLayout.LayoutControlItem remoteWorkType;
        private DevExpress.XtraEditors.TextEdit remoteWorkAddressTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem remoteWorkAddress;
        private DevExpress.XtraEditors.TextEdit externalSystemIDTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem externalSystemID;
    }
}
