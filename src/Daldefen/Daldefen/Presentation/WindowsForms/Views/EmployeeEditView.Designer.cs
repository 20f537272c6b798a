namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    partial class EmployeeEditView
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EmployeeEditView));
            layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            txtPersonalIdentityNumber = new DevExpress.XtraEditors.TextEdit();
            employeeCalendarListView = new EmployeeCalendarListView();
            employeeWorkNormListView1 = new EmployeeWorkNormListView();
            employeeCardListView1 = new EmployeeCardListView();
            lueOperator = new DevExpress.XtraEditors.LookUpEdit();
            dateBirthday = new DevExpress.XtraEditors.DateEdit();
            txtAccessToPersonDataFor = new DevExpress.XtraEditors.MemoEdit();
            chxAcceptationOfProcessingPersonalData = new DevExpress.XtraEditors.CheckEdit();
            txtAddress = new DevExpress.XtraEditors.TextEdit();
            txtCity = new DevExpress.XtraEditors.TextEdit();
            txtCityCode = new DevExpress.XtraEditors.TextEdit();
            textPhone = new DevExpress.XtraEditors.TextEdit();
            txtDescription = new DevExpress.XtraEditors.MemoEdit();
            lueCalendar = new DevExpress.XtraEditors.LookUpEdit();
            lueGroup = new DevExpress.XtraEditors.LookUpEdit();
            dateEditRelease = new DevExpress.XtraEditors.DateEdit();
            dateEditEmployment = new DevExpress.XtraEditors.DateEdit();
            txtID = new DevExpress.XtraEditors.TextEdit();
            txtDaldefenID = new DevExpress.XtraEditors.TextEdit();
            txtEmail = new DevExpress.XtraEditors.TextEdit();
            txtLastName = new DevExpress.XtraEditors.TextEdit();
            txtFirstName = new DevExpress.XtraEditors.TextEdit();
            pictureEdit = new DevExpress.XtraEditors.PictureEdit();
            remoteWorkConsent = new DevExpress.XtraEditors.CheckEdit();
            remoteWorkStatementDateFromDateEdit = new DevExpress.XtraEditors.DateEdit();
            remoteWorkTypeComboBox = new DevExpress.XtraEditors.ComboBoxEdit();
            remoteWorkAddressTextEdit = new DevExpress.XtraEditors.TextEdit();
            externalSystemIdTextEdit = new DevExpress.XtraEditors.TextEdit();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            tabbedControlGroup1 = new DevExpress.XtraLayout.TabbedControlGroup();
            groupDescription = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            groupAuthenticationFactor = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            groupContactInfo = new DevExpress.XtraLayout.LayoutControlGroup();
            itemEmail = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem11 = new DevExpress.XtraLayout.EmptySpaceItem();
            itemPhone = new DevExpress.XtraLayout.LayoutControlItem();
            itemCityCode = new DevExpress.XtraLayout.LayoutControlItem();
            itemCity = new DevExpress.XtraLayout.LayoutControlItem();
            itemAddress = new DevExpress.XtraLayout.LayoutControlItem();
            itemBirthday = new DevExpress.XtraLayout.LayoutControlItem();
            itemPersonalIdentityNumber = new DevExpress.XtraLayout.LayoutControlItem();
            groupCalendars = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            groupManagers = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            employeeManagerAssignedListView = new EmployeeManagerAssignedListView();
            groupSubordinates = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            employeeSubordinateAssignedListView = new EmployeeSubordinateAssignedListView();
            groupEmploymentHistory = new DevExpress.XtraLayout.LayoutControlGroup();
            emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            itemEmploymentDate = new DevExpress.XtraLayout.LayoutControlItem();
            itemReleaseDate = new DevExpress.XtraLayout.LayoutControlItem();
            groupWorkNorms = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            groupRemoteManagement = new DevExpress.XtraLayout.LayoutControlGroup();
            emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            itemOperator = new DevExpress.XtraLayout.LayoutControlItem();
            groupAccessToPersonalData = new DevExpress.XtraLayout.LayoutControlGroup();
            itemAcceptationOfProcessingPersonalData = new DevExpress.XtraLayout.LayoutControlItem();
            itemAccessToPersonDataFor = new DevExpress.XtraLayout.LayoutControlItem();
            groupRemoteWorkOptions = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            remoteWorkStatementDateFrom = new DevExpress.XtraLayout.LayoutControlItem();
            remoteWorkType = new DevExpress.XtraLayout.LayoutControlItem();
            remoteWorkAddress = new DevExpress.XtraLayout.LayoutControlItem();
            externalSystemID = new DevExpress.XtraLayout.LayoutControlItem();
            groupGeneral = new DevExpress.XtraLayout.LayoutControlGroup();
            itemFirstName = new DevExpress.XtraLayout.LayoutControlItem();
            itemDaldefenID = new DevExpress.XtraLayout.LayoutControlItem();
            itemID = new DevExpress.XtraLayout.LayoutControlItem();
            itemLastName = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            itemGroup = new DevExpress.XtraLayout.LayoutControlItem();
            itemCalendar = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem9 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(layoutControlBase)).BeginInit();
            layoutControlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroupBase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(editBottomEmptySpaceItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItemOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItemCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControl2)).BeginInit();
            layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(txtPersonalIdentityNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lueOperator.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dateBirthday.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dateBirthday.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtAccessToPersonDataFor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(chxAcceptationOfProcessingPersonalData.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtCity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtCityCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(textPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lueCalendar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lueGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dateEditRelease.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dateEditRelease.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dateEditEmployment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dateEditEmployment.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtDaldefenID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtLastName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtFirstName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pictureEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(remoteWorkConsent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(remoteWorkStatementDateFromDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(remoteWorkStatementDateFromDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(remoteWorkTypeComboBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(remoteWorkAddressTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(externalSystemIdTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(tabbedControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(groupDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(groupAuthenticationFactor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(groupContactInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(itemEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(itemPhone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(itemCityCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(itemCity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(itemAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(itemBirthday)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(itemPersonalIdentityNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(groupCalendars)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(groupManagers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(groupSubordinates)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(groupEmploymentHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(itemEmploymentDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(itemReleaseDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(groupWorkNorms)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(groupRemoteManagement)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(itemOperator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(groupAccessToPersonalData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(itemAcceptationOfProcessingPersonalData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(itemAccessToPersonDataFor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(groupRemoteWorkOptions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(remoteWorkStatementDateFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(remoteWorkType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(remoteWorkAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(externalSystemID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(groupGeneral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(itemFirstName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(itemDaldefenID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(itemID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(itemLastName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(itemGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(itemCalendar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem12)).BeginInit();
            SuspendLayout();
            // 
            // btnOK
            // 
            btnOK.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            btnOK.Appearance.Options.UseBackColor = true;
            controlIdExtender.SetControlId(btnOK, null);
            btnOK.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnOK.ImageOptions.Image")));
            btnOK.Location = new System.Drawing.Point(843, 2);
            // 
            // btnCancel
            // 
            controlIdExtender.SetControlId(btnCancel, null);
            btnCancel.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnCancel.ImageOptions.Image")));
            btnCancel.Location = new System.Drawing.Point(933, 2);
            // 
            // layoutControlBase
            // 
            layoutControlBase.AllowCustomization = false;
            controlIdExtender.SetControlId(layoutControlBase, null);
            layoutControlBase.Location = new System.Drawing.Point(0, 438);
            layoutControlBase.OptionsFocus.AllowFocusTabbedGroups = false;
            layoutControlBase.OptionsView.UseDefaultDragAndDropRendering = false;
            layoutControlBase.Size = new System.Drawing.Size(1021, 28);
            layoutControlBase.Controls.SetChildIndex(btnCancel, 0);
            layoutControlBase.Controls.SetChildIndex(btnOK, 0);
            // 
            // layoutControlGroupBase
            // 
            layoutControlGroupBase.Size = new System.Drawing.Size(1021, 28);
            // 
            // editBottomEmptySpaceItem
            // 
            editBottomEmptySpaceItem.Size = new System.Drawing.Size(841, 28);
            // 
            // layoutControlItemOk
            // 
            layoutControlItemOk.Location = new System.Drawing.Point(841, 0);
            // 
            // layoutControlItemCancel
            // 
            layoutControlItemCancel.Location = new System.Drawing.Point(931, 0);
            // 
            // lblError
            // 
            lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
            lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            lblError.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblError.Appearance.Image")));
            lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblError.Appearance.ImageIndex = 0;
            lblError.Appearance.Options.UseBackColor = true;
            lblError.Appearance.Options.UseForeColor = true;
            lblError.Appearance.Options.UseImage = true;
            lblError.Appearance.Options.UseImageAlign = true;
            lblError.Appearance.Options.UseImageIndex = true;
            lblError.Appearance.Options.UseImageList = true;
            lblError.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("lblError.ImageOptions.SvgImage")));
            lblError.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            lblError.Size = new System.Drawing.Size(1021, 20);
            // 
            // layoutControl2
            // 
            controlIdExtender.SetControlId(layoutControl2, null);
            layoutControl2.Controls.Add(txtPersonalIdentityNumber);
            layoutControl2.Controls.Add(employeeCalendarListView);
            layoutControl2.Controls.Add(employeeWorkNormListView1);
            layoutControl2.Controls.Add(employeeCardListView1);
            layoutControl2.Controls.Add(lueOperator);
            layoutControl2.Controls.Add(dateBirthday);
            layoutControl2.Controls.Add(txtAccessToPersonDataFor);
            layoutControl2.Controls.Add(chxAcceptationOfProcessingPersonalData);
            layoutControl2.Controls.Add(txtAddress);
            layoutControl2.Controls.Add(txtCity);
            layoutControl2.Controls.Add(txtCityCode);
            layoutControl2.Controls.Add(textPhone);
            layoutControl2.Controls.Add(txtDescription);
            layoutControl2.Controls.Add(lueCalendar);
            layoutControl2.Controls.Add(lueGroup);
            layoutControl2.Controls.Add(dateEditRelease);
            layoutControl2.Controls.Add(dateEditEmployment);
            layoutControl2.Controls.Add(txtID);
            layoutControl2.Controls.Add(txtDaldefenID);
            layoutControl2.Controls.Add(txtEmail);
            layoutControl2.Controls.Add(txtLastName);
            layoutControl2.Controls.Add(txtFirstName);
            layoutControl2.Controls.Add(pictureEdit);
            layoutControl2.Controls.Add(remoteWorkConsent);
            layoutControl2.Controls.Add(remoteWorkStatementDateFromDateEdit);
            layoutControl2.Controls.Add(remoteWorkTypeComboBox);
            layoutControl2.Controls.Add(remoteWorkAddressTextEdit);
            layoutControl2.Controls.Add(externalSystemIdTextEdit);
            layoutControl2.Controls.Add(employeeManagerAssignedListView);
            layoutControl2.Controls.Add(employeeSubordinateAssignedListView);
            layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl2.Location = new System.Drawing.Point(0, 20);
            layoutControl2.Name = "layoutControl2";
            layoutControl2.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1111, 99, 650, 816);
            layoutControl2.Root = layoutControlGroup1;
            layoutControl2.Size = new System.Drawing.Size(1021, 418);
            layoutControl2.TabIndex = 1;
            layoutControl2.Text = "layoutControl2";
            // 
            // txtPersonalIdentityNumber
            // 
            controlIdExtender.SetControlId(txtPersonalIdentityNumber, null);
            txtPersonalIdentityNumber.Location = new System.Drawing.Point(155, 245);
            txtPersonalIdentityNumber.Name = "txtPersonalIdentityNumber";
            txtPersonalIdentityNumber.Size = new System.Drawing.Size(857, 20);
            txtPersonalIdentityNumber.StyleController = layoutControl2;
            txtPersonalIdentityNumber.TabIndex = 37;
            txtPersonalIdentityNumber.Tag = "PersonalIdentityNumber";
            // 
            // employeeCalendarListView
            // 
            employeeCalendarListView.AddButtonCaption = "Dodaj";
            employeeCalendarListView.AddButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            employeeCalendarListView.CanAdd = false;
            employeeCalendarListView.Caption = null;
            controlIdExtender.SetControlId(employeeCalendarListView, null);
            employeeCalendarListView.CustomizeColumnsText = null;
            employeeCalendarListView.DeleteButtonCaption = "Usuń";
            employeeCalendarListView.DeleteButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            employeeCalendarListView.EditButtonCaption = "Edytuj";
            employeeCalendarListView.EditButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            employeeCalendarListView.EventsHandler = null;
            employeeCalendarListView.GridColumnCalendarCaption = null;
            employeeCalendarListView.GridColumnDescriptionCaption = null;
            employeeCalendarListView.GridColumnNameCaption = null;
            employeeCalendarListView.GridColumnYearCaption = null;
            employeeCalendarListView.HelpButtonCaption = "Pomoc";
            employeeCalendarListView.HelpButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            employeeCalendarListView.Identifier = null;
            employeeCalendarListView.Image = null;
            employeeCalendarListView.Location = new System.Drawing.Point(7, 289);
            employeeCalendarListView.MasterEmployeeId = 0;
            employeeCalendarListView.Name = "employeeCalendarListView";
            employeeCalendarListView.ObjectCode = ((short)(0));
            employeeCalendarListView.RefreshButtonCaption = "Odśwież";
            employeeCalendarListView.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            employeeCalendarListView.ReportButtonCaption = "Raport";
            employeeCalendarListView.ReportButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            employeeCalendarListView.SearchText = null;
            employeeCalendarListView.SelecedObjectName = null;
            employeeCalendarListView.SelectAllButtonCaption = "Zaznacz wszystko";
            employeeCalendarListView.SelectAllButtonEnabled = true;
            employeeCalendarListView.SelectAllButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            employeeCalendarListView.SelectedObjectChildViewType = null;
            employeeCalendarListView.SelectedObjectId = 0;
            employeeCalendarListView.Size = new System.Drawing.Size(1007, 122);
            employeeCalendarListView.SvgImage = null;
            employeeCalendarListView.TabIndex = 43;
            employeeCalendarListView.ToolTipObjectDeletedText = null;
            employeeCalendarListView.ToolTipSynchronizationErrorText = null;
            employeeCalendarListView.ToolTipSynchronizationNotExecutedText = null;
            employeeCalendarListView.ToolTipSynchronizationSuccessText = null;
            // 
            // employeeWorkNormListView1
            // 
            employeeWorkNormListView1.AddButtonCaption = "Dodaj";
            employeeWorkNormListView1.AddButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            employeeWorkNormListView1.CanAdd = false;
            employeeWorkNormListView1.Caption = null;
            controlIdExtender.SetControlId(employeeWorkNormListView1, null);
            employeeWorkNormListView1.CustomizeColumnsText = null;
            employeeWorkNormListView1.DeleteButtonCaption = "Usuń";
            employeeWorkNormListView1.DeleteButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            employeeWorkNormListView1.EditButtonCaption = "Edytuj";
            employeeWorkNormListView1.EditButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            employeeWorkNormListView1.EventsHandler = null;
            employeeWorkNormListView1.GridColumnDescriptionCaption = null;
            employeeWorkNormListView1.GridColumnEndDateCaption = null;
            employeeWorkNormListView1.GridColumnEndDateNullText = null;
            employeeWorkNormListView1.GridColumnNameCaption = null;
            employeeWorkNormListView1.GridColumnStartDateCaption = null;
            employeeWorkNormListView1.GridColumnStartDateNullText = null;
            employeeWorkNormListView1.GridColumnTimeNormCaption = null;
            employeeWorkNormListView1.HelpButtonCaption = "Pomoc";
            employeeWorkNormListView1.HelpButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            employeeWorkNormListView1.Identifier = null;
            employeeWorkNormListView1.Image = null;
            employeeWorkNormListView1.Location = new System.Drawing.Point(7, 243);
            employeeWorkNormListView1.MasterEmployeeId = 0;
            employeeWorkNormListView1.Name = "employeeWorkNormListView1";
            employeeWorkNormListView1.ObjectCode = ((short)(0));
            employeeWorkNormListView1.RefreshButtonCaption = "Odśwież";
            employeeWorkNormListView1.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            employeeWorkNormListView1.ReportButtonCaption = "Raport";
            employeeWorkNormListView1.ReportButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            employeeWorkNormListView1.SearchText = null;
            employeeWorkNormListView1.SelecedObjectName = null;
            employeeWorkNormListView1.SelectAllButtonCaption = "Zaznacz wszystko";
            employeeWorkNormListView1.SelectAllButtonEnabled = true;
            employeeWorkNormListView1.SelectAllButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            employeeWorkNormListView1.SelectedObjectChildViewType = null;
            employeeWorkNormListView1.SelectedObjectId = 0;
            employeeWorkNormListView1.Size = new System.Drawing.Size(1007, 82);
            employeeWorkNormListView1.SvgImage = null;
            employeeWorkNormListView1.TabIndex = 44;
            employeeWorkNormListView1.ToolTipObjectDeletedText = null;
            employeeWorkNormListView1.ToolTipSynchronizationErrorText = null;
            employeeWorkNormListView1.ToolTipSynchronizationNotExecutedText = null;
            employeeWorkNormListView1.ToolTipSynchronizationSuccessText = null;
            // 
            // employeeCardListView1
            // 
            employeeCardListView1.AddButtonCaption = "Dodaj";
            employeeCardListView1.AddButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            employeeCardListView1.ButtonAddPinViewToolbarItem = "";
            employeeCardListView1.CanAdd = false;
            employeeCardListView1.Caption = null;
            controlIdExtender.SetControlId(employeeCardListView1, null);
            employeeCardListView1.CustomizeColumnsText = null;
            employeeCardListView1.DeleteButtonCaption = "Usuń";
            employeeCardListView1.DeleteButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            employeeCardListView1.EditButtonCaption = "Edytuj";
            employeeCardListView1.EditButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            employeeCardListView1.EventsHandler = null;
            employeeCardListView1.GridColumnCardPinNumberCaption = null;
            employeeCardListView1.GridColumnDescriptionCaption = "Opis";
            employeeCardListView1.GridColumnFactorTypeCaption = null;
            employeeCardListView1.GridColumnGroupNullText = null;
            employeeCardListView1.GridColumnNameCaption = null;
            employeeCardListView1.HelpButtonCaption = "Pomoc";
            employeeCardListView1.HelpButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            employeeCardListView1.Identifier = null;
            employeeCardListView1.Image = null;
            employeeCardListView1.Location = new System.Drawing.Point(7, 243);
            employeeCardListView1.MasterEmployeeId = 0;
            employeeCardListView1.Name = "employeeCardListView1";
            employeeCardListView1.ObjectCode = ((short)(0));
            employeeCardListView1.RefreshButtonCaption = "Odśwież";
            employeeCardListView1.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            employeeCardListView1.ReportButtonCaption = "Raport";
            employeeCardListView1.ReportButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            employeeCardListView1.SearchText = null;
            employeeCardListView1.SelecedObjectName = null;
            employeeCardListView1.SelectAllButtonCaption = "Zaznacz wszystko";
            employeeCardListView1.SelectAllButtonEnabled = true;
            employeeCardListView1.SelectAllButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            employeeCardListView1.SelectedObjectChildViewType = null;
            employeeCardListView1.SelectedObjectId = 0;
            employeeCardListView1.Size = new System.Drawing.Size(1007, 168);
            employeeCardListView1.SvgImage = null;
            employeeCardListView1.TabIndex = 33;
            employeeCardListView1.ToolTipObjectDeletedText = null;
            employeeCardListView1.ToolTipSynchronizationErrorText = null;
            employeeCardListView1.ToolTipSynchronizationNotExecutedText = null;
            employeeCardListView1.ToolTipSynchronizationSuccessText = null;
            // 
            // lueOperator
            // 
            controlIdExtender.SetControlId(lueOperator, null);
            lueOperator.Location = new System.Drawing.Point(225, 245);
            lueOperator.Name = "lueOperator";
            lueOperator.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            lueOperator.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name")});
            lueOperator.Properties.DisplayMember = "Name";
            lueOperator.Properties.ShowHeader = false;
            lueOperator.Properties.ValueMember = "ID";
            lueOperator.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(LueOperatorPropertiesButtonClick);
            lueOperator.Size = new System.Drawing.Size(787, 20);
            lueOperator.StyleController = layoutControl2;
            lueOperator.TabIndex = 36;
            // 
            // dateBirthday
            // 
            controlIdExtender.SetControlId(dateBirthday, null);
            dateBirthday.EditValue = null;
            dateBirthday.Location = new System.Drawing.Point(155, 301);
            dateBirthday.Name = "dateBirthday";
            dateBirthday.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            dateBirthday.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            dateBirthday.Properties.Mask.UseMaskAsDisplayFormat = true;
            dateBirthday.Size = new System.Drawing.Size(52, 20);
            dateBirthday.StyleController = layoutControl2;
            dateBirthday.TabIndex = 32;
            // 
            // txtAccessToPersonDataFor
            // 
            controlIdExtender.SetControlId(txtAccessToPersonDataFor, null);
            txtAccessToPersonDataFor.Location = new System.Drawing.Point(225, 273);
            txtAccessToPersonDataFor.Name = "txtAccessToPersonDataFor";
            txtAccessToPersonDataFor.Size = new System.Drawing.Size(787, 136);
            txtAccessToPersonDataFor.StyleController = layoutControl2;
            txtAccessToPersonDataFor.TabIndex = 31;
            // 
            // chxAcceptationOfProcessingPersonalData
            // 
            controlIdExtender.SetControlId(chxAcceptationOfProcessingPersonalData, null);
            chxAcceptationOfProcessingPersonalData.Location = new System.Drawing.Point(225, 245);
            chxAcceptationOfProcessingPersonalData.Name = "chxAcceptationOfProcessingPersonalData";
            chxAcceptationOfProcessingPersonalData.Properties.Caption = "";
            chxAcceptationOfProcessingPersonalData.Size = new System.Drawing.Size(787, 20);
            chxAcceptationOfProcessingPersonalData.StyleController = layoutControl2;
            chxAcceptationOfProcessingPersonalData.TabIndex = 30;
            // 
            // txtAddress
            // 
            controlIdExtender.SetControlId(txtAddress, "Address");
            txtAddress.Location = new System.Drawing.Point(155, 357);
            txtAddress.Name = "txtAddress";
            txtAddress.Size = new System.Drawing.Size(857, 20);
            txtAddress.StyleController = layoutControl2;
            txtAddress.TabIndex = 29;
            txtAddress.Tag = "Address";
            // 
            // txtCity
            // 
            controlIdExtender.SetControlId(txtCity, "City");
            txtCity.Location = new System.Drawing.Point(658, 329);
            txtCity.Name = "txtCity";
            txtCity.Size = new System.Drawing.Size(354, 20);
            txtCity.StyleController = layoutControl2;
            txtCity.TabIndex = 28;
            txtCity.Tag = "City";
            // 
            // txtCityCode
            // 
            controlIdExtender.SetControlId(txtCityCode, "CityCode");
            txtCityCode.Location = new System.Drawing.Point(155, 329);
            txtCityCode.Name = "txtCityCode";
            txtCityCode.Size = new System.Drawing.Size(349, 20);
            txtCityCode.StyleController = layoutControl2;
            txtCityCode.TabIndex = 27;
            txtCityCode.Tag = "CityCode";
            // 
            // textPhone
            // 
            controlIdExtender.SetControlId(textPhone, "Phone");
            textPhone.Location = new System.Drawing.Point(361, 301);
            textPhone.Name = "textPhone";
            textPhone.Size = new System.Drawing.Size(651, 20);
            textPhone.StyleController = layoutControl2;
            textPhone.TabIndex = 26;
            textPhone.Tag = "Phone";
            // 
            // txtDescription
            // 
            controlIdExtender.SetControlId(txtDescription, null);
            txtDescription.Location = new System.Drawing.Point(7, 243);
            txtDescription.Name = "txtDescription";
            txtDescription.Size = new System.Drawing.Size(1007, 168);
            txtDescription.StyleController = layoutControl2;
            txtDescription.TabIndex = 25;
            txtDescription.Tag = "Description";
            // 
            // lueCalendar
            // 
            controlIdExtender.SetControlId(lueCalendar, null);
            lueCalendar.Location = new System.Drawing.Point(213, 177);
            lueCalendar.Name = "lueCalendar";
            lueCalendar.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            lueCalendar.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID", "ID"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name", 80, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            lueCalendar.Properties.DisplayMember = "UserFriendlyName";
            lueCalendar.Properties.NullText = "(none)";
            lueCalendar.Properties.ValueMember = "ID";
            lueCalendar.Size = new System.Drawing.Size(792, 20);
            lueCalendar.StyleController = layoutControl2;
            lueCalendar.TabIndex = 24;
            // 
            // lueGroup
            // 
            controlIdExtender.SetControlId(lueGroup, null);
            lueGroup.Location = new System.Drawing.Point(213, 149);
            lueGroup.Name = "lueGroup";
            lueGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            lueGroup.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID", "ID"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name", 80, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            lueGroup.Properties.DisplayMember = "Name";
            lueGroup.Properties.NullText = "(none)";
            lueGroup.Properties.ValueMember = "ID";
            lueGroup.Size = new System.Drawing.Size(792, 20);
            lueGroup.StyleController = layoutControl2;
            lueGroup.TabIndex = 23;
            lueGroup.Tag = "Group";
            // 
            // dateEditRelease
            // 
            controlIdExtender.SetControlId(dateEditRelease, null);
            dateEditRelease.EditValue = null;
            dateEditRelease.Location = new System.Drawing.Point(225, 273);
            dateEditRelease.Name = "dateEditRelease";
            dateEditRelease.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            dateEditRelease.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            dateEditRelease.Size = new System.Drawing.Size(787, 20);
            dateEditRelease.StyleController = layoutControl2;
            dateEditRelease.TabIndex = 18;
            // 
            // dateEditEmployment
            // 
            controlIdExtender.SetControlId(dateEditEmployment, null);
            dateEditEmployment.EditValue = null;
            dateEditEmployment.Location = new System.Drawing.Point(225, 245);
            dateEditEmployment.Name = "dateEditEmployment";
            dateEditEmployment.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            dateEditEmployment.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            dateEditEmployment.Size = new System.Drawing.Size(787, 20);
            dateEditEmployment.StyleController = layoutControl2;
            dateEditEmployment.TabIndex = 17;
            // 
            // txtID
            // 
            controlIdExtender.SetControlId(txtID, "ID");
            txtID.Location = new System.Drawing.Point(213, 37);
            txtID.Name = "txtID";
            txtID.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.LightGray;
            txtID.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txtID.Properties.ReadOnly = true;
            txtID.Size = new System.Drawing.Size(792, 20);
            txtID.StyleController = layoutControl2;
            txtID.TabIndex = 16;
            // 
            // txtDaldefenID
            // 
            controlIdExtender.SetControlId(txtDaldefenID, "Name");
            txtDaldefenID.Location = new System.Drawing.Point(213, 65);
            txtDaldefenID.Name = "txtDaldefenID";
            txtDaldefenID.Properties.MaskSettings.Set("mask", "[A-Za-z0-9]*([a-zA-Z]+[0-9]+|[0-9]+[a-zA-Z]+)");
            txtDaldefenID.Properties.ReadOnly = true;
            txtDaldefenID.Size = new System.Drawing.Size(792, 20);
            txtDaldefenID.StyleController = layoutControl2;
            txtDaldefenID.TabIndex = 15;
            txtDaldefenID.Tag = "DaldefenID";
            // 
            // txtEmail
            // 
            controlIdExtender.SetControlId(txtEmail, null);
            txtEmail.Location = new System.Drawing.Point(155, 273);
            txtEmail.Name = "txtEmail";
            txtEmail.Size = new System.Drawing.Size(857, 20);
            txtEmail.StyleController = layoutControl2;
            txtEmail.TabIndex = 7;
            txtEmail.Tag = "Email";
            // 
            // txtLastName
            // 
            controlIdExtender.SetControlId(txtLastName, "LastName");
            txtLastName.Location = new System.Drawing.Point(213, 121);
            txtLastName.Name = "txtLastName";
            txtLastName.Size = new System.Drawing.Size(792, 20);
            txtLastName.StyleController = layoutControl2;
            txtLastName.TabIndex = 6;
            txtLastName.Tag = "LastName";
            // 
            // txtFirstName
            // 
            controlIdExtender.SetControlId(txtFirstName, "FirstName");
            txtFirstName.Location = new System.Drawing.Point(213, 93);
            txtFirstName.Name = "txtFirstName";
            txtFirstName.Size = new System.Drawing.Size(792, 20);
            txtFirstName.StyleController = layoutControl2;
            txtFirstName.TabIndex = 5;
            txtFirstName.Tag = "FirstName";
            // 
            // pictureEdit
            // 
            controlIdExtender.SetControlId(pictureEdit, null);
            pictureEdit.Location = new System.Drawing.Point(16, 37);
            pictureEdit.Name = "pictureEdit";
            pictureEdit.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            pictureEdit.Size = new System.Drawing.Size(96, 96);
            pictureEdit.StyleController = layoutControl2;
            pictureEdit.TabIndex = 4;
            // 
            // remoteWorkConsent
            // 
            controlIdExtender.SetControlId(remoteWorkConsent, null);
            remoteWorkConsent.Location = new System.Drawing.Point(7, 243);
            remoteWorkConsent.Name = "remoteWorkConsent";
            remoteWorkConsent.Properties.Caption = "remoteWorkConsent";
            remoteWorkConsent.Size = new System.Drawing.Size(1007, 20);
            remoteWorkConsent.StyleController = layoutControl2;
            remoteWorkConsent.TabIndex = 38;
            // 
            // remoteWorkStatementDateFromDateEdit
            // 
            controlIdExtender.SetControlId(remoteWorkStatementDateFromDateEdit, null);
            remoteWorkStatementDateFromDateEdit.EditValue = null;
            remoteWorkStatementDateFromDateEdit.Location = new System.Drawing.Point(223, 291);
            remoteWorkStatementDateFromDateEdit.Name = "remoteWorkStatementDateFromDateEdit";
            remoteWorkStatementDateFromDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            remoteWorkStatementDateFromDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            remoteWorkStatementDateFromDateEdit.Size = new System.Drawing.Size(791, 20);
            remoteWorkStatementDateFromDateEdit.StyleController = layoutControl2;
            remoteWorkStatementDateFromDateEdit.TabIndex = 39;
            // 
            // remoteWorkTypeComboBox
            // 
            controlIdExtender.SetControlId(remoteWorkTypeComboBox, null);
            remoteWorkTypeComboBox.Location = new System.Drawing.Point(223, 315);
            remoteWorkTypeComboBox.Name = "remoteWorkTypeComboBox";
            remoteWorkTypeComboBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            remoteWorkTypeComboBox.Size = new System.Drawing.Size(791, 20);
            remoteWorkTypeComboBox.StyleController = layoutControl2;
            remoteWorkTypeComboBox.TabIndex = 40;
            // 
            // remoteWorkAddressTextEdit
            // 
            controlIdExtender.SetControlId(remoteWorkAddressTextEdit, null);
            remoteWorkAddressTextEdit.Location = new System.Drawing.Point(223, 339);
            remoteWorkAddressTextEdit.Name = "remoteWorkAddressTextEdit";
            remoteWorkAddressTextEdit.Size = new System.Drawing.Size(791, 20);
            remoteWorkAddressTextEdit.StyleController = layoutControl2;
            remoteWorkAddressTextEdit.TabIndex = 41;
            // 
            // externalSystemIdTextEdit
            // 
            controlIdExtender.SetControlId(externalSystemIdTextEdit, null);
            externalSystemIdTextEdit.Location = new System.Drawing.Point(223, 267);
            externalSystemIdTextEdit.Name = "externalSystemIdTextEdit";
            externalSystemIdTextEdit.Size = new System.Drawing.Size(791, 20);
            externalSystemIdTextEdit.StyleController = layoutControl2;
            externalSystemIdTextEdit.TabIndex = 42;
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            tabbedControlGroup1,
            groupGeneral});
            layoutControlGroup1.Name = "Root";
            layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup1.Size = new System.Drawing.Size(1021, 418);
            layoutControlGroup1.TextVisible = false;
            // 
            // tabbedControlGroup1
            // 
            tabbedControlGroup1.CustomizationFormText = "tabbedControlGroup1";
            tabbedControlGroup1.Location = new System.Drawing.Point(0, 213);
            tabbedControlGroup1.Name = "tabbedControlGroup1";
            tabbedControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            tabbedControlGroup1.SelectedTabPage = groupContactInfo;
            tabbedControlGroup1.Size = new System.Drawing.Size(1021, 205);
            tabbedControlGroup1.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            groupAuthenticationFactor,
            groupContactInfo,
            groupCalendars,
            groupManagers,
            groupSubordinates,
            groupEmploymentHistory,
            groupWorkNorms,
            groupRemoteManagement,
            groupDescription,
            groupAccessToPersonalData,
            groupRemoteWorkOptions});
            tabbedControlGroup1.SelectedPageChanged += new DevExpress.XtraLayout.LayoutTabPageChangedEventHandler(TabbedControlGroupSelectedPageChanged);
            // 
            // groupDescription
            // 
            groupDescription.CustomizationFormText = "groupComments";
            groupDescription.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            layoutControlItem2});
            groupDescription.Location = new System.Drawing.Point(0, 0);
            groupDescription.Name = "groupDescription";
            groupDescription.Size = new System.Drawing.Size(1011, 172);
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = txtDescription;
            layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new System.Drawing.Size(1011, 172);
            layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem2.TextVisible = false;
            // 
            // groupAuthenticationFactor
            // 
            groupAuthenticationFactor.CustomizationFormText = "groupAuthenticationFactor";
            groupAuthenticationFactor.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            layoutControlItem3});
            groupAuthenticationFactor.Location = new System.Drawing.Point(0, 0);
            groupAuthenticationFactor.Name = "groupAuthenticationFactor";
            groupAuthenticationFactor.Size = new System.Drawing.Size(1011, 172);
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = employeeCardListView1;
            layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new System.Drawing.Size(1011, 172);
            layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem3.TextVisible = false;
            // 
            // groupContactInfo
            // 
            groupContactInfo.CustomizationFormText = "groupContactInfo";
            groupContactInfo.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            itemEmail,
            emptySpaceItem11,
            itemPhone,
            itemCityCode,
            itemCity,
            itemAddress,
            itemBirthday,
            itemPersonalIdentityNumber});
            groupContactInfo.Location = new System.Drawing.Point(0, 0);
            groupContactInfo.Name = "groupContactInfo";
            groupContactInfo.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignLocal;
            groupContactInfo.OptionsItemText.TextToControlDistance = 10;
            groupContactInfo.Size = new System.Drawing.Size(1011, 172);
            // 
            // itemEmail
            // 
            itemEmail.Control = txtEmail;
            itemEmail.CustomizationFormText = "E-mail:";
            itemEmail.Location = new System.Drawing.Point(0, 28);
            itemEmail.Name = "itemEmail";
            itemEmail.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemEmail.Size = new System.Drawing.Size(1011, 28);
            itemEmail.Text = "E-mail:";
            // 
            // emptySpaceItem11
            // 
            emptySpaceItem11.CustomizationFormText = "emptySpaceItem1";
            emptySpaceItem11.Location = new System.Drawing.Point(0, 140);
            emptySpaceItem11.Name = "emptySpaceItem1";
            emptySpaceItem11.Size = new System.Drawing.Size(1011, 32);
            // 
            // itemPhone
            // 
            itemPhone.Control = textPhone;
            itemPhone.CustomizationFormText = "itemPhone";
            itemPhone.Location = new System.Drawing.Point(206, 56);
            itemPhone.Name = "itemPhone";
            itemPhone.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemPhone.Size = new System.Drawing.Size(805, 28);
            // 
            // itemCityCode
            // 
            itemCityCode.Control = txtCityCode;
            itemCityCode.CustomizationFormText = "itemCityCode";
            itemCityCode.Location = new System.Drawing.Point(0, 84);
            itemCityCode.Name = "itemCityCode";
            itemCityCode.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemCityCode.Size = new System.Drawing.Size(503, 28);
            // 
            // itemCity
            // 
            itemCity.Control = txtCity;
            itemCity.CustomizationFormText = "itemCity";
            itemCity.Location = new System.Drawing.Point(503, 84);
            itemCity.Name = "itemCity";
            itemCity.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemCity.Size = new System.Drawing.Size(508, 28);
            // 
            // itemAddress
            // 
            itemAddress.Control = txtAddress;
            itemAddress.CustomizationFormText = "itemAddress";
            itemAddress.Location = new System.Drawing.Point(0, 112);
            itemAddress.Name = "itemAddress";
            itemAddress.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemAddress.Size = new System.Drawing.Size(1011, 28);
            // 
            // itemBirthday
            // 
            itemBirthday.Control = dateBirthday;
            itemBirthday.CustomizationFormText = "itemBirthday";
            itemBirthday.Location = new System.Drawing.Point(0, 56);
            itemBirthday.MaxSize = new System.Drawing.Size(206, 28);
            itemBirthday.MinSize = new System.Drawing.Size(206, 28);
            itemBirthday.Name = "itemBirthday";
            itemBirthday.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemBirthday.Size = new System.Drawing.Size(206, 28);
            itemBirthday.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // 
            // itemPersonalIdentityNumber
            // 
            itemPersonalIdentityNumber.Control = txtPersonalIdentityNumber;
            itemPersonalIdentityNumber.Location = new System.Drawing.Point(0, 0);
            itemPersonalIdentityNumber.Name = "itemPersonalIdentityNumber";
            itemPersonalIdentityNumber.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemPersonalIdentityNumber.Size = new System.Drawing.Size(1011, 28);
            // 
            // groupCalendars
            // 
            groupCalendars.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            layoutControlItem5});
            groupCalendars.Location = new System.Drawing.Point(0, 0);
            groupCalendars.Name = "groupCalendars";
            groupCalendars.Size = new System.Drawing.Size(1011, 172);
            // 
            // layoutControlItem5
            // 
            layoutControlItem5.Control = employeeCalendarListView;
            layoutControlItem5.Location = new System.Drawing.Point(0, 0);
            layoutControlItem5.Name = "layoutControlItem5";
            layoutControlItem5.Size = new System.Drawing.Size(1011, 46);
            layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem5.TextVisible = false;
            // 
            // groupManagers
            // 
            groupManagers.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            layoutControlItem6});
            groupManagers.Location = new System.Drawing.Point(0, 0);
            groupManagers.Name = "groupManagers";
            groupManagers.Size = new System.Drawing.Size(1011, 172);
            // 
            // layoutControlItem6
            // 
            layoutControlItem6.Control = employeeManagerAssignedListView;
            layoutControlItem6.Location = new System.Drawing.Point(0, 0);
            layoutControlItem6.Name = "layoutControlItem6";
            layoutControlItem6.Size = new System.Drawing.Size(1011, 46);
            layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem6.TextVisible = false;
            // 
            // employeeManagerAssignedListView
            // 
            employeeManagerAssignedListView.AddButtonCaption = "Dodaj";
            employeeManagerAssignedListView.AddButtonEnabled = true;
            employeeManagerAssignedListView.AddButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            employeeManagerAssignedListView.AssignButtonCaption = "Przypisz";
            employeeManagerAssignedListView.AssignButtonEnabled = true;
            employeeManagerAssignedListView.AssignButtonGlyph = null;
            employeeManagerAssignedListView.AssignButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            employeeManagerAssignedListView.CanAdd = false;
            employeeManagerAssignedListView.Caption = null;
            controlIdExtender.SetControlId(employeeManagerAssignedListView, null);
            employeeManagerAssignedListView.CustomizeColumnsText = null;
            employeeManagerAssignedListView.EventsHandler = null;
            employeeManagerAssignedListView.GridColumnDescriptionCaption = null;
            employeeManagerAssignedListView.GridColumnFirstNameCaption = null;
            employeeManagerAssignedListView.GridColumnGroupNameCaption = null;
            employeeManagerAssignedListView.GridColumnLastNameCaption = null;
            employeeManagerAssignedListView.GridColumnNameCaption = null;
            employeeManagerAssignedListView.HelpButtonCaption = "Pomoc";
            employeeManagerAssignedListView.HelpButtonEnabled = true;
            employeeManagerAssignedListView.HelpButtonGlyph = null;
            employeeManagerAssignedListView.HelpButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            employeeManagerAssignedListView.Identifier = null;
            employeeManagerAssignedListView.Image = null;
            employeeManagerAssignedListView.Location = new System.Drawing.Point(7, 289);
            employeeManagerAssignedListView.MasterEmployeeId = 0;
            employeeManagerAssignedListView.Name = "employeeManagerAssignedListView";
            employeeManagerAssignedListView.ObjectCode = ((short)(0));
            employeeManagerAssignedListView.RefreshButtonCaption = "Odśwież";
            employeeManagerAssignedListView.RefreshButtonEnabled = true;
            employeeManagerAssignedListView.RefreshButtonGlyph = null;
            employeeManagerAssignedListView.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            employeeManagerAssignedListView.RemoveAssignButtonCaption = "Usuń przypisanie";
            employeeManagerAssignedListView.RemoveAssignButtonEnabled = true;
            employeeManagerAssignedListView.RemoveAssignButtonGlyph = null;
            employeeManagerAssignedListView.RemoveAssignButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            employeeManagerAssignedListView.ReportButtonCaption = "Raport";
            employeeManagerAssignedListView.ReportButtonEnabled = true;
            employeeManagerAssignedListView.ReportButtonGlyph = null;
            employeeManagerAssignedListView.ReportButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            employeeManagerAssignedListView.SelecedObjectName = null;
            employeeManagerAssignedListView.SelectAllAssignButtonCaption = "Zaznacz wszystko";
            employeeManagerAssignedListView.SelectAllAssignButtonEnabled = true;
            employeeManagerAssignedListView.SelectAllAssignButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            employeeManagerAssignedListView.SelectedObjectId = 0;
            employeeManagerAssignedListView.Size = new System.Drawing.Size(1007, 122);
            employeeManagerAssignedListView.SvgImage = null;
            employeeManagerAssignedListView.TabIndex = 45;
            employeeManagerAssignedListView.ToolTipObjectDeletedText = null;
            employeeManagerAssignedListView.ToolTipSynchronizationErrorText = null;
            employeeManagerAssignedListView.ToolTipSynchronizationNotExecutedText = null;
            employeeManagerAssignedListView.ToolTipSynchronizationSuccessText = null;
            // 
            // groupSubordinates
            // 
            groupSubordinates.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            layoutControlItem7});
            groupSubordinates.Location = new System.Drawing.Point(0, 0);
            groupSubordinates.Name = "groupSubordinates";
            groupSubordinates.Size = new System.Drawing.Size(1011, 172);
            // 
            // layoutControlItem7
            // 
            layoutControlItem7.Control = employeeSubordinateAssignedListView;
            layoutControlItem7.Location = new System.Drawing.Point(0, 0);
            layoutControlItem7.Name = "layoutControlItem7";
            layoutControlItem7.Size = new System.Drawing.Size(672, 243);
            layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem7.TextVisible = false;
            // 
            // employeeSubordinateAssignedListView
            // 
            employeeSubordinateAssignedListView.AddButtonCaption = "Dodaj";
            employeeSubordinateAssignedListView.AddButtonEnabled = true;
            employeeSubordinateAssignedListView.AddButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            employeeSubordinateAssignedListView.AssignButtonCaption = "Przypisz";
            employeeSubordinateAssignedListView.AssignButtonEnabled = true;
            employeeSubordinateAssignedListView.AssignButtonGlyph = null;
            employeeSubordinateAssignedListView.AssignButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            employeeSubordinateAssignedListView.CanAdd = false;
            employeeSubordinateAssignedListView.Caption = null;
            controlIdExtender.SetControlId(employeeSubordinateAssignedListView, null);
            employeeSubordinateAssignedListView.CustomizeColumnsText = null;
            employeeSubordinateAssignedListView.EventsHandler = null;
            employeeSubordinateAssignedListView.GridColumnDescriptionCaption = null;
            employeeSubordinateAssignedListView.GridColumnFirstNameCaption = null;
            employeeSubordinateAssignedListView.GridColumnGroupNameCaption = null;
            employeeSubordinateAssignedListView.GridColumnLastNameCaption = null;
            employeeSubordinateAssignedListView.GridColumnNameCaption = null;
            employeeSubordinateAssignedListView.HelpButtonCaption = "Pomoc";
            employeeSubordinateAssignedListView.HelpButtonEnabled = true;
            employeeSubordinateAssignedListView.HelpButtonGlyph = null;
            employeeSubordinateAssignedListView.HelpButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            employeeSubordinateAssignedListView.Identifier = null;
            employeeSubordinateAssignedListView.Image = null;
            employeeSubordinateAssignedListView.Location = new System.Drawing.Point(7, 243);
            employeeSubordinateAssignedListView.MasterEmployeeId = 0;
            employeeSubordinateAssignedListView.Name = "employeeSubordinateAssignedListView";
            employeeSubordinateAssignedListView.ObjectCode = ((short)(0));
            employeeSubordinateAssignedListView.RefreshButtonCaption = "Odśwież";
            employeeSubordinateAssignedListView.RefreshButtonEnabled = true;
            employeeSubordinateAssignedListView.RefreshButtonGlyph = null;
            employeeSubordinateAssignedListView.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            employeeSubordinateAssignedListView.RemoveAssignButtonCaption = "Usuń przypisanie";
            employeeSubordinateAssignedListView.RemoveAssignButtonEnabled = true;
            employeeSubordinateAssignedListView.RemoveAssignButtonGlyph = null;
            employeeSubordinateAssignedListView.RemoveAssignButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            employeeSubordinateAssignedListView.ReportButtonCaption = "Raport";
            employeeSubordinateAssignedListView.ReportButtonEnabled = true;
            employeeSubordinateAssignedListView.ReportButtonGlyph = null;
            employeeSubordinateAssignedListView.ReportButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            employeeSubordinateAssignedListView.SelecedObjectName = null;
            employeeSubordinateAssignedListView.SelectAllAssignButtonCaption = "Zaznacz wszystko";
            employeeSubordinateAssignedListView.SelectAllAssignButtonEnabled = true;
            employeeSubordinateAssignedListView.SelectAllAssignButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            employeeSubordinateAssignedListView.SelectedObjectId = 0;
            employeeSubordinateAssignedListView.Size = new System.Drawing.Size(1007, 122);
            employeeSubordinateAssignedListView.SvgImage = null;
            employeeSubordinateAssignedListView.TabIndex = 46;
            employeeSubordinateAssignedListView.ToolTipObjectDeletedText = null;
            employeeSubordinateAssignedListView.ToolTipSynchronizationErrorText = null;
            employeeSubordinateAssignedListView.ToolTipSynchronizationNotExecutedText = null;
            employeeSubordinateAssignedListView.ToolTipSynchronizationSuccessText = null;
            // 
            // groupEmploymentHistory
            // 
            groupEmploymentHistory.CustomizationFormText = "groupEmploymentHistory";
            groupEmploymentHistory.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            emptySpaceItem4,
            itemEmploymentDate,
            itemReleaseDate});
            groupEmploymentHistory.Location = new System.Drawing.Point(0, 0);
            groupEmploymentHistory.Name = "groupEmploymentHistory";
            groupEmploymentHistory.Size = new System.Drawing.Size(1011, 172);
            // 
            // emptySpaceItem4
            // 
            emptySpaceItem4.CustomizationFormText = "emptySpaceItem4";
            emptySpaceItem4.Location = new System.Drawing.Point(0, 56);
            emptySpaceItem4.Name = "emptySpaceItem4";
            emptySpaceItem4.Size = new System.Drawing.Size(1011, 116);
            // 
            // itemEmploymentDate
            // 
            itemEmploymentDate.Control = dateEditEmployment;
            itemEmploymentDate.CustomizationFormText = "layoutControlItem2";
            itemEmploymentDate.Location = new System.Drawing.Point(0, 0);
            itemEmploymentDate.Name = "itemEmploymentDate";
            itemEmploymentDate.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemEmploymentDate.Size = new System.Drawing.Size(1011, 28);
            // 
            // itemReleaseDate
            // 
            itemReleaseDate.Control = dateEditRelease;
            itemReleaseDate.CustomizationFormText = "layoutControlItem3";
            itemReleaseDate.Location = new System.Drawing.Point(0, 28);
            itemReleaseDate.Name = "itemReleaseDate";
            itemReleaseDate.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemReleaseDate.Size = new System.Drawing.Size(1011, 28);
            // 
            // groupWorkNorms
            // 
            groupWorkNorms.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            layoutControlItem4});
            groupWorkNorms.Location = new System.Drawing.Point(0, 0);
            groupWorkNorms.Name = "groupWorkNorms";
            groupWorkNorms.Size = new System.Drawing.Size(1011, 172);
            // 
            // layoutControlItem4
            // 
            layoutControlItem4.Control = employeeWorkNormListView1;
            layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Size = new System.Drawing.Size(672, 243);
            layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem4.TextVisible = false;
            // 
            // groupRemoteManagement
            // 
            groupRemoteManagement.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            emptySpaceItem2,
            itemOperator});
            groupRemoteManagement.Location = new System.Drawing.Point(0, 0);
            groupRemoteManagement.Name = "groupRemoteManagement";
            groupRemoteManagement.Size = new System.Drawing.Size(1011, 172);
            // 
            // emptySpaceItem2
            // 
            emptySpaceItem2.Location = new System.Drawing.Point(0, 28);
            emptySpaceItem2.Name = "emptySpaceItem2";
            emptySpaceItem2.Size = new System.Drawing.Size(1011, 144);
            // 
            // itemOperator
            // 
            itemOperator.Control = lueOperator;
            itemOperator.Location = new System.Drawing.Point(0, 0);
            itemOperator.Name = "itemOperator";
            itemOperator.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemOperator.Size = new System.Drawing.Size(1011, 28);
            // 
            // groupAccessToPersonalData
            // 
            groupAccessToPersonalData.CustomizationFormText = "groupAccessToPersonalData";
            groupAccessToPersonalData.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            itemAcceptationOfProcessingPersonalData,
            itemAccessToPersonDataFor});
            groupAccessToPersonalData.Location = new System.Drawing.Point(0, 0);
            groupAccessToPersonalData.Name = "groupAccessToPersonalData";
            groupAccessToPersonalData.Size = new System.Drawing.Size(1011, 172);
            // 
            // itemAcceptationOfProcessingPersonalData
            // 
            itemAcceptationOfProcessingPersonalData.Control = chxAcceptationOfProcessingPersonalData;
            itemAcceptationOfProcessingPersonalData.CustomizationFormText = "itemAcceptationOfProcessingPersonalData";
            itemAcceptationOfProcessingPersonalData.Location = new System.Drawing.Point(0, 0);
            itemAcceptationOfProcessingPersonalData.Name = "itemAcceptationOfProcessingPersonalData";
            itemAcceptationOfProcessingPersonalData.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemAcceptationOfProcessingPersonalData.Size = new System.Drawing.Size(1011, 28);
            // 
            // itemAccessToPersonDataFor
            // 
            itemAccessToPersonDataFor.Control = txtAccessToPersonDataFor;
            itemAccessToPersonDataFor.CustomizationFormText = "itemAccessToPersonDataFor";
            itemAccessToPersonDataFor.Location = new System.Drawing.Point(0, 28);
            itemAccessToPersonDataFor.Name = "itemAccessToPersonDataFor";
            itemAccessToPersonDataFor.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemAccessToPersonDataFor.Size = new System.Drawing.Size(1011, 144);
            // 
            // groupRemoteWorkOptions
            // 
            groupRemoteWorkOptions.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            layoutControlItem8,
            remoteWorkStatementDateFrom,
            remoteWorkType,
            remoteWorkAddress,
            externalSystemID});
            groupRemoteWorkOptions.Location = new System.Drawing.Point(0, 0);
            groupRemoteWorkOptions.Name = "groupRemoteWorkOptions";
            groupRemoteWorkOptions.Size = new System.Drawing.Size(1011, 172);
            // 
            // layoutControlItem8
            // 
            layoutControlItem8.Control = remoteWorkConsent;
            layoutControlItem8.Location = new System.Drawing.Point(0, 0);
            layoutControlItem8.Name = "layoutControlItem8";
            layoutControlItem8.Size = new System.Drawing.Size(1011, 24);
            layoutControlItem8.TextVisible = false;
            // 
            // remoteWorkStatementDateFrom
            // 
            remoteWorkStatementDateFrom.Control = remoteWorkStatementDateFromDateEdit;
            remoteWorkStatementDateFrom.Location = new System.Drawing.Point(0, 48);
            remoteWorkStatementDateFrom.Name = "remoteWorkStatementDateFrom";
            remoteWorkStatementDateFrom.Size = new System.Drawing.Size(1011, 24);
            // 
            // remoteWorkType
            // 
            remoteWorkType.Control = remoteWorkTypeComboBox;
            remoteWorkType.Location = new System.Drawing.Point(0, 72);
            remoteWorkType.Name = "remoteWorkType";
            remoteWorkType.Size = new System.Drawing.Size(1011, 24);
            // 
            // remoteWorkAddress
            // 
            remoteWorkAddress.Control = remoteWorkAddressTextEdit;
            remoteWorkAddress.Location = new System.Drawing.Point(0, 96);
            remoteWorkAddress.Name = "remoteWorkAddress";
            remoteWorkAddress.Size = new System.Drawing.Size(1011, 76);
            // 
            // externalSystemID
            // 
            externalSystemID.Control = externalSystemIdTextEdit;
            externalSystemID.Location = new System.Drawing.Point(0, 24);
            externalSystemID.Name = "externalSystemID";
            externalSystemID.Size = new System.Drawing.Size(1011, 24);
            // 
            // groupGeneral
            // 
            groupGeneral.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            groupGeneral.AppearanceGroup.ForeColor = System.Drawing.Color.White;
            groupGeneral.AppearanceGroup.Options.UseFont = true;
            groupGeneral.AppearanceGroup.Options.UseForeColor = true;
            groupGeneral.CustomizationFormText = "layoutControlGroup2";
            groupGeneral.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            itemFirstName,
            itemDaldefenID,
            itemID,
            itemLastName,
            layoutControlItem1,
            emptySpaceItem1,
            itemGroup,
            itemCalendar});
            groupGeneral.Location = new System.Drawing.Point(0, 0);
            groupGeneral.Name = "groupGeneral";
            groupGeneral.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignLocal;
            groupGeneral.OptionsItemText.TextToControlDistance = 10;
            groupGeneral.Size = new System.Drawing.Size(1021, 213);
            groupGeneral.Text = "General";
            // 
            // itemFirstName
            // 
            itemFirstName.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            itemFirstName.AppearanceItemCaption.Options.UseFont = true;
            itemFirstName.Control = txtFirstName;
            itemFirstName.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            itemFirstName.CustomizationFormText = "itemFirstName";
            itemFirstName.Location = new System.Drawing.Point(104, 56);
            itemFirstName.Name = "itemFirstName";
            itemFirstName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemFirstName.Size = new System.Drawing.Size(893, 28);
            // 
            // itemDaldefenID
            // 
            itemDaldefenID.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            itemDaldefenID.AppearanceItemCaption.Options.UseFont = true;
            itemDaldefenID.Control = txtDaldefenID;
            itemDaldefenID.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            itemDaldefenID.CustomizationFormText = "itemDaldefenID";
            itemDaldefenID.Location = new System.Drawing.Point(104, 28);
            itemDaldefenID.Name = "itemDaldefenID";
            itemDaldefenID.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemDaldefenID.Size = new System.Drawing.Size(893, 28);
            // 
            // itemID
            // 
            itemID.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            itemID.AppearanceItemCaption.Options.UseFont = true;
            itemID.Control = txtID;
            itemID.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            itemID.CustomizationFormText = "ID:";
            itemID.Location = new System.Drawing.Point(104, 0);
            itemID.Name = "itemID";
            itemID.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemID.Size = new System.Drawing.Size(893, 28);
            itemID.Text = "ID:";
            itemID.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // itemLastName
            // 
            itemLastName.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            itemLastName.AppearanceItemCaption.Options.UseFont = true;
            itemLastName.Control = txtLastName;
            itemLastName.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            itemLastName.CustomizationFormText = "itemLastName";
            itemLastName.Location = new System.Drawing.Point(104, 84);
            itemLastName.Name = "itemLastName";
            itemLastName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemLastName.Size = new System.Drawing.Size(893, 28);
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = pictureEdit;
            layoutControlItem1.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            layoutControlItem1.MaxSize = new System.Drawing.Size(104, 104);
            layoutControlItem1.MinSize = new System.Drawing.Size(104, 104);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            layoutControlItem1.Size = new System.Drawing.Size(104, 104);
            layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem1.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            emptySpaceItem1.Location = new System.Drawing.Point(0, 104);
            emptySpaceItem1.Name = "item0";
            emptySpaceItem1.Size = new System.Drawing.Size(104, 64);
            // 
            // itemGroup
            // 
            itemGroup.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            itemGroup.AppearanceItemCaption.Options.UseFont = true;
            itemGroup.Control = lueGroup;
            itemGroup.CustomizationFormText = "layoutControlItem4";
            itemGroup.Location = new System.Drawing.Point(104, 112);
            itemGroup.Name = "itemGroup";
            itemGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemGroup.Size = new System.Drawing.Size(893, 28);
            // 
            // itemCalendar
            // 
            itemCalendar.Control = lueCalendar;
            itemCalendar.CustomizationFormText = "layoutControlItem5";
            itemCalendar.Location = new System.Drawing.Point(104, 140);
            itemCalendar.Name = "itemCalendar";
            itemCalendar.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemCalendar.Size = new System.Drawing.Size(893, 28);
            // 
            // emptySpaceItem9
            // 
            emptySpaceItem9.CustomizationFormText = "emptySpaceItem9";
            emptySpaceItem9.Location = new System.Drawing.Point(0, 48);
            emptySpaceItem9.Name = "emptySpaceItem9";
            emptySpaceItem9.Size = new System.Drawing.Size(799, 80);
            // 
            // layoutControlItem11
            // 
            layoutControlItem11.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            layoutControlItem11.AppearanceItemCaption.Options.UseFont = true;
            layoutControlItem11.CustomizationFormText = "Employee information reference:";
            layoutControlItem11.Location = new System.Drawing.Point(0, 24);
            layoutControlItem11.Name = "layoutControlItem11";
            layoutControlItem11.Size = new System.Drawing.Size(460, 24);
            layoutControlItem11.Text = "Employee information reference:";
            layoutControlItem11.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            layoutControlItem11.TextToControlDistance = 5;
            // 
            // layoutControlItem10
            // 
            layoutControlItem10.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            layoutControlItem10.AppearanceItemCaption.Options.UseFont = true;
            layoutControlItem10.CustomizationFormText = "Employee external identifier:";
            layoutControlItem10.Location = new System.Drawing.Point(0, 0);
            layoutControlItem10.Name = "layoutControlItem10";
            layoutControlItem10.Size = new System.Drawing.Size(460, 24);
            layoutControlItem10.Text = "Employee external identifier:";
            layoutControlItem10.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            layoutControlItem10.TextToControlDistance = 5;
            // 
            // emptySpaceItem3
            // 
            emptySpaceItem3.CustomizationFormText = "emptySpaceItem9";
            emptySpaceItem3.Location = new System.Drawing.Point(0, 48);
            emptySpaceItem3.Name = "emptySpaceItem9";
            emptySpaceItem3.Size = new System.Drawing.Size(799, 80);
            // 
            // layoutControlItem9
            // 
            layoutControlItem9.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            layoutControlItem9.AppearanceItemCaption.Options.UseFont = true;
            layoutControlItem9.CustomizationFormText = "Employee information reference:";
            layoutControlItem9.Location = new System.Drawing.Point(0, 24);
            layoutControlItem9.Name = "layoutControlItem11";
            layoutControlItem9.Size = new System.Drawing.Size(460, 24);
            layoutControlItem9.Text = "Employee information reference:";
            layoutControlItem9.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            layoutControlItem9.TextToControlDistance = 5;
            // 
            // layoutControlItem12
            // 
            layoutControlItem12.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            layoutControlItem12.AppearanceItemCaption.Options.UseFont = true;
            layoutControlItem12.CustomizationFormText = "Employee external identifier:";
            layoutControlItem12.Location = new System.Drawing.Point(0, 0);
            layoutControlItem12.Name = "layoutControlItem10";
            layoutControlItem12.Size = new System.Drawing.Size(460, 24);
            layoutControlItem12.Text = "Employee external identifier:";
            layoutControlItem12.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            layoutControlItem12.TextToControlDistance = 5;
            // 
            // EmployeeEditView
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            controlIdExtender.SetControlId(this, null);
            Controls.Add(layoutControl2);
            Name = "EmployeeEditView";
            ParentHeight = 466;
            ParentWidth = 1021;
            Size = new System.Drawing.Size(1021, 466);
            Controls.SetChildIndex(layoutControlBase, 0);
            Controls.SetChildIndex(lblError, 0);
            Controls.SetChildIndex(layoutControl2, 0);
            ((System.ComponentModel.ISupportInitialize)(layoutControlBase)).EndInit();
            layoutControlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroupBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(editBottomEmptySpaceItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItemOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItemCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControl2)).EndInit();
            layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(txtPersonalIdentityNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lueOperator.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dateBirthday.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dateBirthday.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtAccessToPersonDataFor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(chxAcceptationOfProcessingPersonalData.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtCity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtCityCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textPhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lueCalendar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lueGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dateEditRelease.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dateEditRelease.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dateEditEmployment.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dateEditEmployment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtDaldefenID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtLastName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtFirstName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pictureEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(remoteWorkConsent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(remoteWorkStatementDateFromDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(remoteWorkStatementDateFromDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(remoteWorkTypeComboBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(remoteWorkAddressTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(externalSystemIdTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(tabbedControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(groupDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(groupAuthenticationFactor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(groupContactInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(itemEmail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(itemPhone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(itemCityCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(itemCity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(itemAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(itemBirthday)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(itemPersonalIdentityNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(groupCalendars)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(groupManagers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(groupSubordinates)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(groupEmploymentHistory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(itemEmploymentDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(itemReleaseDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(groupWorkNorms)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(groupRemoteManagement)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(itemOperator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(groupAccessToPersonalData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(itemAcceptationOfProcessingPersonalData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(itemAccessToPersonDataFor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(groupRemoteWorkOptions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(remoteWorkStatementDateFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(remoteWorkType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(remoteWorkAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(externalSystemID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(groupGeneral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(itemFirstName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(itemDaldefenID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(itemID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(itemLastName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(itemGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(itemCalendar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem12)).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.TextEdit txtEmail;
        private DevExpress.XtraEditors.TextEdit txtLastName;
        private DevExpress.XtraEditors.TextEdit txtFirstName;
        private DevExpress.XtraEditors.PictureEdit pictureEdit;
        private DevExpress.XtraLayout.LayoutControlItem itemFirstName;
        private DevExpress.XtraLayout.LayoutControlItem itemLastName;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup groupContactInfo;
        private DevExpress.XtraLayout.LayoutControlItem itemEmail;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem11;
        private DevExpress.XtraLayout.LayoutControlGroup groupEmploymentHistory;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraEditors.TextEdit txtDaldefenID;
        private DevExpress.XtraLayout.LayoutControlItem itemDaldefenID;
        private DevExpress.XtraEditors.TextEdit txtID;
        private DevExpress.XtraLayout.LayoutControlItem itemID;
        private DevExpress.XtraLayout.LayoutControlGroup groupDescription;
        private DevExpress.XtraLayout.LayoutControlGroup groupGeneral;
        private DevExpress.XtraEditors.DateEdit dateEditRelease;
        private DevExpress.XtraEditors.DateEdit dateEditEmployment;
        private DevExpress.XtraLayout.LayoutControlItem itemEmploymentDate;
        private DevExpress.XtraLayout.LayoutControlItem itemReleaseDate;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.LookUpEdit lueCalendar;
        private DevExpress.XtraEditors.LookUpEdit lueGroup;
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
        private DevExpress.XtraEditors.MemoEdit txtAccessToPersonDataFor;
        private DevExpress.XtraEditors.CheckEdit chxAcceptationOfProcessingPersonalData;
        private DevExpress.XtraLayout.LayoutControlGroup groupAccessToPersonalData;
        private DevExpress.XtraLayout.LayoutControlItem itemAcceptationOfProcessingPersonalData;
        private DevExpress.XtraLayout.LayoutControlItem itemAccessToPersonDataFor;
        private DevExpress.XtraEditors.DateEdit dateBirthday;
        private DevExpress.XtraLayout.LayoutControlItem itemBirthday;
        private DevExpress.XtraLayout.LayoutControlGroup groupAuthenticationFactor;
        private EmployeeCardListView employeeCardListView1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private EmployeeWorkNormListView employeeWorkNormListView1;
        private DevExpress.XtraLayout.LayoutControlGroup groupWorkNorms;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private EmployeeCalendarListView employeeCalendarListView;
        private DevExpress.XtraLayout.LayoutControlGroup groupCalendars;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.LookUpEdit lueOperator;
        private DevExpress.XtraLayout.LayoutControlGroup groupRemoteManagement;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem itemOperator;
        private DevExpress.XtraEditors.TextEdit txtPersonalIdentityNumber;
        private DevExpress.XtraLayout.LayoutControlItem itemPersonalIdentityNumber;
        private EmployeeManagerAssignedListView employeeManagerAssignedListView;
        private DevExpress.XtraLayout.LayoutControlGroup groupManagers;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlGroup groupSubordinates;
        private EmployeeSubordinateAssignedListView employeeSubordinateAssignedListView;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlGroup groupRemoteWorkOptions;
        private DevExpress.XtraEditors.CheckEdit remoteWorkConsent;
        private DevExpress.XtraEditors.DateEdit remoteWorkStatementDateFromDateEdit;
        private DevExpress.XtraEditors.ComboBoxEdit remoteWorkTypeComboBox;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem remoteWorkStatementDateFrom;
        private DevExpress.XtraLayout.LayoutControlItem remoteWorkType;
        private DevExpress.XtraEditors.TextEdit remoteWorkAddressTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem remoteWorkAddress;
        private DevExpress.XtraEditors.TextEdit externalSystemIdTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem externalSystemID;
    }
}
