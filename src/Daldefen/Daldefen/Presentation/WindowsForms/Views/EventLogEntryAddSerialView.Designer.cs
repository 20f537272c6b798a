namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
	partial class EventLogEntryAddSerialView
	{
		private DevExpress.XtraLayout.LayoutControl layoutControl2;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem9;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
		private DevExpress.XtraLayout.LayoutControlGroup groupGeneral;
		private DevExpress.XtraEditors.LookUpEdit lueTerminals;
		private DevExpress.XtraEditors.LookUpEdit lueEventTypes;
		private DevExpress.XtraEditors.TimeEdit timeEditLoggedOn;
		private DevExpress.XtraEditors.DateEdit dateEditLoggedOn;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
		private DevExpress.XtraLayout.LayoutControlItem itemDate;
		private DevExpress.XtraLayout.LayoutControlItem itemTime;
		private DevExpress.XtraLayout.LayoutControlItem itemEventType;
		private DevExpress.XtraLayout.LayoutControlItem itemTerminal;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
		private DevExpress.XtraEditors.CheckedComboBoxEdit lueEmployees;
		private DevExpress.XtraLayout.LayoutControlItem itemEmployees;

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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EventLogEntryAddSerialView));
			layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
			this.lueTerminals = new DevExpress.XtraEditors.LookUpEdit();
			this.lueEventTypes = new DevExpress.XtraEditors.LookUpEdit();
			this.timeEditLoggedOn = new DevExpress.XtraEditors.TimeEdit();
			this.dateEditLoggedOn = new DevExpress.XtraEditors.DateEdit();
			layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
			groupGeneral = new DevExpress.XtraLayout.LayoutControlGroup();
			emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
			emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
			itemDate = new DevExpress.XtraLayout.LayoutControlItem();
			itemEventType = new DevExpress.XtraLayout.LayoutControlItem();
			itemTerminal = new DevExpress.XtraLayout.LayoutControlItem();
			emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
			itemTime = new DevExpress.XtraLayout.LayoutControlItem();
			emptySpaceItem9 = new DevExpress.XtraLayout.EmptySpaceItem();
			layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
			emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
			layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
			this.lueEmployees = new DevExpress.XtraEditors.CheckedComboBoxEdit();
			this.itemEmployees = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).BeginInit();
            this.layoutControlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueTerminals.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueEventTypes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditLoggedOn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditLoggedOn.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditLoggedOn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(groupGeneral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(itemDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(itemEventType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(itemTerminal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(itemTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueEmployees.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemEmployees)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.controlIdExtender.SetControlId(this.btnOK, null);
            this.btnOK.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnOK.ImageOptions.Image")));
            this.btnOK.Location = new System.Drawing.Point(272, 2);
            // 
            // btnCancel
            // 
            this.controlIdExtender.SetControlId(this.btnCancel, null);
            this.btnCancel.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnCancel.ImageOptions.Image")));
            this.btnCancel.Location = new System.Drawing.Point(362, 2);
            // 
            // layoutControlBase
            // 
            this.layoutControlBase.AllowCustomization = false;
            this.controlIdExtender.SetControlId(this.layoutControlBase, null);
            this.layoutControlBase.Location = new System.Drawing.Point(0, 225);
            this.layoutControlBase.Size = new System.Drawing.Size(450, 28);
            this.layoutControlBase.Controls.SetChildIndex(this.btnCancel, 0);
            this.layoutControlBase.Controls.SetChildIndex(this.btnOK, 0);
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
            this.lblError.Size = new System.Drawing.Size(450, 20);
            // 
            // layoutControl2
            // 
            this.controlIdExtender.SetControlId(this.layoutControl2, null);
            this.layoutControl2.Controls.Add(this.lueEmployees);
            this.layoutControl2.Controls.Add(this.lueTerminals);
            this.layoutControl2.Controls.Add(this.lueEventTypes);
            this.layoutControl2.Controls.Add(this.timeEditLoggedOn);
            this.layoutControl2.Controls.Add(this.dateEditLoggedOn);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 20);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = layoutControlGroup1;
            this.layoutControl2.Size = new System.Drawing.Size(450, 205);
            this.layoutControl2.TabIndex = 1;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // lueTerminals
            // 
            this.controlIdExtender.SetControlId(this.lueTerminals, null);
            this.lueTerminals.Location = new System.Drawing.Point(98, 146);
            this.lueTerminals.Name = "lueTerminals";
            this.lueTerminals.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueTerminals.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name")});
            this.lueTerminals.Properties.DisplayMember = "Name";
            this.lueTerminals.Properties.ShowHeader = false;
            this.lueTerminals.Properties.ValueMember = "ID";
            this.lueTerminals.Size = new System.Drawing.Size(336, 20);
            this.lueTerminals.StyleController = this.layoutControl2;
            this.lueTerminals.TabIndex = 9;
            this.lueTerminals.Tag = "Terminal";
            // 
            // lueEventTypes
            // 
            this.controlIdExtender.SetControlId(this.lueEventTypes, null);
            this.lueEventTypes.Location = new System.Drawing.Point(98, 118);
            this.lueEventTypes.Name = "lueEventTypes";
            this.lueEventTypes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueEventTypes.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CodeAndName", "CodeAndName")});
            this.lueEventTypes.Properties.DisplayMember = "CodeAndName";
            this.lueEventTypes.Properties.ShowHeader = false;
            this.lueEventTypes.Properties.ValueMember = "ID";
            this.lueEventTypes.Size = new System.Drawing.Size(336, 20);
            this.lueEventTypes.StyleController = this.layoutControl2;
            this.lueEventTypes.TabIndex = 8;
            this.lueEventTypes.Tag = "EventType";
            // 
            // timeEditLoggedOn
            // 
            this.controlIdExtender.SetControlId(this.timeEditLoggedOn, null);
            this.timeEditLoggedOn.EditValue = new System.DateTime(2014, 3, 6, 0, 0, 0, 0);
            this.timeEditLoggedOn.Location = new System.Drawing.Point(98, 62);
            this.timeEditLoggedOn.Name = "timeEditLoggedOn";
            this.timeEditLoggedOn.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeEditLoggedOn.Properties.EditValueChangedDelay = 5000;
            this.timeEditLoggedOn.Properties.Mask.EditMask = "t";
            this.timeEditLoggedOn.Size = new System.Drawing.Size(224, 20);
            this.timeEditLoggedOn.StyleController = this.layoutControl2;
            this.timeEditLoggedOn.TabIndex = 6;
            // 
            // dateEditLoggedOn
            // 
            this.controlIdExtender.SetControlId(this.dateEditLoggedOn, null);
            this.dateEditLoggedOn.EditValue = null;
            this.dateEditLoggedOn.Location = new System.Drawing.Point(98, 34);
            this.dateEditLoggedOn.Name = "dateEditLoggedOn";
            this.dateEditLoggedOn.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditLoggedOn.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditLoggedOn.Size = new System.Drawing.Size(224, 20);
            this.dateEditLoggedOn.StyleController = this.layoutControl2;
            this.dateEditLoggedOn.TabIndex = 5;
            this.dateEditLoggedOn.Tag = "LoggedOn";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            groupGeneral});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(450, 205);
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
            emptySpaceItem1,
            emptySpaceItem2,
            itemDate,
            itemEventType,
            itemTerminal,
            emptySpaceItem4,
            itemTime,
            this.itemEmployees});
            this.groupGeneral.Location = new System.Drawing.Point(0, 0);
            this.groupGeneral.Name = "groupGeneral";
            this.groupGeneral.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignLocal;
            this.groupGeneral.OptionsItemText.TextToControlDistance = 10;
            this.groupGeneral.Size = new System.Drawing.Size(450, 205);
            this.groupGeneral.Text = "General";
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 140);
            this.emptySpaceItem1.MaxSize = new System.Drawing.Size(0, 18);
            this.emptySpaceItem1.MinSize = new System.Drawing.Size(10, 18);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(112, 23);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(112, 140);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(314, 23);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // itemDate
            // 
            this.itemDate.Control = this.dateEditLoggedOn;
            this.itemDate.CustomizationFormText = "itemDate";
            this.itemDate.Location = new System.Drawing.Point(0, 0);
            this.itemDate.Name = "itemDate";
            this.itemDate.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDate.Size = new System.Drawing.Size(314, 28);
            this.itemDate.TextSize = new System.Drawing.Size(72, 13);
            // 
            // itemEventType
            // 
            this.itemEventType.Control = this.lueEventTypes;
            this.itemEventType.CustomizationFormText = "itemEventType";
            this.itemEventType.Location = new System.Drawing.Point(0, 84);
            this.itemEventType.Name = "itemEventType";
            this.itemEventType.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemEventType.Size = new System.Drawing.Size(426, 28);
            this.itemEventType.TextSize = new System.Drawing.Size(72, 13);
            // 
            // itemTerminal
            // 
            this.itemTerminal.Control = this.lueTerminals;
            this.itemTerminal.CustomizationFormText = "itemTerminal";
            this.itemTerminal.Location = new System.Drawing.Point(0, 112);
            this.itemTerminal.Name = "itemTerminal";
            this.itemTerminal.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemTerminal.Size = new System.Drawing.Size(426, 28);
            this.itemTerminal.TextSize = new System.Drawing.Size(72, 13);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.CustomizationFormText = "emptySpaceItem4";
            this.emptySpaceItem4.Location = new System.Drawing.Point(314, 0);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(112, 56);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // itemTime
            // 
            this.itemTime.Control = this.timeEditLoggedOn;
            this.itemTime.CustomizationFormText = "itemTime";
            this.itemTime.Location = new System.Drawing.Point(0, 28);
            this.itemTime.Name = "itemTime";
            this.itemTime.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemTime.Size = new System.Drawing.Size(314, 28);
            this.itemTime.TextSize = new System.Drawing.Size(72, 13);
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
            this.layoutControlItem11.CustomizationFormText = "EventLogEntry information reference:";
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(460, 24);
            this.layoutControlItem11.Text = "EventLogEntry information reference:";
            this.layoutControlItem11.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem11.TextSize = new System.Drawing.Size(160, 13);
            this.layoutControlItem11.TextToControlDistance = 5;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.layoutControlItem10.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem10.CustomizationFormText = "EventLogEntry external identifier:";
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(460, 24);
            this.layoutControlItem10.Text = "EventLogEntry external identifier:";
            this.layoutControlItem10.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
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
            this.layoutControlItem9.CustomizationFormText = "EventLogEntry information reference:";
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem9.Name = "layoutControlItem11";
            this.layoutControlItem9.Size = new System.Drawing.Size(460, 24);
            this.layoutControlItem9.Text = "EventLogEntry information reference:";
            this.layoutControlItem9.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem9.TextSize = new System.Drawing.Size(160, 13);
            this.layoutControlItem9.TextToControlDistance = 5;
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.layoutControlItem12.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem12.CustomizationFormText = "EventLogEntry external identifier:";
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem12.Name = "layoutControlItem10";
            this.layoutControlItem12.Size = new System.Drawing.Size(460, 24);
            this.layoutControlItem12.Text = "EventLogEntry external identifier:";
            this.layoutControlItem12.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem12.TextSize = new System.Drawing.Size(160, 13);
            this.layoutControlItem12.TextToControlDistance = 5;
            // 
            // lueEmployees
            // 
            this.controlIdExtender.SetControlId(this.lueEmployees, null);
            this.lueEmployees.Location = new System.Drawing.Point(98, 90);
            this.lueEmployees.Margin = new System.Windows.Forms.Padding(4);
            this.lueEmployees.Name = "lueEmployees";
            this.lueEmployees.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueEmployees.Size = new System.Drawing.Size(336, 20);
            this.lueEmployees.StyleController = this.layoutControl2;
            this.lueEmployees.TabIndex = 11;
            // 
            // itemEmployees
            // 
            this.itemEmployees.Control = this.lueEmployees;
            this.itemEmployees.Location = new System.Drawing.Point(0, 56);
            this.itemEmployees.Name = "itemEmployees";
            this.itemEmployees.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemEmployees.Size = new System.Drawing.Size(426, 28);
            this.itemEmployees.TextSize = new System.Drawing.Size(72, 13);
            // 
            // EventLogEntryAddSerialView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Controls.Add(this.layoutControl2);
            this.Name = "EventLogEntryAddSerialView";
            this.Size = new System.Drawing.Size(450, 253);
            this.Controls.SetChildIndex(this.layoutControlBase, 0);
            this.Controls.SetChildIndex(this.lblError, 0);
            this.Controls.SetChildIndex(this.layoutControl2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).EndInit();
            this.layoutControlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lueTerminals.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueEventTypes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditLoggedOn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditLoggedOn.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditLoggedOn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(groupGeneral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(itemDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(itemEventType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(itemTerminal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(itemTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueEmployees.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemEmployees)).EndInit();
            this.ResumeLayout(false);
        }

		#endregion
	}
}
