namespace Dratara.Daldefen.Presentation.WindowsForms.Views.Standard.CalendarDayType
{
    public partial class CalendarDayTypeDefinitionBoundaryControl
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
			this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
			this.lueDefToOutputTolerance = new DevExpress.XtraEditors.LookUpEdit();
			this.lueDefToInputTolerance = new DevExpress.XtraEditors.LookUpEdit();
			this.timeEditDefTo = new DevExpress.XtraEditors.TimeEdit();
			this.timeEditDefFrom = new DevExpress.XtraEditors.TimeEdit();
			this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.itemDefFrom = new DevExpress.XtraLayout.LayoutControlItem();
			this.itemDefFromParam = new DevExpress.XtraLayout.LayoutControlItem();
			this.itemDefTo = new DevExpress.XtraLayout.LayoutControlItem();
			this.itemDefToParam = new DevExpress.XtraLayout.LayoutControlItem();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
			this.layoutControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.lueDefToOutputTolerance.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lueDefToInputTolerance.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.timeEditDefTo.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.timeEditDefFrom.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.itemDefFrom)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.itemDefFromParam)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.itemDefTo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.itemDefToParam)).BeginInit();
			this.SuspendLayout();
			// 
			// layoutControl1
			// 
			this.layoutControl1.Controls.Add(this.lueDefToOutputTolerance);
			this.layoutControl1.Controls.Add(this.lueDefToInputTolerance);
			this.layoutControl1.Controls.Add(this.timeEditDefTo);
			this.layoutControl1.Controls.Add(this.timeEditDefFrom);
			this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.layoutControl1.Location = new System.Drawing.Point(0, 0);
			this.layoutControl1.Name = "layoutControl1";
			this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(2898, 121, 250, 350);
			this.layoutControl1.Root = this.layoutControlGroup1;
			this.layoutControl1.Size = new System.Drawing.Size(455, 54);
			this.layoutControl1.TabIndex = 0;
			this.layoutControl1.Text = "layoutControl1";
			// 
			// lueDefToOutputTolerance
			// 
			this.lueDefToOutputTolerance.Location = new System.Drawing.Point(317, 28);
			this.lueDefToOutputTolerance.Name = "lueDefToOutputTolerance";
			this.lueDefToOutputTolerance.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.lueDefToOutputTolerance.Size = new System.Drawing.Size(134, 20);
			this.lueDefToOutputTolerance.StyleController = this.layoutControl1;
			this.lueDefToOutputTolerance.TabIndex = 10;
			// 
			// lueDefToInputTolerance
			// 
			this.lueDefToInputTolerance.Location = new System.Drawing.Point(317, 4);
			this.lueDefToInputTolerance.Name = "lueDefToInputTolerance";
			this.lueDefToInputTolerance.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.lueDefToInputTolerance.Size = new System.Drawing.Size(134, 20);
			this.lueDefToInputTolerance.StyleController = this.layoutControl1;
			this.lueDefToInputTolerance.TabIndex = 9;
			// 
			// timeEditDefTo
			// 
			this.timeEditDefTo.EditValue = new System.DateTime(2014, 10, 1, 0, 0, 0, 0);
			this.timeEditDefTo.Location = new System.Drawing.Point(237, 28);
			this.timeEditDefTo.MaximumSize = new System.Drawing.Size(76, 0);
			this.timeEditDefTo.Name = "timeEditDefTo";
			this.timeEditDefTo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.timeEditDefTo.Properties.Appearance.Options.UseFont = true;
			this.timeEditDefTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.timeEditDefTo.Properties.EditValueChangedDelay = 5000;
			this.timeEditDefTo.Properties.Mask.EditMask = "HH:mm";
			this.timeEditDefTo.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.timeEditDefTo.Size = new System.Drawing.Size(76, 20);
			this.timeEditDefTo.StyleController = this.layoutControl1;
			this.timeEditDefTo.TabIndex = 5;
			this.timeEditDefTo.Tag = "DefTo";
			// 
			// timeEditDefFrom
			// 
			this.timeEditDefFrom.EditValue = new System.DateTime(2014, 10, 1, 0, 0, 0, 0);
			this.timeEditDefFrom.Location = new System.Drawing.Point(237, 4);
			this.timeEditDefFrom.MaximumSize = new System.Drawing.Size(76, 0);
			this.timeEditDefFrom.Name = "timeEditDefFrom";
			this.timeEditDefFrom.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.timeEditDefFrom.Properties.Appearance.Options.UseFont = true;
			this.timeEditDefFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.timeEditDefFrom.Properties.EditValueChangedDelay = 5000;
			this.timeEditDefFrom.Properties.Mask.EditMask = "HH:mm";
			this.timeEditDefFrom.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.timeEditDefFrom.Size = new System.Drawing.Size(76, 20);
			this.timeEditDefFrom.StyleController = this.layoutControl1;
			this.timeEditDefFrom.TabIndex = 4;
			this.timeEditDefFrom.Tag = "DefFrom";
			// 
			// layoutControlGroup1
			// 
			this.layoutControlGroup1.CustomizationFormText = "Root";
			this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.layoutControlGroup1.GroupBordersVisible = false;
			this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.itemDefFrom,
			this.itemDefFromParam,
			this.itemDefTo,
			this.itemDefToParam});
			this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
			this.layoutControlGroup1.Name = "Root";
			this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
			this.layoutControlGroup1.Size = new System.Drawing.Size(455, 54);
			this.layoutControlGroup1.Text = "Root";
			this.layoutControlGroup1.TextVisible = false;
			// 
			// itemDefFrom
			// 
			this.itemDefFrom.Control = this.timeEditDefFrom;
			this.itemDefFrom.ControlAlignment = System.Drawing.ContentAlignment.MiddleRight;
			this.itemDefFrom.CustomizationFormText = "itemDefFrom";
			this.itemDefFrom.Location = new System.Drawing.Point(0, 0);
			this.itemDefFrom.Name = "itemDefFrom";
			this.itemDefFrom.Size = new System.Drawing.Size(313, 24);
			this.itemDefFrom.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.itemDefFrom.Text = "itemDefFrom";
			this.itemDefFrom.TextSize = new System.Drawing.Size(61, 13);
			// 
			// itemDefFromParam
			// 
			this.itemDefFromParam.Control = this.lueDefToInputTolerance;
			this.itemDefFromParam.CustomizationFormText = "itemDefFromParam";
			this.itemDefFromParam.Location = new System.Drawing.Point(313, 0);
			this.itemDefFromParam.Name = "itemDefFromParam";
			this.itemDefFromParam.Size = new System.Drawing.Size(138, 24);
			this.itemDefFromParam.Text = "itemDefFromParam";
			this.itemDefFromParam.TextSize = new System.Drawing.Size(0, 0);
			this.itemDefFromParam.TextToControlDistance = 0;
			this.itemDefFromParam.TextVisible = false;
			// 
			// itemDefTo
			// 
			this.itemDefTo.Control = this.timeEditDefTo;
			this.itemDefTo.ControlAlignment = System.Drawing.ContentAlignment.MiddleRight;
			this.itemDefTo.CustomizationFormText = "itemDefTo";
			this.itemDefTo.Location = new System.Drawing.Point(0, 24);
			this.itemDefTo.Name = "itemDefTo";
			this.itemDefTo.Size = new System.Drawing.Size(313, 26);
			this.itemDefTo.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.itemDefTo.Text = "itemDefTo";
			this.itemDefTo.TextSize = new System.Drawing.Size(61, 13);
			// 
			// itemDefToParam
			// 
			this.itemDefToParam.Control = this.lueDefToOutputTolerance;
			this.itemDefToParam.CustomizationFormText = "itemDefToParam";
			this.itemDefToParam.Location = new System.Drawing.Point(313, 24);
			this.itemDefToParam.Name = "itemDefToParam";
			this.itemDefToParam.Size = new System.Drawing.Size(138, 26);
			this.itemDefToParam.Text = "itemDefToParam";
			this.itemDefToParam.TextSize = new System.Drawing.Size(0, 0);
			this.itemDefToParam.TextToControlDistance = 0;
			this.itemDefToParam.TextVisible = false;
			// 
			// CalendarDayTypeDefinitionBoundaryControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.layoutControl1);
			this.Name = "CalendarDayTypeDefinitionBoundaryControl";
			this.Size = new System.Drawing.Size(455, 54);
			((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
			this.layoutControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.lueDefToOutputTolerance.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lueDefToInputTolerance.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.timeEditDefTo.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.timeEditDefFrom.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.itemDefFrom)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.itemDefFromParam)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.itemDefTo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.itemDefToParam)).EndInit();
			this.ResumeLayout(false);
			
        }
		
        #endregion
		
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem itemDefFrom;
        private DevExpress.XtraLayout.LayoutControlItem itemDefTo;
		public DevExpress.XtraEditors.TimeEdit timeEditDefTo;
		public DevExpress.XtraEditors.TimeEdit timeEditDefFrom;
		public DevExpress.XtraEditors.LookUpEdit lueDefToOutputTolerance;
		public DevExpress.XtraEditors.LookUpEdit lueDefToInputTolerance;
        private DevExpress.XtraLayout.LayoutControlItem itemDefFromParam;
        private DevExpress.XtraLayout.LayoutControlItem itemDefToParam;
		
    }
	
}
