namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
	partial class DaldefenOperatorDetailsView
	{
		private DevExpress.XtraEditors.TextEdit txtName;
		private DevExpress.XtraLayout.LayoutControlItem itemName;
		private DevExpress.XtraEditors.TextEdit txtPhone;
		private DevExpress.XtraEditors.TextEdit txtEmail;
		private DevExpress.XtraEditors.TextEdit txtLogin;
		private DevExpress.XtraLayout.LayoutControlItem itemLogin;
		private DevExpress.XtraLayout.LayoutControlGroup groupLogin;
		private DevExpress.XtraEditors.RadioGroup radioAuthenticationMode;
		private DevExpress.XtraLayout.LayoutControlGroup groupAuthenticationSettings;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
		private DevExpress.XtraEditors.TextEdit txtScopeIdentity;
		private DevExpress.XtraEditors.TextEdit txtScope;
		protected DevExpress.XtraLayout.LayoutControlGroup groupScopeSettings;
		private DevExpress.XtraLayout.LayoutControlItem itemScope;
		private DevExpress.XtraLayout.LayoutControlItem itemScopeIdentity;
		private DevExpress.XtraEditors.TextEdit txtID;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
		private DevExpress.XtraEditors.MemoEdit txtDescription;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
		private DevExpress.XtraLayout.LayoutControl layoutControl2;
		private DevExpress.XtraLayout.LayoutControlGroup Root;
		private DevExpress.XtraLayout.LayoutControlGroup detailsGroup;
		private DevExpress.XtraLayout.LayoutControlItem itemEmail;
		private DevExpress.XtraLayout.LayoutControlItem itemPhone;
		private DevExpress.XtraLayout.LayoutControlItem itemDescription;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
		private DevExpress.XtraEditors.CheckEdit checkBlocked;
		private DevExpress.XtraLayout.LayoutControlItem itemBlocked;
		private DevExpress.XtraEditors.TextEdit txtEmployee;
		private DevExpress.XtraLayout.LayoutControlItem itemEmployee;
		private DevExpress.XtraEditors.CheckEdit checkEmailNotifications;
		private DevExpress.XtraLayout.LayoutControlGroup groupSettings;
		private DevExpress.XtraLayout.LayoutControlItem itemEmailNotifications;
		private DevExpress.XtraLayout.LayoutControl layoutControl11;
		private DevExpress.XtraEditors.TextEdit txtDomainName;
		private DevExpress.XtraEditors.CheckEdit chkSsl;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupAdAuthentication;
		private DevExpress.XtraLayout.LayoutControlItem itemDomainName;
		private DevExpress.XtraLayout.LayoutControlItem itemDomainSsl;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlActiveDirectoryAuth;

		private System.ComponentModel.IContainer components = null;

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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DaldefenOperatorDetailsView));
			this.txtName = new DevExpress.XtraEditors.TextEdit();
			this.itemName = new DevExpress.XtraLayout.LayoutControlItem();
			this.txtLogin = new DevExpress.XtraEditors.TextEdit();
			this.itemLogin = new DevExpress.XtraLayout.LayoutControlItem();
			this.txtEmail = new DevExpress.XtraEditors.TextEdit();
			this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
			this.txtDescription = new DevExpress.XtraEditors.MemoEdit();
			this.txtPhone = new DevExpress.XtraEditors.TextEdit();
			this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
			this.detailsGroup = new DevExpress.XtraLayout.LayoutControlGroup();
			this.itemEmail = new DevExpress.XtraLayout.LayoutControlItem();
			this.itemPhone = new DevExpress.XtraLayout.LayoutControlItem();
			this.itemDescription = new DevExpress.XtraLayout.LayoutControlItem();
			this.groupLogin = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
			this.txtID = new DevExpress.XtraEditors.TextEdit();
			this.itemBlocked = new DevExpress.XtraLayout.LayoutControlItem();
			this.checkBlocked = new DevExpress.XtraEditors.CheckEdit();
			this.itemEmployee = new DevExpress.XtraLayout.LayoutControlItem();
			this.txtEmployee = new DevExpress.XtraEditors.TextEdit();
			this.radioAuthenticationMode = new DevExpress.XtraEditors.RadioGroup();
			this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
			this.groupAuthenticationSettings = new DevExpress.XtraLayout.LayoutControlGroup();
			this.groupScopeSettings = new DevExpress.XtraLayout.LayoutControlGroup();
			this.itemScope = new DevExpress.XtraLayout.LayoutControlItem();
			this.txtScope = new DevExpress.XtraEditors.TextEdit();
			this.itemScopeIdentity = new DevExpress.XtraLayout.LayoutControlItem();
			this.txtScopeIdentity = new DevExpress.XtraEditors.TextEdit();
			this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
			this.checkEmailNotifications = new DevExpress.XtraEditors.CheckEdit();
			this.itemEmailNotifications = new DevExpress.XtraLayout.LayoutControlItem();
			this.groupSettings = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControl11 = new DevExpress.XtraLayout.LayoutControl();
			this.txtDomainName = new DevExpress.XtraEditors.TextEdit();
			this.chkSsl = new DevExpress.XtraEditors.CheckEdit();
			this.layoutControlGroupAdAuthentication = new DevExpress.XtraLayout.LayoutControlGroup();
			this.itemDomainName = new DevExpress.XtraLayout.LayoutControlItem();
			this.itemDomainSsl = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlActiveDirectoryAuth = new DevExpress.XtraLayout.LayoutControlItem();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
			this.layoutControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemToolbar)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.itemName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLogin.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.itemLogin)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
			this.layoutControl2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPhone.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.detailsGroup)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.itemEmail)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.itemPhone)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.itemDescription)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.groupLogin)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.itemBlocked)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBlocked.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.itemEmployee)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEmployee.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radioAuthenticationMode.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.groupAuthenticationSettings)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.groupScopeSettings)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.itemScope)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtScope.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.itemScopeIdentity)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtScopeIdentity.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEmailNotifications.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.itemEmailNotifications)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.groupSettings)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl11)).BeginInit();
			this.layoutControl11.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtDomainName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkSsl.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupAdAuthentication)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.itemDomainName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.itemDomainSsl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlActiveDirectoryAuth)).BeginInit();
			this.SuspendLayout();
			// 
			// layoutControl1
			// 
			this.layoutControl1.AllowCustomization = false;
			this.controlIdExtender.SetControlId(this.layoutControl1, null);
			this.layoutControl1.Controls.Add(this.checkEmailNotifications);
			this.layoutControl1.Controls.Add(this.txtEmployee);
			this.layoutControl1.Controls.Add(this.checkBlocked);
			this.layoutControl1.Controls.Add(this.layoutControl2);
			this.layoutControl1.Controls.Add(this.txtID);
			this.layoutControl1.Controls.Add(this.txtScopeIdentity);
			this.layoutControl1.Controls.Add(this.txtScope);
			this.layoutControl1.Controls.Add(this.radioAuthenticationMode);
			this.layoutControl1.Controls.Add(this.txtLogin);
			this.layoutControl1.Controls.Add(this.txtName);
			this.layoutControl1.Controls.Add(this.layoutControl11);
			this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(384, 157, 1005, 350);
			this.layoutControl1.OptionsFocus.AllowFocusTabbedGroups = false;
			this.layoutControl1.OptionsView.UseDefaultDragAndDropRendering = false;
			this.layoutControl1.Size = new System.Drawing.Size(1700, 462);
			this.layoutControl1.Controls.SetChildIndex(this.layoutControl11, 0);
			this.layoutControl1.Controls.SetChildIndex(this.txtName, 0);
			this.layoutControl1.Controls.SetChildIndex(this.txtLogin, 0);
			this.layoutControl1.Controls.SetChildIndex(this.radioAuthenticationMode, 0);
			this.layoutControl1.Controls.SetChildIndex(this.DetailControlToolbar, 0);
			this.layoutControl1.Controls.SetChildIndex(this.txtScope, 0);
			this.layoutControl1.Controls.SetChildIndex(this.txtScopeIdentity, 0);
			this.layoutControl1.Controls.SetChildIndex(this.txtID, 0);
			this.layoutControl1.Controls.SetChildIndex(this.layoutControl2, 0);
			this.layoutControl1.Controls.SetChildIndex(this.checkBlocked, 0);
			this.layoutControl1.Controls.SetChildIndex(this.txtEmployee, 0);
			this.layoutControl1.Controls.SetChildIndex(this.checkEmailNotifications, 0);
			// 
			// layoutControlGroup1
			// 
			this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.groupLogin,
            this.groupAuthenticationSettings,
            this.emptySpaceItem2,
            this.layoutControlItem3,
            this.emptySpaceItem3,
            this.groupSettings,
            this.groupScopeSettings});
			this.layoutControlGroup1.Name = "Root";
			this.layoutControlGroup1.Size = new System.Drawing.Size(1700, 462);
			// 
			// emptySpaceItem1
			// 
			this.emptySpaceItem1.Location = new System.Drawing.Point(409, 329);
			this.emptySpaceItem1.MaxSize = new System.Drawing.Size(421, 0);
			this.emptySpaceItem1.MinSize = new System.Drawing.Size(421, 10);
			this.emptySpaceItem1.Size = new System.Drawing.Size(421, 133);
			this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			// 
			// DetailControlToolbar
			// 
			this.controlIdExtender.SetControlId(this.DetailControlToolbar, null);
			this.DetailControlToolbar.Size = new System.Drawing.Size(1696, 36);
			// 
			// layoutControlItemToolbar
			// 
			this.layoutControlItemToolbar.Size = new System.Drawing.Size(1700, 40);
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
			this.lblError.Size = new System.Drawing.Size(1700, 20);
			// 
			// txtName
			// 
			this.controlIdExtender.SetControlId(this.txtName, null);
			this.txtName.Location = new System.Drawing.Point(122, 96);
			this.txtName.Name = "txtName";
			this.txtName.Size = new System.Drawing.Size(280, 20);
			this.txtName.StyleController = this.layoutControl1;
			this.txtName.TabIndex = 4;
			this.txtName.Tag = "Name";
			// 
			// itemName
			// 
			this.itemName.AppearanceItemCaption.Options.UseFont = true;
			this.itemName.Control = this.txtName;
			this.itemName.CustomizationFormText = "Name:";
			this.itemName.Location = new System.Drawing.Point(0, 28);
			this.itemName.Name = "itemName";
			this.itemName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.itemName.Size = new System.Drawing.Size(403, 28);
			this.itemName.Text = "Name:";
			this.itemName.TextSize = new System.Drawing.Size(103, 13);
			// 
			// txtLogin
			// 
			this.controlIdExtender.SetControlId(this.txtLogin, null);
			this.txtLogin.Location = new System.Drawing.Point(122, 124);
			this.txtLogin.Name = "txtLogin";
			this.txtLogin.Size = new System.Drawing.Size(280, 20);
			this.txtLogin.StyleController = this.layoutControl1;
			this.txtLogin.TabIndex = 5;
			this.txtLogin.Tag = "Login";
			// 
			// itemLogin
			// 
			this.itemLogin.AppearanceItemCaption.Options.UseFont = true;
			this.itemLogin.Control = this.txtLogin;
			this.itemLogin.CustomizationFormText = "Login:";
			this.itemLogin.Location = new System.Drawing.Point(0, 56);
			this.itemLogin.Name = "itemLogin";
			this.itemLogin.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.itemLogin.Size = new System.Drawing.Size(403, 28);
			this.itemLogin.Text = "Login:";
			this.itemLogin.TextSize = new System.Drawing.Size(103, 13);
			// 
			// txtEmail
			// 
			this.controlIdExtender.SetControlId(this.txtEmail, null);
			this.txtEmail.Location = new System.Drawing.Point(92, 28);
			this.txtEmail.Name = "txtEmail";
			this.txtEmail.Size = new System.Drawing.Size(322, 20);
			this.txtEmail.StyleController = this.layoutControl2;
			this.txtEmail.TabIndex = 6;
			this.txtEmail.Tag = "Email";
			// 
			// layoutControl2
			// 
			this.controlIdExtender.SetControlId(this.layoutControl2, null);
			this.layoutControl2.Controls.Add(this.txtDescription);
			this.layoutControl2.Controls.Add(this.txtEmail);
			this.layoutControl2.Controls.Add(this.txtPhone);
			this.layoutControl2.Location = new System.Drawing.Point(409, 40);
			this.layoutControl2.Margin = new System.Windows.Forms.Padding(0);
			this.layoutControl2.Name = "layoutControl2";
			this.layoutControl2.Root = this.Root;
			this.layoutControl2.Size = new System.Drawing.Size(421, 151);
			this.layoutControl2.TabIndex = 14;
			this.layoutControl2.Text = "layoutControl2";
			// 
			// txtDescription
			// 
			this.controlIdExtender.SetControlId(this.txtDescription, null);
			this.txtDescription.Location = new System.Drawing.Point(92, 84);
			this.txtDescription.MinimumSize = new System.Drawing.Size(0, 60);
			this.txtDescription.Name = "txtDescription";
			this.txtDescription.Size = new System.Drawing.Size(322, 60);
			this.txtDescription.StyleController = this.layoutControl2;
			this.txtDescription.TabIndex = 13;
			// 
			// txtPhone
			// 
			this.controlIdExtender.SetControlId(this.txtPhone, null);
			this.txtPhone.Location = new System.Drawing.Point(92, 56);
			this.txtPhone.Name = "txtPhone";
			this.txtPhone.Size = new System.Drawing.Size(322, 20);
			this.txtPhone.StyleController = this.layoutControl2;
			this.txtPhone.TabIndex = 7;
			// 
			// Root
			// 
			this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.Root.GroupBordersVisible = false;
			this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.detailsGroup});
			this.Root.Name = "Root";
			this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			this.Root.Size = new System.Drawing.Size(421, 151);
			this.Root.TextVisible = false;
			// 
			// detailsGroup
			// 
			this.detailsGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemEmail,
            this.itemPhone,
            this.itemDescription});
			this.detailsGroup.Location = new System.Drawing.Point(0, 0);
			this.detailsGroup.Name = "detailsGroup";
			this.detailsGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			this.detailsGroup.Size = new System.Drawing.Size(421, 151);
			this.detailsGroup.Text = " Details";
			// 
			// itemEmail
			// 
			this.itemEmail.Control = this.txtEmail;
			this.itemEmail.Location = new System.Drawing.Point(0, 0);
			this.itemEmail.Name = "itemEmail";
			this.itemEmail.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.itemEmail.Size = new System.Drawing.Size(415, 28);
			this.itemEmail.TextSize = new System.Drawing.Size(73, 13);
			// 
			// itemPhone
			// 
			this.itemPhone.Control = this.txtPhone;
			this.itemPhone.Location = new System.Drawing.Point(0, 28);
			this.itemPhone.Name = "itemPhone";
			this.itemPhone.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.itemPhone.Size = new System.Drawing.Size(415, 28);
			this.itemPhone.TextSize = new System.Drawing.Size(73, 13);
			// 
			// itemDescription
			// 
			this.itemDescription.Control = this.txtDescription;
			this.itemDescription.Location = new System.Drawing.Point(0, 56);
			this.itemDescription.Name = "itemDescription";
			this.itemDescription.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.itemDescription.Size = new System.Drawing.Size(415, 68);
			this.itemDescription.TextSize = new System.Drawing.Size(73, 13);
			// 
			// groupLogin
			// 
			this.groupLogin.CustomizationFormText = "Login";
			this.groupLogin.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemName,
            this.itemLogin,
            this.layoutControlItem2,
            this.itemBlocked,
            this.itemEmployee});
			this.groupLogin.Location = new System.Drawing.Point(0, 40);
			this.groupLogin.Name = "groupLogin";
			this.groupLogin.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			this.groupLogin.Size = new System.Drawing.Size(409, 167);
			this.groupLogin.Text = "Login";
			// 
			// layoutControlItem2
			// 
			this.layoutControlItem2.AppearanceItemCaption.Options.UseFont = true;
			this.layoutControlItem2.Control = this.txtID;
			this.layoutControlItem2.CustomizationFormText = "ID:";
			this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem2.MaxSize = new System.Drawing.Size(403, 28);
			this.layoutControlItem2.MinSize = new System.Drawing.Size(403, 28);
			this.layoutControlItem2.Name = "layoutControlItem2";
			this.layoutControlItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.layoutControlItem2.Size = new System.Drawing.Size(403, 28);
			this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem2.Text = "ID:";
			this.layoutControlItem2.TextSize = new System.Drawing.Size(103, 13);
			// 
			// txtID
			// 
			this.controlIdExtender.SetControlId(this.txtID, "ID");
			this.txtID.Location = new System.Drawing.Point(122, 68);
			this.txtID.Name = "txtID";
			this.txtID.Properties.ReadOnly = true;
			this.txtID.Size = new System.Drawing.Size(280, 20);
			this.txtID.StyleController = this.layoutControl1;
			this.txtID.TabIndex = 12;
			this.txtID.Tag = "ID";
			// 
			// itemBlocked
			// 
			this.itemBlocked.Control = this.checkBlocked;
			this.itemBlocked.Location = new System.Drawing.Point(0, 112);
			this.itemBlocked.Name = "itemBlocked";
			this.itemBlocked.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.itemBlocked.Size = new System.Drawing.Size(403, 28);
			this.itemBlocked.TextSize = new System.Drawing.Size(103, 13);
			// 
			// checkBlocked
			// 
			this.controlIdExtender.SetControlId(this.checkBlocked, null);
			this.checkBlocked.Location = new System.Drawing.Point(122, 180);
			this.checkBlocked.Name = "checkBlocked";
			this.checkBlocked.Properties.Caption = "";
			this.checkBlocked.Size = new System.Drawing.Size(280, 20);
			this.checkBlocked.StyleController = this.layoutControl1;
			this.checkBlocked.TabIndex = 15;
			// 
			// itemEmployee
			// 
			this.itemEmployee.Control = this.txtEmployee;
			this.itemEmployee.Location = new System.Drawing.Point(0, 84);
			this.itemEmployee.Name = "itemEmployee";
			this.itemEmployee.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.itemEmployee.Size = new System.Drawing.Size(403, 28);
			this.itemEmployee.TextSize = new System.Drawing.Size(103, 13);
			// 
			// txtEmployee
			// 
			this.controlIdExtender.SetControlId(this.txtEmployee, null);
			this.txtEmployee.Location = new System.Drawing.Point(122, 152);
			this.txtEmployee.Name = "txtEmployee";
			this.txtEmployee.Size = new System.Drawing.Size(280, 20);
			this.txtEmployee.StyleController = this.layoutControl1;
			this.txtEmployee.TabIndex = 16;
			// 
			// radioAuthenticationMode
			// 
			this.controlIdExtender.SetControlId(this.radioAuthenticationMode, null);
			this.radioAuthenticationMode.Location = new System.Drawing.Point(5, 233);
			this.radioAuthenticationMode.Name = "radioAuthenticationMode";
			this.radioAuthenticationMode.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.radioAuthenticationMode.Properties.Appearance.Options.UseBackColor = true;
			this.radioAuthenticationMode.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.radioAuthenticationMode.Properties.Columns = 1;
			this.radioAuthenticationMode.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "ActiveDirectory authentication"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "RACS authentication")});
			this.radioAuthenticationMode.Size = new System.Drawing.Size(399, 61);
			this.radioAuthenticationMode.StyleController = this.layoutControl1;
			this.radioAuthenticationMode.TabIndex = 9;
			// 
			// layoutControlItem1
			// 
			this.layoutControlItem1.Control = this.radioAuthenticationMode;
			this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
			this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem1.MaxSize = new System.Drawing.Size(0, 65);
			this.layoutControlItem1.MinSize = new System.Drawing.Size(54, 65);
			this.layoutControlItem1.Name = "layoutControlItem1";
			this.layoutControlItem1.Size = new System.Drawing.Size(403, 65);
			this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem1.TextVisible = false;
			// 
			// groupAuthenticationSettings
			// 
			this.groupAuthenticationSettings.CustomizationFormText = "groupAuthenticationSettings";
			this.groupAuthenticationSettings.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlActiveDirectoryAuth});
			this.groupAuthenticationSettings.Location = new System.Drawing.Point(0, 207);
			this.groupAuthenticationSettings.Name = "groupAuthenticationSettings";
			this.groupAuthenticationSettings.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			this.groupAuthenticationSettings.Size = new System.Drawing.Size(409, 174);
			// 
			// groupScopeSettings
			// 
			this.groupScopeSettings.CustomizationFormText = "groupScopeSettings";
			this.groupScopeSettings.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemScope,
            this.itemScopeIdentity});
			this.groupScopeSettings.Location = new System.Drawing.Point(409, 246);
			this.groupScopeSettings.Name = "groupScopeSettings";
			this.groupScopeSettings.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			this.groupScopeSettings.Size = new System.Drawing.Size(421, 83);
			this.groupScopeSettings.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
			// 
			// itemScope
			// 
			this.itemScope.Control = this.txtScope;
			this.itemScope.CustomizationFormText = "itemScope";
			this.itemScope.Location = new System.Drawing.Point(0, 0);
			this.itemScope.Name = "itemScope";
			this.itemScope.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.itemScope.Size = new System.Drawing.Size(415, 28);
			this.itemScope.TextSize = new System.Drawing.Size(103, 13);
			// 
			// txtScope
			// 
			this.controlIdExtender.SetControlId(this.txtScope, null);
			this.txtScope.Location = new System.Drawing.Point(531, 274);
			this.txtScope.Name = "txtScope";
			this.txtScope.Size = new System.Drawing.Size(292, 20);
			this.txtScope.StyleController = this.layoutControl1;
			this.txtScope.TabIndex = 10;
			// 
			// itemScopeIdentity
			// 
			this.itemScopeIdentity.Control = this.txtScopeIdentity;
			this.itemScopeIdentity.CustomizationFormText = "itemScopeIdentity";
			this.itemScopeIdentity.Location = new System.Drawing.Point(0, 28);
			this.itemScopeIdentity.Name = "itemScopeIdentity";
			this.itemScopeIdentity.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.itemScopeIdentity.Size = new System.Drawing.Size(415, 28);
			this.itemScopeIdentity.TextSize = new System.Drawing.Size(103, 13);
			// 
			// txtScopeIdentity
			// 
			this.controlIdExtender.SetControlId(this.txtScopeIdentity, null);
			this.txtScopeIdentity.Location = new System.Drawing.Point(531, 302);
			this.txtScopeIdentity.Name = "txtScopeIdentity";
			this.txtScopeIdentity.Size = new System.Drawing.Size(292, 20);
			this.txtScopeIdentity.StyleController = this.layoutControl1;
			this.txtScopeIdentity.TabIndex = 11;
			// 
			// emptySpaceItem3
			// 
			this.emptySpaceItem3.AllowHotTrack = false;
			this.emptySpaceItem3.Location = new System.Drawing.Point(0, 381);
			this.emptySpaceItem3.MinSize = new System.Drawing.Size(1, 1);
			this.emptySpaceItem3.Name = "emptySpaceItem3";
			this.emptySpaceItem3.Size = new System.Drawing.Size(409, 81);
			this.emptySpaceItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
			// 
			// emptySpaceItem2
			// 
			this.emptySpaceItem2.AllowHotTrack = false;
			this.emptySpaceItem2.Location = new System.Drawing.Point(830, 40);
			this.emptySpaceItem2.Name = "emptySpaceItem2";
			this.emptySpaceItem2.Size = new System.Drawing.Size(870, 422);
			this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
			// 
			// layoutControlItem3
			// 
			this.layoutControlItem3.Control = this.layoutControl2;
			this.layoutControlItem3.Location = new System.Drawing.Point(409, 40);
			this.layoutControlItem3.Name = "layoutControlItem3";
			this.layoutControlItem3.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			this.layoutControlItem3.Size = new System.Drawing.Size(421, 151);
			this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem3.TextVisible = false;
			// 
			// checkEmailNotifications
			// 
			this.controlIdExtender.SetControlId(this.checkEmailNotifications, null);
			this.checkEmailNotifications.Location = new System.Drawing.Point(531, 219);
			this.checkEmailNotifications.Name = "checkEmailNotifications";
			this.checkEmailNotifications.Properties.Caption = "";
			this.checkEmailNotifications.Size = new System.Drawing.Size(292, 20);
			this.checkEmailNotifications.StyleController = this.layoutControl1;
			this.checkEmailNotifications.TabIndex = 17;
			// 
			// itemEmailNotifications
			// 
			this.itemEmailNotifications.Control = this.checkEmailNotifications;
			this.itemEmailNotifications.Location = new System.Drawing.Point(0, 0);
			this.itemEmailNotifications.Name = "itemEmailNotifications";
			this.itemEmailNotifications.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.itemEmailNotifications.Size = new System.Drawing.Size(415, 28);
			this.itemEmailNotifications.TextSize = new System.Drawing.Size(103, 13);
			// 
			// groupSettings
			// 
			this.groupSettings.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemEmailNotifications});
			this.groupSettings.Location = new System.Drawing.Point(409, 191);
			this.groupSettings.Name = "groupSettings";
			this.groupSettings.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			this.groupSettings.Size = new System.Drawing.Size(421, 55);
			// 
			// layoutControl11
			// 
			this.controlIdExtender.SetControlId(this.layoutControl11, null);
			this.layoutControl11.Controls.Add(this.txtDomainName);
			this.layoutControl11.Controls.Add(this.chkSsl);
			this.layoutControl11.Location = new System.Drawing.Point(6, 299);
			this.layoutControl11.Name = "layoutControl11";
			this.layoutControl11.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(-1487, 59, 1232, 785);
			this.layoutControl11.Root = this.layoutControlGroupAdAuthentication;
			this.layoutControl11.Size = new System.Drawing.Size(397, 76);
			this.layoutControl11.TabIndex = 13;
			this.layoutControl11.Text = "layoutControl1";
			// 
			// txtDomainName
			// 
			this.controlIdExtender.SetControlId(this.txtDomainName, null);
			this.txtDomainName.Location = new System.Drawing.Point(108, 14);
			this.txtDomainName.Name = "txtDomainName";
			this.txtDomainName.Size = new System.Drawing.Size(275, 20);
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
			this.chkSsl.Size = new System.Drawing.Size(275, 20);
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
			this.layoutControlGroupAdAuthentication.Size = new System.Drawing.Size(397, 76);
			this.layoutControlGroupAdAuthentication.TextVisible = false;
			// 
			// itemDomainName
			// 
			this.itemDomainName.Control = this.txtDomainName;
			this.itemDomainName.Location = new System.Drawing.Point(0, 0);
			this.itemDomainName.Name = "itemDomainName";
			this.itemDomainName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.itemDomainName.Size = new System.Drawing.Size(377, 28);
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
			this.itemDomainSsl.Size = new System.Drawing.Size(377, 28);
			this.itemDomainSsl.Text = "itemSsl";
			this.itemDomainSsl.TextSize = new System.Drawing.Size(82, 13);
			// 
			// layoutControlActiveDirectoryAuth
			// 
			this.layoutControlActiveDirectoryAuth.Control = this.layoutControl11;
			this.layoutControlActiveDirectoryAuth.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
			this.layoutControlActiveDirectoryAuth.CustomizationFormText = "layoutControlItemAd";
			this.layoutControlActiveDirectoryAuth.Location = new System.Drawing.Point(0, 65);
			this.layoutControlActiveDirectoryAuth.Name = "layoutControlActiveDirectoryAuth";
			this.layoutControlActiveDirectoryAuth.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
			this.layoutControlActiveDirectoryAuth.Size = new System.Drawing.Size(403, 82);
			this.layoutControlActiveDirectoryAuth.Text = "layoutControlItemAd";
			this.layoutControlActiveDirectoryAuth.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlActiveDirectoryAuth.TextVisible = false;
			// 
			// DaldefenOperatorDetailsView
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.controlIdExtender.SetControlId(this, null);
			this.Name = "DaldefenOperatorDetailsView";
			this.Size = new System.Drawing.Size(1700, 482);
			this.Load += new System.EventHandler(this.OperatorDetailControlLoad);
			((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
			this.layoutControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemToolbar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.itemName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLogin.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.itemLogin)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
			this.layoutControl2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPhone.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.detailsGroup)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.itemEmail)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.itemPhone)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.itemDescription)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.groupLogin)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.itemBlocked)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBlocked.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.itemEmployee)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEmployee.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.radioAuthenticationMode.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.groupAuthenticationSettings)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.groupScopeSettings)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.itemScope)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtScope.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.itemScopeIdentity)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtScopeIdentity.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEmailNotifications.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.itemEmailNotifications)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.groupSettings)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl11)).EndInit();
			this.layoutControl11.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txtDomainName.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkSsl.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupAdAuthentication)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.itemDomainName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.itemDomainSsl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlActiveDirectoryAuth)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
