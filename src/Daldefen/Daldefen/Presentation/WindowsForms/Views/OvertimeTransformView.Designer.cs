namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    partial class OvertimeTransformView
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
            if (disposing && (components != null))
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OvertimeTransformView));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.txtComment = new DevExpress.XtraEditors.TextEdit();
            this.lueCurrentAttendanceType = new DevExpress.XtraEditors.LookUpEdit();
            this.dateStartDate = new DevExpress.XtraEditors.DateEdit();
            this.dateEditEndDate = new DevExpress.XtraEditors.DateEdit();
            this.txtWho = new DevExpress.XtraEditors.TextEdit();
            this.txtGroup = new DevExpress.XtraEditors.TextEdit();
            this.dateEditDayDate = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlEmployee1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemGroup = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemDayDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemStartDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemEndDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemCurrentCurrentAttendanceType = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemWho = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemComment = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem9 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).BeginInit();
            this.layoutControlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupBase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editBottomEmptySpaceItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtComment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCurrentAttendanceType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateStartDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateStartDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEndDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWho.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDayDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlEmployee1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDayDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemStartDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemEndDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCurrentCurrentAttendanceType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemWho)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemComment)).BeginInit();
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
            this.btnOK.Location = new System.Drawing.Point(230, 2);
            // 
            // btnCancel
            // 
            this.controlIdExtender.SetControlId(this.btnCancel, null);
            this.btnCancel.Location = new System.Drawing.Point(320, 2);
            // 
            // layoutControlBase
            // 
            this.layoutControlBase.AllowCustomization = false;
            this.controlIdExtender.SetControlId(this.layoutControlBase, null);
            this.layoutControlBase.Location = new System.Drawing.Point(0, 220);
            this.layoutControlBase.OptionsFocus.AllowFocusTabbedGroups = false;
            this.layoutControlBase.Size = new System.Drawing.Size(408, 28);
            this.layoutControlBase.Controls.SetChildIndex(this.btnCancel, 0);
            this.layoutControlBase.Controls.SetChildIndex(this.btnOK, 0);
            // 
            // layoutControlGroupBase
            // 
            this.layoutControlGroupBase.Size = new System.Drawing.Size(408, 28);
            // 
            // editBottomEmptySpaceItem
            // 
            this.editBottomEmptySpaceItem.Size = new System.Drawing.Size(228, 28);
            // 
            // layoutControlItemOk
            // 
            this.layoutControlItemOk.Location = new System.Drawing.Point(228, 0);
            // 
            // layoutControlItemCancel
            // 
            this.layoutControlItemCancel.Location = new System.Drawing.Point(318, 0);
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
			this.lblError.Size = new System.Drawing.Size(408, 20);
            // 
            // layoutControl2
            // 
            this.controlIdExtender.SetControlId(this.layoutControl2, null);
            this.layoutControl2.Controls.Add(this.txtComment);
            this.layoutControl2.Controls.Add(this.lueCurrentAttendanceType);
            this.layoutControl2.Controls.Add(this.dateStartDate);
            this.layoutControl2.Controls.Add(this.dateEditEndDate);
            this.layoutControl2.Controls.Add(this.txtWho);
            this.layoutControl2.Controls.Add(this.txtGroup);
            this.layoutControl2.Controls.Add(this.dateEditDayDate);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 20);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(950, 206, 650, 400);
            this.layoutControl2.Root = this.layoutControlEmployee1;
            this.layoutControl2.Size = new System.Drawing.Size(408, 200);
            this.layoutControl2.TabIndex = 1;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // txtComment
            // 
            this.controlIdExtender.SetControlId(this.txtComment, null);
            this.txtComment.Location = new System.Drawing.Point(116, 172);
            this.txtComment.Name = "txtComment";
            this.txtComment.Properties.MaxLength = 254;
            this.txtComment.Size = new System.Drawing.Size(288, 20);
            this.txtComment.StyleController = this.layoutControl2;
            this.txtComment.TabIndex = 12;
            this.txtComment.Tag = "Comment";
            // 
            // lueCurrentAttendanceType
            // 
            this.controlIdExtender.SetControlId(this.lueCurrentAttendanceType, null);
            this.lueCurrentAttendanceType.Location = new System.Drawing.Point(116, 144);
            this.lueCurrentAttendanceType.Name = "lueCurrentAttendanceType";
            this.lueCurrentAttendanceType.Tag = "CurrentAttendanceType";
            this.lueCurrentAttendanceType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueCurrentAttendanceType.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CodeAndName", "Name1")});
            this.lueCurrentAttendanceType.Properties.DisplayMember = "CodeAndName";
            this.lueCurrentAttendanceType.Properties.NullText = "";
            this.lueCurrentAttendanceType.Properties.ValueMember = "ID";
            this.lueCurrentAttendanceType.Size = new System.Drawing.Size(288, 20);
            this.lueCurrentAttendanceType.StyleController = this.layoutControl2;
            this.lueCurrentAttendanceType.TabIndex = 11;
            // 
            // dateStartDate
            // 
            this.controlIdExtender.SetControlId(this.dateStartDate, null);
            this.dateStartDate.EditValue = null;
            this.dateStartDate.Location = new System.Drawing.Point(116, 88);
            this.dateStartDate.Name = "dateStartDate";
            this.dateStartDate.Properties.AllowDropDownWhenReadOnly = DevExpress.Utils.DefaultBoolean.False;
            this.dateStartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.dateStartDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			   new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateStartDate.Properties.DisplayFormat.FormatString = "HH:mm";
            this.dateStartDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateStartDate.Properties.EditFormat.FormatString = "HH:mm";
            this.dateStartDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateStartDate.Properties.MaskSettings.Set("mask", "HH:mm");
            this.dateStartDate.Properties.ReadOnly = true;
            this.dateStartDate.Size = new System.Drawing.Size(288, 20);
            this.dateStartDate.StyleController = this.layoutControl2;
            this.dateStartDate.TabIndex = 8;
            // 
            // dateEditEndDate
            // 
            this.controlIdExtender.SetControlId(this.dateEditEndDate, null);
            this.dateEditEndDate.EditValue = null;
            this.dateEditEndDate.Location = new System.Drawing.Point(116, 116);
            this.dateEditEndDate.Name = "dateEditEndDate";
            this.dateEditEndDate.Properties.AllowDropDownWhenReadOnly = DevExpress.Utils.DefaultBoolean.False;
			this.dateEditEndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
			this.dateEditEndDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			   new DevExpress.XtraEditors.Controls.EditorButton()});
			this.dateEditEndDate.Properties.DisplayFormat.FormatString = "HH:mm";
			this.dateEditEndDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.dateEditEndDate.Properties.EditFormat.FormatString = "HH:mm";
			this.dateEditEndDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEditEndDate.Properties.MaskSettings.Set("mask", "HH:mm");
            this.dateEditEndDate.Properties.ReadOnly = true;
            this.dateEditEndDate.Size = new System.Drawing.Size(288, 20);
            this.dateEditEndDate.StyleController = this.layoutControl2;
            this.dateEditEndDate.TabIndex = 8;
            // 
            // txtWho
            // 
            this.controlIdExtender.SetControlId(this.txtWho, null);
            this.txtWho.Location = new System.Drawing.Point(116, 4);
            this.txtWho.Name = "txtWho";
            this.txtWho.Properties.ReadOnly = true;
            this.txtWho.Size = new System.Drawing.Size(288, 20);
            this.txtWho.StyleController = this.layoutControl2;
            this.txtWho.TabIndex = 5;
            this.txtWho.Tag = "";
            // 
            // txtGroup
            // 
            this.controlIdExtender.SetControlId(this.txtGroup, null);
            this.txtGroup.Location = new System.Drawing.Point(116, 32);
            this.txtGroup.Name = "txtGroup";
            this.txtGroup.Properties.ReadOnly = true;
            this.txtGroup.Size = new System.Drawing.Size(288, 20);
            this.txtGroup.StyleController = this.layoutControl2;
            this.txtGroup.TabIndex = 5;
            this.txtGroup.Tag = "";
            // 
            // dateEditDayDate
            // 
            this.controlIdExtender.SetControlId(this.dateEditDayDate, null);
            this.dateEditDayDate.Location = new System.Drawing.Point(116, 60);
            this.dateEditDayDate.Name = "dateEditDayDate";
            this.dateEditDayDate.Properties.DisplayFormat.FormatString = "d";
            this.dateEditDayDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEditDayDate.Properties.EditFormat.FormatString = "d";
            this.dateEditDayDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEditDayDate.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.DateTimeMaskManager));
            this.dateEditDayDate.Properties.MaskSettings.Set("mask", "d");
            this.dateEditDayDate.Properties.ReadOnly = true;
            this.dateEditDayDate.Size = new System.Drawing.Size(288, 20);
            this.dateEditDayDate.StyleController = this.layoutControl2;
            this.dateEditDayDate.TabIndex = 8;
            // 
            // layoutControlEmployee1
            // 
            this.layoutControlEmployee1.CustomizationFormText = "layoutControlEmployee1";
            this.layoutControlEmployee1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlEmployee1.GroupBordersVisible = false;
            this.layoutControlEmployee1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {this.itemGroup, this.itemDayDate, this.itemStartDate,
            this.itemEndDate, this.itemCurrentCurrentAttendanceType, this.itemWho, this.itemComment});
            this.layoutControlEmployee1.Name = "Root";
            this.layoutControlEmployee1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlEmployee1.Size = new System.Drawing.Size(408, 200);
            this.layoutControlEmployee1.TextVisible = false;
            // 
            // itemGroup
            // 
            this.itemGroup.Control = this.txtGroup;
            this.itemGroup.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.itemGroup.CustomizationFormText = "itemGroup";
            this.itemGroup.Location = new System.Drawing.Point(0, 28);
            this.itemGroup.Name = "itemGroup";
            this.itemGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemGroup.Size = new System.Drawing.Size(408, 28);
            this.itemGroup.TextSize = new System.Drawing.Size(100, 13);
            // 
            // itemDayDate
            // 
            this.itemDayDate.Control = this.dateEditDayDate;
            this.itemDayDate.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.itemDayDate.CustomizationFormText = "itemDayDate";
            this.itemDayDate.Location = new System.Drawing.Point(0, 56);
            this.itemDayDate.Name = "itemDayDate";
            this.itemDayDate.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDayDate.Size = new System.Drawing.Size(408, 28);
            this.itemDayDate.TextSize = new System.Drawing.Size(100, 13);
            // 
            // itemStartDate
            // 
            this.itemStartDate.Control = this.dateStartDate;
            this.itemStartDate.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.itemStartDate.CustomizationFormText = "itemDayDate";
            this.itemStartDate.Location = new System.Drawing.Point(0, 84);
            this.itemStartDate.Name = "itemStartDate";
            this.itemStartDate.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemStartDate.Size = new System.Drawing.Size(408, 28);
            this.itemStartDate.TextSize = new System.Drawing.Size(100, 13);
            // 
            // itemEndDate
            // 
            this.itemEndDate.Control = this.dateEditEndDate;
            this.itemEndDate.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.itemEndDate.CustomizationFormText = "itemEndDate";
            this.itemEndDate.Location = new System.Drawing.Point(0, 112);
            this.itemEndDate.Name = "itemEndDate";
            this.itemEndDate.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemEndDate.Size = new System.Drawing.Size(408, 28);
            this.itemEndDate.TextSize = new System.Drawing.Size(100, 13);
            // 
            // itemCurrentCurrentAttendanceType
            // 
            this.itemCurrentCurrentAttendanceType.Control = this.lueCurrentAttendanceType;
            this.itemCurrentCurrentAttendanceType.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.itemCurrentCurrentAttendanceType.CustomizationFormText = "itemStatus";
            this.itemCurrentCurrentAttendanceType.Location = new System.Drawing.Point(0, 140);
            this.itemCurrentCurrentAttendanceType.Name = "itemCurrentCurrentAttendanceType";
            this.itemCurrentCurrentAttendanceType.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemCurrentCurrentAttendanceType.Size = new System.Drawing.Size(408, 28);
            this.itemCurrentCurrentAttendanceType.Text = "itemAttendanceType";
            this.itemCurrentCurrentAttendanceType.TextSize = new System.Drawing.Size(100, 13);
            // 
            // itemWho
            // 
            this.itemWho.Control = this.txtWho;
            this.itemWho.CustomizationFormText = "itemWho";
            this.itemWho.Location = new System.Drawing.Point(0, 0);
            this.itemWho.Name = "itemWho";
            this.itemWho.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemWho.Size = new System.Drawing.Size(408, 28);
            this.itemWho.TextSize = new System.Drawing.Size(100, 13);
            // 
            // itemComment
            // 
            this.itemComment.Control = this.txtComment;
            this.itemComment.Location = new System.Drawing.Point(0, 168);
            this.itemComment.Name = "itemComment";
            this.itemComment.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemComment.Size = new System.Drawing.Size(408, 32);
            this.itemComment.TextSize = new System.Drawing.Size(100, 13);
            // 
            // emptySpaceItem9
            // 
            this.emptySpaceItem9.AllowHotTrack = false;
            this.emptySpaceItem9.CustomizationFormText = "emptySpaceItem9";
            this.emptySpaceItem9.Location = new System.Drawing.Point(0, 48);
            this.emptySpaceItem9.Name = "emptySpaceItem9";
            this.emptySpaceItem9.Size = new System.Drawing.Size(799, 80);
            this.emptySpaceItem9.TextSize = new System.Drawing.Size(0, 0);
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
            this.layoutControlItem11.TextSize = new System.Drawing.Size(160, 13);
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
            this.layoutControlItem10.TextSize = new System.Drawing.Size(160, 13);
            this.layoutControlItem10.TextToControlDistance = 5;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem9";
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 48);
            this.emptySpaceItem3.Name = "emptySpaceItem9";
            this.emptySpaceItem3.Size = new System.Drawing.Size(799, 80);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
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
            this.layoutControlItem9.TextSize = new System.Drawing.Size(160, 13);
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
            this.layoutControlItem12.TextSize = new System.Drawing.Size(160, 13);
            this.layoutControlItem12.TextToControlDistance = 5;
            // 
            // OvertimeTransformView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Controls.Add(this.layoutControl2);
            this.Name = "OvertimeTransformView";
            this.ParentHeight = 248;
            this.ParentWidth = 408;
            this.Size = new System.Drawing.Size(408, 248);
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
            ((System.ComponentModel.ISupportInitialize)(this.txtComment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCurrentAttendanceType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateStartDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateStartDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEndDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWho.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDayDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlEmployee1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDayDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemStartDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemEndDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCurrentCurrentAttendanceType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemWho)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemComment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlEmployee1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem itemWho;
        private DevExpress.XtraLayout.LayoutControlItem itemGroup;
        private DevExpress.XtraEditors.LookUpEdit lueCurrentAttendanceType;
        private DevExpress.XtraLayout.LayoutControlItem itemCurrentCurrentAttendanceType;
        private DevExpress.XtraLayout.LayoutControlItem itemDayDate;
        private DevExpress.XtraEditors.DateEdit dateStartDate;
        private DevExpress.XtraLayout.LayoutControlItem itemStartDate;
        private DevExpress.XtraEditors.DateEdit dateEditEndDate;
        private DevExpress.XtraLayout.LayoutControlItem itemEndDate;
        private DevExpress.XtraEditors.TextEdit txtWho;
        private DevExpress.XtraEditors.TextEdit txtGroup;
        private DevExpress.XtraEditors.TextEdit dateEditDayDate;
        private DevExpress.XtraEditors.TextEdit txtComment;
        private DevExpress.XtraLayout.LayoutControlItem itemComment;
    }
}
