namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    partial class CalendarDetailsView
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CalendarDetailsView));
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.groupGeneral = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemName = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemYear = new DevExpress.XtraLayout.LayoutControlItem();
            this.spinYear = new DevExpress.XtraEditors.SpinEdit();
            this.itemDescription = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtDescription = new DevExpress.XtraEditors.MemoEdit();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutIsContinuousCalendar = new DevExpress.XtraLayout.LayoutControlItem();
            this.chxIsContinuousCalendar = new DevExpress.XtraEditors.CheckEdit();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.spinNumberOfYears = new DevExpress.XtraEditors.SpinEdit();
            this.itemNumberOfYears = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemToolbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinYear.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutIsContinuousCalendar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxIsContinuousCalendar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinNumberOfYears.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemNumberOfYears)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.controlIdExtender.SetControlId(this.layoutControl1, null);
            this.layoutControl1.Controls.Add(this.chxIsContinuousCalendar);
            this.layoutControl1.Controls.Add(this.txtDescription);
            this.layoutControl1.Controls.Add(this.spinYear);
            this.layoutControl1.Controls.Add(this.txtName);
            this.layoutControl1.Controls.Add(this.spinNumberOfYears);
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(615, 109, 250, 350);
            this.layoutControl1.OptionsView.UseDefaultDragAndDropRendering = false;
            this.layoutControl1.Size = new System.Drawing.Size(823, 415);
            this.layoutControl1.Controls.SetChildIndex(this.spinNumberOfYears, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtName, 0);
            this.layoutControl1.Controls.SetChildIndex(this.spinYear, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtDescription, 0);
            this.layoutControl1.Controls.SetChildIndex(this.DetailControlToolbar, 0);
            this.layoutControl1.Controls.SetChildIndex(this.chxIsContinuousCalendar, 0);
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
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 311);
            this.emptySpaceItem1.Size = new System.Drawing.Size(420, 104);
            // 
            // DetailControlToolbar
            // 
            this.controlIdExtender.SetControlId(this.DetailControlToolbar, null);
            this.DetailControlToolbar.Size = new System.Drawing.Size(819, 27);
            // 
            // layoutControlItemToolbar
            // 
            this.layoutControlItemToolbar.Size = new System.Drawing.Size(823, 31);
            // 
            // lblError
            // 
            this.lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblError.Appearance.Image = (System.Drawing.Image)resources.GetObject("lblError.Appearance.Image");
            this.lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblError.Appearance.ImageIndex = 0;
            this.lblError.Appearance.Options.UseBackColor = true;
            this.lblError.Appearance.Options.UseForeColor = true;
            this.lblError.Appearance.Options.UseImage = true;
            this.lblError.Appearance.Options.UseImageAlign = true;
            this.lblError.Appearance.Options.UseImageIndex = true;
            this.lblError.Appearance.Options.UseImageList = true;
            this.lblError.Size = new System.Drawing.Size(823, 20);
            // 
            // txtName
            // 
            this.controlIdExtender.SetControlId(this.txtName, null);
            this.txtName.Location = new System.Drawing.Point(134, 68);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(270, 20);
            this.txtName.StyleController = this.layoutControl1;
            this.txtName.TabIndex = 5;
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.CustomizationFormText = "layoutControlGroup5";
            this.layoutControlGroup5.GroupBordersVisible = false;
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.groupGeneral});
            this.layoutControlGroup5.Location = new System.Drawing.Point(0, 31);
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup5.Size = new System.Drawing.Size(420, 280);
            // 
            // groupGeneral
            // 
            this.groupGeneral.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupGeneral.AppearanceGroup.ForeColor = System.Drawing.Color.White;
            this.groupGeneral.AppearanceGroup.Options.UseFont = true;
            this.groupGeneral.AppearanceGroup.Options.UseForeColor = true;
            this.groupGeneral.CustomizationFormText = "General";
            this.groupGeneral.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemName,
            this.itemYear,
            this.itemDescription,
            this.layoutIsContinuousCalendar,
            this.itemNumberOfYears,
            this.emptySpaceItem3});
            this.groupGeneral.Location = new System.Drawing.Point(0, 0);
            this.groupGeneral.Name = "groupGeneral";
            this.groupGeneral.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignLocal;
            this.groupGeneral.OptionsItemText.TextToControlDistance = 10;
            this.groupGeneral.Size = new System.Drawing.Size(420, 280);
            this.groupGeneral.Text = "General";
            // 
            // itemName
            // 
            this.itemName.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.itemName.AppearanceItemCaption.Options.UseFont = true;
            this.itemName.Control = this.txtName;
            this.itemName.CustomizationFormText = "itemName";
            this.itemName.Location = new System.Drawing.Point(0, 0);
            this.itemName.MaxSize = new System.Drawing.Size(396, 28);
            this.itemName.MinSize = new System.Drawing.Size(396, 28);
            this.itemName.Name = "itemName";
            this.itemName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemName.Size = new System.Drawing.Size(396, 28);
            this.itemName.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemName.TextSize = new System.Drawing.Size(108, 13);
            // 
            // itemYear
            // 
            this.itemYear.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.itemYear.AppearanceItemCaption.Options.UseFont = true;
            this.itemYear.Control = this.spinYear;
            this.itemYear.CustomizationFormText = "itemYear";
            this.itemYear.Location = new System.Drawing.Point(0, 28);
            this.itemYear.Name = "itemYear";
            this.itemYear.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemYear.Size = new System.Drawing.Size(176, 28);
            this.itemYear.TextSize = new System.Drawing.Size(108, 13);
            // 
            // spinYear
            // 
            this.controlIdExtender.SetControlId(this.spinYear, null);
            this.spinYear.EditValue = new decimal(new int[] {
            1970,
            0,
            0,
            0});
            this.spinYear.Location = new System.Drawing.Point(134, 96);
            this.spinYear.MaximumSize = new System.Drawing.Size(50, 0);
            this.spinYear.MinimumSize = new System.Drawing.Size(40, 0);
            this.spinYear.Name = "spinYear";
            this.spinYear.Properties.Mask.EditMask = "\\d+";
            this.spinYear.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.spinYear.Properties.MaxLength = 4;
            this.spinYear.Properties.MaxValue = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.spinYear.Properties.MinValue = new decimal(new int[] {
            1970,
            0,
            0,
            0});
            this.spinYear.Size = new System.Drawing.Size(50, 20);
            this.spinYear.StyleController = this.layoutControl1;
            this.spinYear.TabIndex = 6;
            // 
            // itemDescription
            // 
            this.itemDescription.Control = this.txtDescription;
            this.itemDescription.CustomizationFormText = "itemDescription";
            this.itemDescription.Location = new System.Drawing.Point(0, 112);
            this.itemDescription.MaxSize = new System.Drawing.Size(0, 123);
            this.itemDescription.MinSize = new System.Drawing.Size(101, 123);
            this.itemDescription.Name = "itemDescription";
            this.itemDescription.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDescription.Size = new System.Drawing.Size(396, 123);
            this.itemDescription.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemDescription.TextSize = new System.Drawing.Size(108, 13);
            // 
            // txtDescription
            // 
            this.controlIdExtender.SetControlId(this.txtDescription, null);
            this.txtDescription.Location = new System.Drawing.Point(134, 180);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(270, 115);
            this.txtDescription.StyleController = this.layoutControl1;
            this.txtDescription.TabIndex = 7;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(176, 28);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(220, 56);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutIsContinuousCalendar
            // 
            this.layoutIsContinuousCalendar.Control = this.chxIsContinuousCalendar;
            this.layoutIsContinuousCalendar.CustomizationFormText = "Is continuous calendar";
            this.layoutIsContinuousCalendar.Location = new System.Drawing.Point(0, 84);
            this.layoutIsContinuousCalendar.Name = "layoutIsContinuousCalendar";
            this.layoutIsContinuousCalendar.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutIsContinuousCalendar.Size = new System.Drawing.Size(396, 28);
            this.layoutIsContinuousCalendar.Text = "Is continuous calendar";
            this.layoutIsContinuousCalendar.TextSize = new System.Drawing.Size(108, 13);
            this.layoutIsContinuousCalendar.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // chxIsContinuousCalendar
            // 
            this.controlIdExtender.SetControlId(this.chxIsContinuousCalendar, null);
            this.chxIsContinuousCalendar.Location = new System.Drawing.Point(134, 152);
            this.chxIsContinuousCalendar.Name = "chxIsContinuousCalendar";
            this.chxIsContinuousCalendar.Properties.Caption = "";
            this.chxIsContinuousCalendar.Size = new System.Drawing.Size(270, 20);
            this.chxIsContinuousCalendar.StyleController = this.layoutControl1;
            this.chxIsContinuousCalendar.TabIndex = 8;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(420, 31);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(403, 384);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // spinNumberOfYears
            // 
            this.controlIdExtender.SetControlId(this.spinNumberOfYears, null);
            this.spinNumberOfYears.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinNumberOfYears.Location = new System.Drawing.Point(134, 124);
            this.spinNumberOfYears.Name = "spinNumberOfYears";
            this.spinNumberOfYears.Properties.Mask.EditMask = "\\d+";
            this.spinNumberOfYears.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.spinNumberOfYears.Properties.MaxValue = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.spinNumberOfYears.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinNumberOfYears.Size = new System.Drawing.Size(50, 20);
            this.spinNumberOfYears.StyleController = this.layoutControl1;
            this.spinNumberOfYears.TabIndex = 20;
            // 
            // itemNumberOfYears
            // 
            this.itemNumberOfYears.Control = this.spinNumberOfYears;
            this.itemNumberOfYears.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.itemNumberOfYears.CustomizationFormText = "itemNumberOfYears";
            this.itemNumberOfYears.Location = new System.Drawing.Point(0, 56);
            this.itemNumberOfYears.Name = "itemNumberOfYears";
            this.itemNumberOfYears.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemNumberOfYears.Size = new System.Drawing.Size(176, 28);
            this.itemNumberOfYears.Text = "itemNumberOfYears";
            this.itemNumberOfYears.TextSize = new System.Drawing.Size(108, 13);
            // 
            // CalendarDetailsView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.controlIdExtender.SetControlId(this, null);
            this.Name = "CalendarDetailsView";
            this.Size = new System.Drawing.Size(823, 435);
            this.Load += new System.EventHandler(this.GroupDetailControlLoad);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemToolbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinYear.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutIsContinuousCalendar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxIsContinuousCalendar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinNumberOfYears.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemNumberOfYears)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraLayout.LayoutControlItem itemName;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlGroup groupGeneral;
        private DevExpress.XtraEditors.MemoEdit txtDescription;
        private DevExpress.XtraEditors.SpinEdit spinYear;
        private DevExpress.XtraLayout.LayoutControlItem itemYear;
        private DevExpress.XtraLayout.LayoutControlItem itemDescription;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraEditors.CheckEdit chxIsContinuousCalendar;
        private DevExpress.XtraLayout.LayoutControlItem layoutIsContinuousCalendar;
        private DevExpress.XtraEditors.SpinEdit spinNumberOfYears;
        private DevExpress.XtraLayout.LayoutControlItem itemNumberOfYears;
    }
}
