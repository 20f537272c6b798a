namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    partial class CalendarDayTypeFixedTimeControl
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
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.timeEditTo = new DevExpress.XtraEditors.TimeEdit();
            this.timeEditFrom = new DevExpress.XtraEditors.TimeEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemFrom = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemTo = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.timeEditTo);
            this.layoutControl1.Controls.Add(this.timeEditFrom);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(2941, 128, 250, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(455, 55);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // timeEditTo
            // 
            this.timeEditTo.EditValue = new System.DateTime(2014, 2, 19, 0, 0, 0, 0);
            this.timeEditTo.Location = new System.Drawing.Point(235, 30);
            this.timeEditTo.MaximumSize = new System.Drawing.Size(76, 20);
            this.timeEditTo.Name = "timeEditTo";
            this.timeEditTo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.timeEditTo.Properties.Appearance.Options.UseFont = true;
            this.timeEditTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close)});
            this.timeEditTo.Properties.EditValueChangedDelay = 5000;
            this.timeEditTo.Properties.Mask.EditMask = "HH:mm";
            this.timeEditTo.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.timeEditTo.Size = new System.Drawing.Size(76, 20);
            this.timeEditTo.StyleController = this.layoutControl1;
            this.timeEditTo.TabIndex = 5;
            this.timeEditTo.Tag = "WorkTimeTo";
            // 
            // timeEditFrom
            // 
            this.timeEditFrom.EditValue = new System.DateTime(2014, 2, 19, 0, 0, 0, 0);
            this.timeEditFrom.Location = new System.Drawing.Point(235, 5);
            this.timeEditFrom.MaximumSize = new System.Drawing.Size(76, 20);
            this.timeEditFrom.Name = "timeEditFrom";
            this.timeEditFrom.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.timeEditFrom.Properties.Appearance.Options.UseFont = true;
            this.timeEditFrom.Properties.AutoHeight = false;
            this.timeEditFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close)});
            this.timeEditFrom.Properties.EditValueChangedDelay = 5000;
            this.timeEditFrom.Properties.Mask.EditMask = "HH:mm";
            this.timeEditFrom.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.timeEditFrom.Size = new System.Drawing.Size(76, 20);
            this.timeEditFrom.StyleController = this.layoutControl1;
            this.timeEditFrom.TabIndex = 4;
            this.timeEditFrom.Tag = "WorkTimeFrom";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "Root";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemFrom,
            this.itemTo,
            this.emptySpaceItem1});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroup1.Size = new System.Drawing.Size(455, 55);
            this.layoutControlGroup1.Text = "Root";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // itemFrom
            // 
            this.itemFrom.Control = this.timeEditFrom;
            this.itemFrom.ControlAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.itemFrom.CustomizationFormText = "itemFrom";
            this.itemFrom.FillControlToClientArea = false;
            this.itemFrom.Location = new System.Drawing.Point(0, 0);
            this.itemFrom.MaxSize = new System.Drawing.Size(0, 26);
            this.itemFrom.MinSize = new System.Drawing.Size(150, 26);
            this.itemFrom.Name = "itemFrom";
            this.itemFrom.Size = new System.Drawing.Size(311, 26);
            this.itemFrom.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemFrom.Text = "itemFrom";
            this.itemFrom.TextSize = new System.Drawing.Size(44, 13);
            // 
            // itemTo
            // 
            this.itemTo.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.itemTo.AppearanceItemCaption.Options.UseFont = true;
            this.itemTo.Control = this.timeEditTo;
            this.itemTo.ControlAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.itemTo.CustomizationFormText = "itemTo";
            this.itemTo.FillControlToClientArea = false;
            this.itemTo.Location = new System.Drawing.Point(0, 26);
            this.itemTo.MaxSize = new System.Drawing.Size(0, 25);
            this.itemTo.MinSize = new System.Drawing.Size(101, 25);
            this.itemTo.Name = "itemTo";
            this.itemTo.Size = new System.Drawing.Size(311, 25);
            this.itemTo.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemTo.Text = "itemTo";
            this.itemTo.TextSize = new System.Drawing.Size(44, 13);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(311, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(140, 51);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // CalendarDayTypeFixedTimeControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.Name = "CalendarDayTypeFixedTimeControl";
            this.Size = new System.Drawing.Size(455, 55);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.timeEditTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem itemFrom;
        private DevExpress.XtraLayout.LayoutControlItem itemTo;
        public DevExpress.XtraEditors.TimeEdit timeEditTo;
        public DevExpress.XtraEditors.TimeEdit timeEditFrom;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
    }
}
