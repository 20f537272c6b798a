namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    partial class DaldefenOperatorEditView
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if(disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Component Designer generated code
        
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DaldefenOperatorEditView));
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.checkEditEmailNotifications = new DevExpress.XtraEditors.CheckEdit();
            this.lueEmployee = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnDaldefenId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnFirstName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnLastName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnGroup = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtDescription = new DevExpress.XtraEditors.MemoEdit();
            this.txtID = new DevExpress.XtraEditors.TextEdit();
            this.lueScopeIdentity = new DevExpress.XtraEditors.LookUpEdit();
            this.cmbScopes = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.txtPhone = new DevExpress.XtraEditors.TextEdit();
            this.txtEmail = new DevExpress.XtraEditors.TextEdit();
            this.txtLogin = new DevExpress.XtraEditors.TextEdit();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.radioAuthenticationMode = new DevExpress.XtraEditors.RadioGroup();
            this.layoutControl11 = new DevExpress.XtraLayout.LayoutControl();
            this.txtDomainName = new DevExpress.XtraEditors.TextEdit();
            this.chkSsl = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlGroupAdAuthentication = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemDomainName = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemDomainSsl = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            this.txtPassword = new DevExpress.XtraEditors.TextEdit();
            this.txtPasswordConfirmation = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroupRacsAuthentication = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemPassword = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemConfirmPassword = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupDescription = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.groupLogin = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemLogin = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemEmployee = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupScopeSettings = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemScope = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemScopeIdentity = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupDetails = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemEmail = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemPhone = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemDescription = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.groupSettings = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemEmailNotifications = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupAuthenticationSettings = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlActiveDirectoryAuth = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlRacsAuth = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).BeginInit();
            this.layoutControlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupBase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editBottomEmptySpaceItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditEmailNotifications.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueEmployee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueScopeIdentity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbScopes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLogin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioAuthenticationMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl11)).BeginInit();
            this.layoutControl11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDomainName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSsl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupAdAuthentication)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDomainName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDomainSsl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).BeginInit();
            this.layoutControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPasswordConfirmation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRacsAuthentication)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemPassword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemConfirmPassword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupLogin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemLogin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemEmployee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupScopeSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemScope)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemScopeIdentity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemPhone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemEmailNotifications)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupAuthenticationSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlActiveDirectoryAuth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlRacsAuth)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.btnOK.Appearance.Options.UseBackColor = true;
            this.controlIdExtender.SetControlId(this.btnOK, null);
            this.btnOK.Location = new System.Drawing.Point(323, 2);
            // 
            // btnCancel
            // 
            this.controlIdExtender.SetControlId(this.btnCancel, null);
            this.btnCancel.Location = new System.Drawing.Point(413, 2);
            // 
            // layoutControlBase
            // 
            this.layoutControlBase.AllowCustomization = false;
            this.controlIdExtender.SetControlId(this.layoutControlBase, null);
            this.layoutControlBase.Location = new System.Drawing.Point(0, 523);
            this.layoutControlBase.OptionsFocus.AllowFocusTabbedGroups = false;
            this.layoutControlBase.Size = new System.Drawing.Size(501, 28);
            this.layoutControlBase.Controls.SetChildIndex(this.btnCancel, 0);
            this.layoutControlBase.Controls.SetChildIndex(this.btnOK, 0);
            // 
            // layoutControlGroupBase
            // 
            this.layoutControlGroupBase.Size = new System.Drawing.Size(501, 28);
            // 
            // editBottomEmptySpaceItem
            // 
            this.editBottomEmptySpaceItem.Size = new System.Drawing.Size(321, 28);
            // 
            // layoutControlItemOk
            // 
            this.layoutControlItemOk.Location = new System.Drawing.Point(321, 0);
            // 
            // layoutControlItemCancel
            // 
            this.layoutControlItemCancel.Location = new System.Drawing.Point(411, 0);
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
            this.lblError.Size = new System.Drawing.Size(501, 20);
            // 
            // layoutControl2
            // 
            this.controlIdExtender.SetControlId(this.layoutControl2, null);
            this.layoutControl2.Controls.Add(this.checkEditEmailNotifications);
            this.layoutControl2.Controls.Add(this.lueEmployee);
            this.layoutControl2.Controls.Add(this.txtDescription);
            this.layoutControl2.Controls.Add(this.txtID);
            this.layoutControl2.Controls.Add(this.lueScopeIdentity);
            this.layoutControl2.Controls.Add(this.cmbScopes);
            this.layoutControl2.Controls.Add(this.txtPhone);
            this.layoutControl2.Controls.Add(this.txtEmail);
            this.layoutControl2.Controls.Add(this.txtLogin);
            this.layoutControl2.Controls.Add(this.txtName);
            this.layoutControl2.Controls.Add(this.radioAuthenticationMode);
            this.layoutControl2.Controls.Add(this.layoutControl11);
            this.layoutControl2.Controls.Add(this.layoutControl3);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.groupDescription});
            this.layoutControl2.Location = new System.Drawing.Point(0, 20);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new System.Drawing.Size(501, 503);
            this.layoutControl2.TabIndex = 1;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // checkEditEmailNotifications
            // 
            this.controlIdExtender.SetControlId(this.checkEditEmailNotifications, null);
            this.checkEditEmailNotifications.Location = new System.Drawing.Point(122, 503);
            this.checkEditEmailNotifications.Name = "checkEditEmailNotifications";
            this.checkEditEmailNotifications.Properties.Caption = "";
            this.checkEditEmailNotifications.Size = new System.Drawing.Size(355, 20);
            this.checkEditEmailNotifications.StyleController = this.layoutControl2;
            this.checkEditEmailNotifications.TabIndex = 14;
            // 
            // lueEmployee
            // 
            this.controlIdExtender.SetControlId(this.lueEmployee, null);
            this.lueEmployee.Location = new System.Drawing.Point(122, 112);
            this.lueEmployee.Name = "lueEmployee";
            this.lueEmployee.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.lueEmployee.Properties.DisplayMember = "UserFriendlyName";
            this.lueEmployee.Properties.PopupView = this.gridLookUpEdit1View;
            this.lueEmployee.Properties.ValueMember = "ID";
            this.lueEmployee.Size = new System.Drawing.Size(355, 20);
            this.lueEmployee.StyleController = this.layoutControl2;
            this.lueEmployee.TabIndex = 13;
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
            // txtDescription
            // 
            this.txtDescription.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.controlIdExtender.SetControlId(this.txtDescription, null);
            this.txtDescription.Location = new System.Drawing.Point(122, 614);
            this.txtDescription.MinimumSize = new System.Drawing.Size(0, 72);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(355, 72);
            this.txtDescription.StyleController = this.layoutControl2;
            this.txtDescription.TabIndex = 12;
            this.txtDescription.Tag = "Description";
            // 
            // txtID
            // 
            this.controlIdExtender.SetControlId(this.txtID, "ID");
            this.txtID.Location = new System.Drawing.Point(122, 28);
            this.txtID.Name = "txtID";
            this.txtID.Properties.ReadOnly = true;
            this.txtID.Size = new System.Drawing.Size(355, 20);
            this.txtID.StyleController = this.layoutControl2;
            this.txtID.TabIndex = 11;
            this.txtID.Tag = "ID";
            // 
            // lueScopeIdentity
            // 
            this.controlIdExtender.SetControlId(this.lueScopeIdentity, "ScopeIdentity");
            this.lueScopeIdentity.Location = new System.Drawing.Point(122, 448);
            this.lueScopeIdentity.Name = "lueScopeIdentity";
            this.lueScopeIdentity.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueScopeIdentity.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID", "ID"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name", 80, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lueScopeIdentity.Properties.DisplayMember = "Name";
            this.lueScopeIdentity.Properties.ValueMember = "ID";
            this.lueScopeIdentity.Size = new System.Drawing.Size(355, 20);
            this.lueScopeIdentity.StyleController = this.layoutControl2;
            this.lueScopeIdentity.TabIndex = 10;
            this.lueScopeIdentity.Tag = "ScopeIdentity";
            // 
            // cmbScopes
            // 
            this.controlIdExtender.SetControlId(this.cmbScopes, null);
            this.cmbScopes.Location = new System.Drawing.Point(122, 420);
            this.cmbScopes.Name = "cmbScopes";
            this.cmbScopes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbScopes.Size = new System.Drawing.Size(355, 20);
            this.cmbScopes.StyleController = this.layoutControl2;
            this.cmbScopes.TabIndex = 9;
            this.cmbScopes.SelectedIndexChanged += new System.EventHandler(this.CmbScopesSelectedIndexChanged);
            // 
            // txtPhone
            // 
            this.controlIdExtender.SetControlId(this.txtPhone, null);
            this.txtPhone.Location = new System.Drawing.Point(122, 586);
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.Size = new System.Drawing.Size(355, 20);
            this.txtPhone.StyleController = this.layoutControl2;
            this.txtPhone.TabIndex = 7;
            // 
            // txtEmail
            // 
            this.controlIdExtender.SetControlId(this.txtEmail, null);
            this.txtEmail.Location = new System.Drawing.Point(122, 558);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(355, 20);
            this.txtEmail.StyleController = this.layoutControl2;
            this.txtEmail.TabIndex = 6;
            // 
            // txtLogin
            // 
            this.controlIdExtender.SetControlId(this.txtLogin, null);
            this.txtLogin.Location = new System.Drawing.Point(122, 84);
            this.txtLogin.Name = "txtLogin";
            this.txtLogin.Size = new System.Drawing.Size(355, 20);
            this.txtLogin.StyleController = this.layoutControl2;
            this.txtLogin.TabIndex = 5;
            this.txtLogin.Tag = "Login";
            // 
            // txtName
            // 
            this.controlIdExtender.SetControlId(this.txtName, null);
            this.txtName.Location = new System.Drawing.Point(122, 56);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(355, 20);
            this.txtName.StyleController = this.layoutControl2;
            this.txtName.TabIndex = 4;
            this.txtName.Tag = "Name";
            // 
            // radioAuthenticationMode
            // 
            this.controlIdExtender.SetControlId(this.radioAuthenticationMode, null);
            this.radioAuthenticationMode.EditValue = 0;
            this.radioAuthenticationMode.Location = new System.Drawing.Point(5, 165);
            this.radioAuthenticationMode.Name = "radioAuthenticationMode";
            this.radioAuthenticationMode.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.radioAuthenticationMode.Properties.Appearance.Options.UseBackColor = true;
            this.radioAuthenticationMode.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radioAuthenticationMode.Properties.Columns = 1;
            this.radioAuthenticationMode.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "ActiveDirectory authentication"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "RACS authentication")});
            this.radioAuthenticationMode.Size = new System.Drawing.Size(474, 58);
            this.radioAuthenticationMode.StyleController = this.layoutControl2;
            this.radioAuthenticationMode.TabIndex = 12;
            this.radioAuthenticationMode.SelectedIndexChanged += new System.EventHandler(this.RadioAuthenticationModeSelectedIndexChanged);
            // 
            // layoutControl11
            // 
            this.controlIdExtender.SetControlId(this.layoutControl11, null);
            this.layoutControl11.Controls.Add(this.txtDomainName);
            this.layoutControl11.Controls.Add(this.chkSsl);
            this.layoutControl11.Location = new System.Drawing.Point(6, 228);
            this.layoutControl11.Name = "layoutControl11";
            this.layoutControl11.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(-1487, 59, 1232, 785);
            this.layoutControl11.Root = this.layoutControlGroupAdAuthentication;
            this.layoutControl11.Size = new System.Drawing.Size(472, 76);
            this.layoutControl11.TabIndex = 13;
            this.layoutControl11.Text = "layoutControl1";
            // 
            // txtDomainName
            // 
            this.controlIdExtender.SetControlId(this.txtDomainName, null);
            this.txtDomainName.Location = new System.Drawing.Point(108, 14);
            this.txtDomainName.Name = "txtDomainName";
            this.txtDomainName.Size = new System.Drawing.Size(350, 20);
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
            this.chkSsl.Size = new System.Drawing.Size(350, 20);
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
            this.layoutControlGroupAdAuthentication.Size = new System.Drawing.Size(472, 76);
            this.layoutControlGroupAdAuthentication.TextVisible = false;
            // 
            // itemDomainName
            // 
            this.itemDomainName.Control = this.txtDomainName;
            this.itemDomainName.Location = new System.Drawing.Point(0, 0);
            this.itemDomainName.Name = "itemDomainName";
            this.itemDomainName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDomainName.Size = new System.Drawing.Size(452, 28);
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
            this.itemDomainSsl.Size = new System.Drawing.Size(452, 28);
            this.itemDomainSsl.Text = "itemSsl";
            this.itemDomainSsl.TextSize = new System.Drawing.Size(82, 13);
            // 
            // layoutControl3
            // 
            this.controlIdExtender.SetControlId(this.layoutControl3, null);
            this.layoutControl3.Controls.Add(this.txtPassword);
            this.layoutControl3.Controls.Add(this.txtPasswordConfirmation);
            this.layoutControl3.Location = new System.Drawing.Point(6, 310);
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.Root = this.layoutControlGroupRacsAuthentication;
            this.layoutControl3.Size = new System.Drawing.Size(472, 76);
            this.layoutControl3.TabIndex = 14;
            this.layoutControl3.Text = "layoutControl3";
            // 
            // txtPassword
            // 
            this.controlIdExtender.SetControlId(this.txtPassword, null);
            this.txtPassword.Location = new System.Drawing.Point(129, 14);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Properties.Mask.EditMask = "\\w?+\\S?+";
            this.txtPassword.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtPassword.Properties.UseSystemPasswordChar = true;
            this.txtPassword.Properties.Enter += new System.EventHandler(this.TxtPasswordEnter);
            this.txtPassword.Size = new System.Drawing.Size(329, 20);
            this.txtPassword.StyleController = this.layoutControl3;
            this.txtPassword.TabIndex = 9;
            this.txtPassword.Tag = "Password";
            // 
            // txtPasswordConfirmation
            // 
            this.controlIdExtender.SetControlId(this.txtPasswordConfirmation, null);
            this.txtPasswordConfirmation.Location = new System.Drawing.Point(129, 42);
            this.txtPasswordConfirmation.Name = "txtPasswordConfirmation";
            this.txtPasswordConfirmation.Properties.Mask.EditMask = "\\w?+\\S?+";
            this.txtPasswordConfirmation.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtPasswordConfirmation.Properties.UseSystemPasswordChar = true;
            this.txtPasswordConfirmation.Size = new System.Drawing.Size(329, 20);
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
            this.layoutControlGroupRacsAuthentication.Size = new System.Drawing.Size(472, 76);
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
            this.itemPassword.Size = new System.Drawing.Size(452, 28);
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
            this.itemConfirmPassword.Size = new System.Drawing.Size(452, 28);
            this.itemConfirmPassword.TextSize = new System.Drawing.Size(103, 13);
            // 
            // groupDescription
            // 
            this.groupDescription.CustomizationFormText = "Description";
            this.groupDescription.Location = new System.Drawing.Point(0, 0);
            this.groupDescription.Name = "groupDescription";
            this.groupDescription.Size = new System.Drawing.Size(377, 20);
            this.groupDescription.Text = "Description";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.groupLogin,
            this.groupScopeSettings,
            this.groupDetails,
            this.emptySpaceItem1,
            this.groupSettings,
            this.groupAuthenticationSettings});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(484, 694);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // groupLogin
            // 
            this.groupLogin.CustomizationFormText = "groupLogin";
            this.groupLogin.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemLogin,
            this.itemName,
            this.layoutControlItem1,
            this.itemEmployee});
            this.groupLogin.Location = new System.Drawing.Point(0, 0);
            this.groupLogin.Name = "groupLogin";
            this.groupLogin.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.groupLogin.Size = new System.Drawing.Size(484, 139);
            // 
            // itemLogin
            // 
            this.itemLogin.AppearanceItemCaption.Options.UseFont = true;
            this.itemLogin.Control = this.txtLogin;
            this.itemLogin.CustomizationFormText = "Login:";
            this.itemLogin.Location = new System.Drawing.Point(0, 56);
            this.itemLogin.Name = "itemLogin";
            this.itemLogin.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemLogin.Size = new System.Drawing.Size(478, 28);
            this.itemLogin.Text = "Login:";
            this.itemLogin.TextSize = new System.Drawing.Size(103, 13);
            // 
            // itemName
            // 
            this.itemName.AppearanceItemCaption.Options.UseFont = true;
            this.itemName.Control = this.txtName;
            this.itemName.CustomizationFormText = "Name:";
            this.itemName.Location = new System.Drawing.Point(0, 28);
            this.itemName.Name = "itemName";
            this.itemName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemName.Size = new System.Drawing.Size(478, 28);
            this.itemName.Text = "Name:";
            this.itemName.TextSize = new System.Drawing.Size(103, 13);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem1.Control = this.txtID;
            this.layoutControlItem1.CustomizationFormText = "ID:";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem1.Size = new System.Drawing.Size(478, 28);
            this.layoutControlItem1.Text = "ID:";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(103, 13);
            // 
            // itemEmployee
            // 
            this.itemEmployee.Control = this.lueEmployee;
            this.itemEmployee.Location = new System.Drawing.Point(0, 84);
            this.itemEmployee.Name = "itemEmployee";
            this.itemEmployee.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemEmployee.Size = new System.Drawing.Size(478, 28);
            this.itemEmployee.TextSize = new System.Drawing.Size(103, 13);
            // 
            // groupScopeSettings
            // 
            this.groupScopeSettings.CustomizationFormText = "groupScopeSettings";
            this.groupScopeSettings.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemScope,
            this.itemScopeIdentity});
            this.groupScopeSettings.Location = new System.Drawing.Point(0, 392);
            this.groupScopeSettings.Name = "groupScopeSettings";
            this.groupScopeSettings.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.groupScopeSettings.Size = new System.Drawing.Size(484, 83);
            this.groupScopeSettings.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // itemScope
            // 
            this.itemScope.Control = this.cmbScopes;
            this.itemScope.CustomizationFormText = "itemScope";
            this.itemScope.Location = new System.Drawing.Point(0, 0);
            this.itemScope.Name = "itemScope";
            this.itemScope.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemScope.Size = new System.Drawing.Size(478, 28);
            this.itemScope.TextSize = new System.Drawing.Size(103, 13);
            // 
            // itemScopeIdentity
            // 
            this.itemScopeIdentity.Control = this.lueScopeIdentity;
            this.itemScopeIdentity.CustomizationFormText = "itemScopeIdentity";
            this.itemScopeIdentity.Location = new System.Drawing.Point(0, 28);
            this.itemScopeIdentity.Name = "itemScopeIdentity";
            this.itemScopeIdentity.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemScopeIdentity.Size = new System.Drawing.Size(478, 28);
            this.itemScopeIdentity.TextSize = new System.Drawing.Size(103, 13);
            // 
            // groupDetails
            // 
            this.groupDetails.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemEmail,
            this.itemPhone,
            this.itemDescription});
            this.groupDetails.Location = new System.Drawing.Point(0, 530);
            this.groupDetails.Name = "groupDetails";
            this.groupDetails.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.groupDetails.Size = new System.Drawing.Size(484, 163);
            // 
            // itemEmail
            // 
            this.itemEmail.Control = this.txtEmail;
            this.itemEmail.CustomizationFormText = "Email:";
            this.itemEmail.Location = new System.Drawing.Point(0, 0);
            this.itemEmail.Name = "itemEmail";
            this.itemEmail.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemEmail.Size = new System.Drawing.Size(478, 28);
            this.itemEmail.Text = "Email:";
            this.itemEmail.TextSize = new System.Drawing.Size(103, 13);
            // 
            // itemPhone
            // 
            this.itemPhone.Control = this.txtPhone;
            this.itemPhone.CustomizationFormText = "Phone:";
            this.itemPhone.Location = new System.Drawing.Point(0, 28);
            this.itemPhone.Name = "itemPhone";
            this.itemPhone.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemPhone.Size = new System.Drawing.Size(478, 28);
            this.itemPhone.Text = "Phone:";
            this.itemPhone.TextSize = new System.Drawing.Size(103, 13);
            // 
            // itemDescription
            // 
            this.itemDescription.Control = this.txtDescription;
            this.itemDescription.Location = new System.Drawing.Point(0, 56);
            this.itemDescription.Name = "itemDescription";
            this.itemDescription.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDescription.Size = new System.Drawing.Size(478, 80);
            this.itemDescription.TextSize = new System.Drawing.Size(103, 13);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 693);
            this.emptySpaceItem1.MinSize = new System.Drawing.Size(104, 1);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(484, 1);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // groupSettings
            // 
            this.groupSettings.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemEmailNotifications});
            this.groupSettings.Location = new System.Drawing.Point(0, 475);
            this.groupSettings.Name = "groupSettings";
            this.groupSettings.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.groupSettings.Size = new System.Drawing.Size(484, 55);
            // 
            // itemEmailNotifications
            // 
            this.itemEmailNotifications.Control = this.checkEditEmailNotifications;
            this.itemEmailNotifications.Location = new System.Drawing.Point(0, 0);
            this.itemEmailNotifications.Name = "itemEmailNotifications";
            this.itemEmailNotifications.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemEmailNotifications.Size = new System.Drawing.Size(478, 28);
            this.itemEmailNotifications.TextSize = new System.Drawing.Size(103, 13);
            // 
            // groupAuthenticationSettings
            // 
            this.groupAuthenticationSettings.CustomizationFormText = "Authentication Settings";
            this.groupAuthenticationSettings.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlActiveDirectoryAuth,
            this.layoutControlRacsAuth});
            this.groupAuthenticationSettings.Location = new System.Drawing.Point(0, 139);
            this.groupAuthenticationSettings.Name = "groupAuthenticationSettings";
            this.groupAuthenticationSettings.OptionsItemText.TextToControlDistance = 3;
            this.groupAuthenticationSettings.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.groupAuthenticationSettings.Size = new System.Drawing.Size(484, 253);
            this.groupAuthenticationSettings.Text = "Authentication Settings";
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.radioAuthenticationMode;
            this.layoutControlItem2.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(0, 62);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(54, 62);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(478, 62);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlActiveDirectoryAuth
            // 
            this.layoutControlActiveDirectoryAuth.Control = this.layoutControl11;
            this.layoutControlActiveDirectoryAuth.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlActiveDirectoryAuth.CustomizationFormText = "layoutControlItemAd";
            this.layoutControlActiveDirectoryAuth.Location = new System.Drawing.Point(0, 62);
            this.layoutControlActiveDirectoryAuth.Name = "layoutControlActiveDirectoryAuth";
            this.layoutControlActiveDirectoryAuth.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.layoutControlActiveDirectoryAuth.Size = new System.Drawing.Size(478, 82);
            this.layoutControlActiveDirectoryAuth.Text = "layoutControlItemAd";
            this.layoutControlActiveDirectoryAuth.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlActiveDirectoryAuth.TextVisible = false;
            // 
            // layoutControlRacsAuth
            // 
            this.layoutControlRacsAuth.Control = this.layoutControl3;
            this.layoutControlRacsAuth.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlRacsAuth.CustomizationFormText = "layoutControlItemRacs";
            this.layoutControlRacsAuth.Location = new System.Drawing.Point(0, 144);
            this.layoutControlRacsAuth.Name = "layoutControlRacsAuth";
            this.layoutControlRacsAuth.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.layoutControlRacsAuth.Size = new System.Drawing.Size(478, 82);
            this.layoutControlRacsAuth.Text = "layoutControlItemRacs";
            this.layoutControlRacsAuth.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlRacsAuth.TextVisible = false;
            // 
            // DaldefenOperatorEditView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Controls.Add(this.layoutControl2);
            this.Name = "DaldefenOperatorEditView";
            this.ParentHeight = 551;
            this.ParentWidth = 501;
            this.Size = new System.Drawing.Size(501, 551);
            this.Controls.SetChildIndex(this.layoutControlBase, 0);
            this.Controls.SetChildIndex(this.lblError, 0);
            this.Controls.SetChildIndex(this.layoutControl2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).EndInit();
            this.layoutControlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editBottomEmptySpaceItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditEmailNotifications.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueEmployee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueScopeIdentity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbScopes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLogin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioAuthenticationMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl11)).EndInit();
            this.layoutControl11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtDomainName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSsl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupAdAuthentication)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDomainName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDomainSsl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).EndInit();
            this.layoutControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPasswordConfirmation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRacsAuthentication)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemPassword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemConfirmPassword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupLogin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemLogin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemEmployee)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupScopeSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemScope)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemScopeIdentity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemEmail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemPhone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemEmailNotifications)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupAuthenticationSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlActiveDirectoryAuth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlRacsAuth)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.TextEdit txtPhone;
        private DevExpress.XtraEditors.TextEdit txtEmail;
        private DevExpress.XtraEditors.TextEdit txtLogin;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraLayout.LayoutControlItem itemName;
        private DevExpress.XtraLayout.LayoutControlItem itemLogin;
        private DevExpress.XtraLayout.LayoutControlItem itemPhone;
        private DevExpress.XtraLayout.LayoutControlItem itemEmail;
        private DevExpress.XtraLayout.LayoutControlGroup groupDescription;
        private DevExpress.XtraLayout.LayoutControlGroup groupLogin;
        private DevExpress.XtraEditors.LookUpEdit lueScopeIdentity;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbScopes;
        protected DevExpress.XtraLayout.LayoutControlGroup groupScopeSettings;
        private DevExpress.XtraLayout.LayoutControlItem itemScope;
        private DevExpress.XtraLayout.LayoutControlItem itemScopeIdentity;
        private DevExpress.XtraEditors.TextEdit txtID;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.MemoEdit txtDescription;
        private DevExpress.XtraLayout.LayoutControlGroup groupDetails;
        private DevExpress.XtraLayout.LayoutControlItem itemDescription;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.GridLookUpEdit lueEmployee;
        private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEdit1View;
        private DevExpress.XtraLayout.LayoutControlItem itemEmployee;
        private DevExpress.XtraEditors.CheckEdit checkEditEmailNotifications;
        private DevExpress.XtraLayout.LayoutControlItem itemEmailNotifications;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnFirstName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDaldefenId;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnLastName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnGroup;
        private DevExpress.XtraLayout.LayoutControlGroup groupSettings;
        private DevExpress.XtraEditors.RadioGroup radioAuthenticationMode;
        private DevExpress.XtraLayout.LayoutControl layoutControl11;
        private DevExpress.XtraEditors.TextEdit txtDomainName;
        private DevExpress.XtraEditors.CheckEdit chkSsl;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupAdAuthentication;
        private DevExpress.XtraLayout.LayoutControlItem itemDomainName;
        private DevExpress.XtraLayout.LayoutControlItem itemDomainSsl;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraEditors.TextEdit txtPassword;
        private DevExpress.XtraEditors.TextEdit txtPasswordConfirmation;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupRacsAuthentication;
        private DevExpress.XtraLayout.LayoutControlItem itemPassword;
        private DevExpress.XtraLayout.LayoutControlItem itemConfirmPassword;
        private DevExpress.XtraLayout.LayoutControlGroup groupAuthenticationSettings;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlActiveDirectoryAuth;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlRacsAuth;


    }
}
