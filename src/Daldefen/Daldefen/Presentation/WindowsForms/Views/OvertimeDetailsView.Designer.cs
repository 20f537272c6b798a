namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
	partial class OvertimeDetailsView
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OvertimeDetailsView));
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
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.groupGeneral = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemDayDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.dateEditDayDate = new DevExpress.XtraEditors.DateEdit();
            this.itemStatus = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtStatus = new DevExpress.XtraEditors.TextEdit();
            this.itemStatusUpdatedBy = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtStatusUpdatedBy = new DevExpress.XtraEditors.TextEdit();
            this.itemStartDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.dateStartDate = new DevExpress.XtraEditors.DateEdit();
            this.itemWho = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtWho = new DevExpress.XtraEditors.TextEdit();
            this.itemGroup = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtGroup = new DevExpress.XtraEditors.TextEdit();
            this.itemCurrentCurrentAttendanceType = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtAttendanceType = new DevExpress.XtraEditors.TextEdit();
            this.itemEndDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.dateEditEndDate = new DevExpress.XtraEditors.DateEdit();
            this.itemStatusUpdatedDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.dateEditStatusUpdatedDate = new DevExpress.XtraEditors.DateEdit();
            this.itemComment = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtComment = new DevExpress.XtraEditors.TextEdit();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemToolbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDayDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDayDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDayDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemStatusUpdatedBy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatusUpdatedBy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemStartDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateStartDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateStartDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemWho)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWho.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCurrentCurrentAttendanceType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAttendanceType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemEndDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEndDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemStatusUpdatedDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditStatusUpdatedDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditStatusUpdatedDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemComment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.controlIdExtender.SetControlId(this.layoutControl1, null);
            this.layoutControl1.Controls.Add(this.txtComment);
            this.layoutControl1.Controls.Add(this.dateEditStatusUpdatedDate);
            this.layoutControl1.Controls.Add(this.txtStatusUpdatedBy);
            this.layoutControl1.Controls.Add(this.txtStatus);
            this.layoutControl1.Controls.Add(this.txtWho);
            this.layoutControl1.Controls.Add(this.dateEditDayDate);
            this.layoutControl1.Controls.Add(this.dateStartDate);
            this.layoutControl1.Controls.Add(this.dateEditEndDate);
            this.layoutControl1.Controls.Add(this.txtGroup);
            this.layoutControl1.Controls.Add(this.txtAttendanceType);
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(615, 109, 250, 350);
            this.layoutControl1.OptionsFocus.AllowFocusTabbedGroups = false;
            this.layoutControl1.OptionsView.UseDefaultDragAndDropRendering = false;
            this.layoutControl1.Size = new System.Drawing.Size(823, 415);
            this.layoutControl1.Controls.SetChildIndex(this.txtAttendanceType, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtGroup, 0);
            this.layoutControl1.Controls.SetChildIndex(this.dateEditEndDate, 0);
            this.layoutControl1.Controls.SetChildIndex(this.dateStartDate, 0);
            this.layoutControl1.Controls.SetChildIndex(this.DetailControlToolbar, 0);
            this.layoutControl1.Controls.SetChildIndex(this.dateEditDayDate, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtWho, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtStatus, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtStatusUpdatedBy, 0);
            this.layoutControl1.Controls.SetChildIndex(this.dateEditStatusUpdatedDate, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtComment, 0);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup5,
            this.emptySpaceItem2});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(823, 415);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 309);
            this.emptySpaceItem1.MinSize = new System.Drawing.Size(10, 10);
            this.emptySpaceItem1.Size = new System.Drawing.Size(426, 106);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // 
            // DetailControlToolbar
            // 
            this.controlIdExtender.SetControlId(this.DetailControlToolbar, null);
            this.DetailControlToolbar.Size = new System.Drawing.Size(819, 36);
            // 
            // layoutControlItemToolbar
            // 
            this.layoutControlItemToolbar.Size = new System.Drawing.Size(823, 40);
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
            this.lblError.Size = new System.Drawing.Size(823, 20);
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
            this.layoutControlGroup5.Size = new System.Drawing.Size(426, 269);
            // 
            // groupGeneral
            // 
            this.groupGeneral.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupGeneral.AppearanceGroup.ForeColor = System.Drawing.Color.White;
            this.groupGeneral.AppearanceGroup.Options.UseFont = true;
            this.groupGeneral.AppearanceGroup.Options.UseForeColor = true;
            this.groupGeneral.CustomizationFormText = "General";
            this.groupGeneral.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemDayDate,
            this.itemStatus,
            this.itemStatusUpdatedBy,
            this.itemStartDate,
            this.itemWho,
            this.itemGroup,
            this.itemCurrentCurrentAttendanceType,
            this.itemEndDate,
            this.itemStatusUpdatedDate,
            this.itemComment});
            this.groupGeneral.Location = new System.Drawing.Point(0, 0);
            this.groupGeneral.Name = "groupGeneral";
            this.groupGeneral.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignLocal;
            this.groupGeneral.OptionsItemText.TextToControlDistance = 10;
            this.groupGeneral.Size = new System.Drawing.Size(426, 269);
            this.groupGeneral.Text = "General";
            // 
            // itemDayDate
            // 
            this.itemDayDate.Control = this.dateEditDayDate;
            this.itemDayDate.Location = new System.Drawing.Point(0, 84);
            this.itemDayDate.Name = "itemDayDate";
            this.itemDayDate.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDayDate.Size = new System.Drawing.Size(402, 28);
            this.itemDayDate.TextSize = new System.Drawing.Size(115, 13);
            // 
            // dateEditDayDate
            // 
            this.controlIdExtender.SetControlId(this.dateEditDayDate, null);
            this.dateEditDayDate.EditValue = null;
            this.dateEditDayDate.Location = new System.Drawing.Point(141, 161);
            this.dateEditDayDate.Name = "dateEditDayDate";
            this.dateEditDayDate.Properties.AllowDropDownWhenReadOnly = DevExpress.Utils.DefaultBoolean.False;
            this.dateEditDayDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.dateEditDayDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEditDayDate.Properties.MaskSettings.Set("mask", "d");
            this.dateEditDayDate.Size = new System.Drawing.Size(269, 20);
            this.dateEditDayDate.StyleController = this.layoutControl1;
            this.dateEditDayDate.TabIndex = 8;
            // 
            // itemStatus
            // 
            this.itemStatus.Control = this.txtStatus;
            this.itemStatus.Location = new System.Drawing.Point(0, 140);
            this.itemStatus.Name = "itemStatus";
            this.itemStatus.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemStatus.Size = new System.Drawing.Size(402, 28);
            this.itemStatus.TextSize = new System.Drawing.Size(115, 13);
            // 
            // txtStatus
            // 
            this.controlIdExtender.SetControlId(this.txtStatus, null);
            this.txtStatus.Location = new System.Drawing.Point(141, 217);
            this.txtStatus.Name = "txtStatus";
            this.txtStatus.Size = new System.Drawing.Size(269, 20);
            this.txtStatus.StyleController = this.layoutControl1;
            this.txtStatus.TabIndex = 11;
            // 
            // itemStatusUpdatedBy
            // 
            this.itemStatusUpdatedBy.Control = this.txtStatusUpdatedBy;
            this.itemStatusUpdatedBy.Location = new System.Drawing.Point(0, 168);
            this.itemStatusUpdatedBy.Name = "itemStatusUpdatedBy";
            this.itemStatusUpdatedBy.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemStatusUpdatedBy.Size = new System.Drawing.Size(206, 28);
            this.itemStatusUpdatedBy.TextSize = new System.Drawing.Size(115, 13);
            // 
            // txtStatusUpdatedBy
            // 
            this.controlIdExtender.SetControlId(this.txtStatusUpdatedBy, null);
            this.txtStatusUpdatedBy.Location = new System.Drawing.Point(141, 245);
            this.txtStatusUpdatedBy.Name = "txtStatusUpdatedBy";
            this.txtStatusUpdatedBy.Size = new System.Drawing.Size(73, 20);
            this.txtStatusUpdatedBy.StyleController = this.layoutControl1;
            this.txtStatusUpdatedBy.TabIndex = 12;
            // 
            // itemStartDate
            // 
            this.itemStartDate.Control = this.dateStartDate;
            this.itemStartDate.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.itemStartDate.CustomizationFormText = "itemDayDate";
            this.itemStartDate.Location = new System.Drawing.Point(0, 112);
            this.itemStartDate.Name = "itemStartDate";
            this.itemStartDate.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemStartDate.Size = new System.Drawing.Size(206, 28);
            this.itemStartDate.TextSize = new System.Drawing.Size(115, 13);
            // 
            // dateStartDate
            // 
            this.controlIdExtender.SetControlId(this.dateStartDate, null);
            this.dateStartDate.EditValue = null;
            this.dateStartDate.Location = new System.Drawing.Point(141, 189);
            this.dateStartDate.Name = "dateStartDate";
            this.dateStartDate.Properties.AllowDropDownWhenReadOnly = DevExpress.Utils.DefaultBoolean.False;
            this.dateStartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.dateStartDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateStartDate.Properties.DisplayFormat.FormatString = "HH:mm";
            this.dateStartDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateStartDate.Properties.EditFormat.FormatString = "HH:mm";
            this.dateStartDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateStartDate.Properties.MaskSettings.Set("mask", "HH:mm");
            this.dateStartDate.Size = new System.Drawing.Size(73, 20);
            this.dateStartDate.StyleController = this.layoutControl1;
            this.dateStartDate.TabIndex = 8;
            // 
            // itemWho
            // 
            this.itemWho.Control = this.txtWho;
            this.itemWho.Location = new System.Drawing.Point(0, 0);
            this.itemWho.Name = "itemWho";
            this.itemWho.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemWho.Size = new System.Drawing.Size(402, 28);
            this.itemWho.TextSize = new System.Drawing.Size(115, 13);
            // 
            // txtWho
            // 
            this.controlIdExtender.SetControlId(this.txtWho, null);
            this.txtWho.Location = new System.Drawing.Point(141, 77);
            this.txtWho.Name = "txtWho";
            this.txtWho.Size = new System.Drawing.Size(269, 20);
            this.txtWho.StyleController = this.layoutControl1;
            this.txtWho.TabIndex = 10;
            // 
            // itemGroup
            // 
            this.itemGroup.Control = this.txtGroup;
            this.itemGroup.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.itemGroup.CustomizationFormText = "itemGroup";
            this.itemGroup.Location = new System.Drawing.Point(0, 28);
            this.itemGroup.Name = "itemGroup";
            this.itemGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemGroup.Size = new System.Drawing.Size(402, 28);
            this.itemGroup.TextSize = new System.Drawing.Size(115, 13);
            // 
            // txtGroup
            // 
            this.controlIdExtender.SetControlId(this.txtGroup, null);
            this.txtGroup.Location = new System.Drawing.Point(141, 105);
            this.txtGroup.Name = "txtGroup";
            this.txtGroup.Size = new System.Drawing.Size(269, 20);
            this.txtGroup.StyleController = this.layoutControl1;
            this.txtGroup.TabIndex = 10;
            // 
            // itemCurrentCurrentAttendanceType
            // 
            this.itemCurrentCurrentAttendanceType.Control = this.txtAttendanceType;
            this.itemCurrentCurrentAttendanceType.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.itemCurrentCurrentAttendanceType.CustomizationFormText = "itemStatus";
            this.itemCurrentCurrentAttendanceType.Location = new System.Drawing.Point(0, 56);
            this.itemCurrentCurrentAttendanceType.Name = "itemCurrentCurrentAttendanceType";
            this.itemCurrentCurrentAttendanceType.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemCurrentCurrentAttendanceType.Size = new System.Drawing.Size(402, 28);
            this.itemCurrentCurrentAttendanceType.Text = "itemAttendanceType";
            this.itemCurrentCurrentAttendanceType.TextSize = new System.Drawing.Size(115, 13);
            // 
            // txtAttendanceType
            // 
            this.controlIdExtender.SetControlId(this.txtAttendanceType, null);
            this.txtAttendanceType.Location = new System.Drawing.Point(141, 133);
            this.txtAttendanceType.Name = "txtAttendanceType";
            this.txtAttendanceType.Size = new System.Drawing.Size(269, 20);
            this.txtAttendanceType.StyleController = this.layoutControl1;
            this.txtAttendanceType.TabIndex = 11;
            // 
            // itemEndDate
            // 
            this.itemEndDate.Control = this.dateEditEndDate;
            this.itemEndDate.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.itemEndDate.CustomizationFormText = "itemEndDate";
            this.itemEndDate.Location = new System.Drawing.Point(206, 112);
            this.itemEndDate.Name = "itemEndDate";
            this.itemEndDate.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemEndDate.Size = new System.Drawing.Size(196, 28);
            this.itemEndDate.TextSize = new System.Drawing.Size(115, 13);
            // 
            // dateEditEndDate
            // 
            this.controlIdExtender.SetControlId(this.dateEditEndDate, null);
            this.dateEditEndDate.EditValue = null;
            this.dateEditEndDate.Location = new System.Drawing.Point(347, 189);
            this.dateEditEndDate.Name = "dateEditEndDate";
            this.dateEditEndDate.Properties.AllowDropDownWhenReadOnly = DevExpress.Utils.DefaultBoolean.False;
            this.dateEditEndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.dateEditEndDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEditEndDate.Properties.DisplayFormat.FormatString = "HH:mm";
            this.dateEditEndDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEditEndDate.Properties.EditFormat.FormatString = "HH:mm";
            this.dateEditEndDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEditEndDate.Properties.MaskSettings.Set("mask", "HH:mm");
            this.dateEditEndDate.Size = new System.Drawing.Size(63, 20);
            this.dateEditEndDate.StyleController = this.layoutControl1;
            this.dateEditEndDate.TabIndex = 8;
            // 
            // itemStatusUpdatedDate
            // 
            this.itemStatusUpdatedDate.Control = this.dateEditStatusUpdatedDate;
            this.itemStatusUpdatedDate.Location = new System.Drawing.Point(206, 168);
            this.itemStatusUpdatedDate.Name = "itemStatusUpdatedDate";
            this.itemStatusUpdatedDate.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemStatusUpdatedDate.Size = new System.Drawing.Size(196, 28);
            this.itemStatusUpdatedDate.TextSize = new System.Drawing.Size(115, 13);
            // 
            // dateEditStatusUpdatedDate
            // 
            this.controlIdExtender.SetControlId(this.dateEditStatusUpdatedDate, null);
            this.dateEditStatusUpdatedDate.EditValue = null;
            this.dateEditStatusUpdatedDate.Location = new System.Drawing.Point(347, 245);
            this.dateEditStatusUpdatedDate.Name = "dateEditStatusUpdatedDate";
            this.dateEditStatusUpdatedDate.Properties.DisplayFormat.FormatString = "g";
            this.dateEditStatusUpdatedDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEditStatusUpdatedDate.Properties.EditFormat.FormatString = "g";
            this.dateEditStatusUpdatedDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEditStatusUpdatedDate.Size = new System.Drawing.Size(63, 20);
            this.dateEditStatusUpdatedDate.StyleController = this.layoutControl1;
            this.dateEditStatusUpdatedDate.TabIndex = 13;
            // 
            // itemComment
            // 
            this.itemComment.Control = this.txtComment;
            this.itemComment.Location = new System.Drawing.Point(0, 196);
            this.itemComment.Name = "itemComment";
            this.itemComment.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemComment.Size = new System.Drawing.Size(402, 28);
            this.itemComment.TextSize = new System.Drawing.Size(115, 13);
            // 
            // txtComment
            // 
            this.controlIdExtender.SetControlId(this.txtComment, null);
            this.txtComment.Location = new System.Drawing.Point(141, 273);
            this.txtComment.Name = "txtComment";
            this.txtComment.Size = new System.Drawing.Size(269, 20);
            this.txtComment.StyleController = this.layoutControl1;
            this.txtComment.TabIndex = 14;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(426, 40);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(397, 375);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // OvertimeDetailsView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.controlIdExtender.SetControlId(this, null);
            this.Name = "OvertimeDetailsView";
            this.Size = new System.Drawing.Size(823, 435);
            this.Load += new System.EventHandler(this.GroupDetailControlLoad);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemToolbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDayDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDayDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDayDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemStatusUpdatedBy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatusUpdatedBy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemStartDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateStartDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateStartDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemWho)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWho.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCurrentCurrentAttendanceType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAttendanceType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemEndDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEndDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemStatusUpdatedDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditStatusUpdatedDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditStatusUpdatedDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemComment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlGroup groupGeneral;
        private DevExpress.XtraEditors.DateEdit dateEditDayDate;
        private DevExpress.XtraLayout.LayoutControlItem itemDayDate;
        private DevExpress.XtraEditors.TextEdit txtStatus;
        private DevExpress.XtraEditors.TextEdit txtWho;
        private DevExpress.XtraLayout.LayoutControlItem itemWho;
        private DevExpress.XtraLayout.LayoutControlItem itemStatus;
        private DevExpress.XtraEditors.TextEdit txtStatusUpdatedBy;
        private DevExpress.XtraLayout.LayoutControlItem itemStatusUpdatedBy;
        private DevExpress.XtraEditors.DateEdit dateEditStatusUpdatedDate;
        private DevExpress.XtraLayout.LayoutControlItem itemStatusUpdatedDate;
        private DevExpress.XtraEditors.DateEdit dateStartDate;
        private DevExpress.XtraLayout.LayoutControlItem itemStartDate;
        private DevExpress.XtraEditors.DateEdit dateEditEndDate;
        private DevExpress.XtraLayout.LayoutControlItem itemEndDate;
        private DevExpress.XtraEditors.TextEdit txtGroup;
        private DevExpress.XtraLayout.LayoutControlItem itemGroup;
        private DevExpress.XtraEditors.TextEdit txtAttendanceType;
        private DevExpress.XtraLayout.LayoutControlItem itemCurrentCurrentAttendanceType;
        private DevExpress.XtraEditors.TextEdit txtComment;
        private DevExpress.XtraLayout.LayoutControlItem itemComment;
    }
}
