namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    partial class EventTypeDetailsView
    {
        /// <summary> 
        /// Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

		#region Windows Form Designer generated code

		/// <summary>
		/// Método necesario para admitir el Diseñador. No se puede modificar
		/// el contenido de este método con el editor de código.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EventTypeDetailsView));
			this.txtName = new DevExpress.XtraEditors.TextEdit();
			this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.groupGeneral = new DevExpress.XtraLayout.LayoutControlGroup();
			this.itemName = new DevExpress.XtraLayout.LayoutControlItem();
			this.itemCode = new DevExpress.XtraLayout.LayoutControlItem();
			this.spinCode = new DevExpress.XtraEditors.SpinEdit();
			this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.itemNoStandardInput = new DevExpress.XtraLayout.LayoutControlItem();
			this.chxNoStandardInput = new DevExpress.XtraEditors.CheckEdit();
			this.itemNoStandardOutput = new DevExpress.XtraLayout.LayoutControlItem();
			this.chxNoStandardOutput = new DevExpress.XtraEditors.CheckEdit();
			this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.checkShowInWebApp = new DevExpress.XtraEditors.CheckEdit();
			this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
			this.layoutControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemToolbar)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.itemName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.itemCode)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spinCode.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.itemNoStandardInput)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chxNoStandardInput.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.itemNoStandardOutput)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chxNoStandardOutput.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkShowInWebApp.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
			this.SuspendLayout();
			// 
			// layoutControl1
			// 
			this.layoutControl1.AllowCustomization = false;
			this.controlIdExtender.SetControlId(this.layoutControl1, null);
			this.layoutControl1.Controls.Add(this.checkShowInWebApp);
			this.layoutControl1.Controls.Add(this.chxNoStandardOutput);
			this.layoutControl1.Controls.Add(this.chxNoStandardInput);
			this.layoutControl1.Controls.Add(this.spinCode);
			this.layoutControl1.Controls.Add(this.txtName);
			this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(615, 109, 250, 350);
			this.layoutControl1.OptionsView.UseDefaultDragAndDropRendering = false;
			this.layoutControl1.Size = new System.Drawing.Size(823, 415);
			this.layoutControl1.Controls.SetChildIndex(this.txtName, 0);
			this.layoutControl1.Controls.SetChildIndex(this.spinCode, 0);
			this.layoutControl1.Controls.SetChildIndex(this.DetailControlToolbar, 0);
			this.layoutControl1.Controls.SetChildIndex(this.chxNoStandardInput, 0);
			this.layoutControl1.Controls.SetChildIndex(this.chxNoStandardOutput, 0);
			this.layoutControl1.Controls.SetChildIndex(this.checkShowInWebApp, 0);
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
			this.emptySpaceItem1.Location = new System.Drawing.Point(0, 265);
			this.emptySpaceItem1.Size = new System.Drawing.Size(400, 150);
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
			// txtName
			// 
			this.controlIdExtender.SetControlId(this.txtName, null);
			this.txtName.Location = new System.Drawing.Point(84, 96);
			this.txtName.Name = "txtName";
			this.txtName.Size = new System.Drawing.Size(300, 20);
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
			this.layoutControlGroup5.Size = new System.Drawing.Size(400, 234);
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
            this.itemCode,
            this.emptySpaceItem3,
            this.emptySpaceItem4,
            this.itemNoStandardInput,
            this.itemNoStandardOutput,
            this.layoutControlItem1});
			this.groupGeneral.Location = new System.Drawing.Point(0, 0);
			this.groupGeneral.Name = "groupGeneral";
			this.groupGeneral.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignLocal;
			this.groupGeneral.OptionsItemText.TextToControlDistance = 10;
			this.groupGeneral.Size = new System.Drawing.Size(400, 234);
			this.groupGeneral.Text = "General";
			// 
			// itemName
			// 
			this.itemName.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.itemName.AppearanceItemCaption.Options.UseFont = true;
			this.itemName.Control = this.txtName;
			this.itemName.CustomizationFormText = "itemName";
			this.itemName.Location = new System.Drawing.Point(0, 28);
			this.itemName.MaxSize = new System.Drawing.Size(376, 28);
			this.itemName.MinSize = new System.Drawing.Size(376, 28);
			this.itemName.Name = "itemName";
			this.itemName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.itemName.Size = new System.Drawing.Size(376, 28);
			this.itemName.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.itemName.TextSize = new System.Drawing.Size(58, 13);
			// 
			// itemCode
			// 
			this.itemCode.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.itemCode.AppearanceItemCaption.Options.UseFont = true;
			this.itemCode.Control = this.spinCode;
			this.itemCode.CustomizationFormText = "itemCode";
			this.itemCode.Location = new System.Drawing.Point(0, 0);
			this.itemCode.Name = "itemCode";
			this.itemCode.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.itemCode.Size = new System.Drawing.Size(198, 28);
			this.itemCode.TextSize = new System.Drawing.Size(58, 13);
			// 
			// spinCode
			// 
			this.controlIdExtender.SetControlId(this.spinCode, null);
			this.spinCode.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.spinCode.Location = new System.Drawing.Point(84, 68);
			this.spinCode.Name = "spinCode";
			this.spinCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.spinCode.Properties.IsFloatValue = false;
			this.spinCode.Properties.Mask.EditMask = "N00";
			this.spinCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.spinCode.Size = new System.Drawing.Size(122, 20);
			this.spinCode.StyleController = this.layoutControl1;
			this.spinCode.TabIndex = 6;
			// 
			// emptySpaceItem3
			// 
			this.emptySpaceItem3.AllowHotTrack = false;
			this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
			this.emptySpaceItem3.Location = new System.Drawing.Point(198, 0);
			this.emptySpaceItem3.Name = "emptySpaceItem3";
			this.emptySpaceItem3.Size = new System.Drawing.Size(178, 28);
			this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
			// 
			// emptySpaceItem4
			// 
			this.emptySpaceItem4.AllowHotTrack = false;
			this.emptySpaceItem4.CustomizationFormText = "emptySpaceItem4";
			this.emptySpaceItem4.Location = new System.Drawing.Point(0, 136);
			this.emptySpaceItem4.Name = "emptySpaceItem4";
			this.emptySpaceItem4.Size = new System.Drawing.Size(376, 53);
			this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
			// 
			// itemNoStandardInput
			// 
			this.itemNoStandardInput.Control = this.chxNoStandardInput;
			this.itemNoStandardInput.CustomizationFormText = "itemNoStandardInput";
			this.itemNoStandardInput.Location = new System.Drawing.Point(0, 56);
			this.itemNoStandardInput.Name = "itemNoStandardInput";
			this.itemNoStandardInput.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.itemNoStandardInput.Size = new System.Drawing.Size(376, 28);
			this.itemNoStandardInput.TextSize = new System.Drawing.Size(0, 0);
			this.itemNoStandardInput.TextVisible = false;
			// 
			// chxNoStandardInput
			// 
			this.controlIdExtender.SetControlId(this.chxNoStandardInput, null);
			this.chxNoStandardInput.Location = new System.Drawing.Point(16, 124);
			this.chxNoStandardInput.Name = "chxNoStandardInput";
			this.chxNoStandardInput.Properties.Caption = "chxNoStandardInput";
			this.chxNoStandardInput.Properties.RadioGroupIndex = 1;
			this.chxNoStandardInput.Size = new System.Drawing.Size(368, 20);
			this.chxNoStandardInput.StyleController = this.layoutControl1;
			this.chxNoStandardInput.TabIndex = 8;
			this.chxNoStandardInput.TabStop = false;
			// 
			// itemNoStandardOutput
			// 
			this.itemNoStandardOutput.Control = this.chxNoStandardOutput;
			this.itemNoStandardOutput.CustomizationFormText = "itemNoStandardOutput";
			this.itemNoStandardOutput.Location = new System.Drawing.Point(0, 84);
			this.itemNoStandardOutput.Name = "itemNoStandardOutput";
			this.itemNoStandardOutput.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.itemNoStandardOutput.Size = new System.Drawing.Size(376, 28);
			this.itemNoStandardOutput.TextSize = new System.Drawing.Size(0, 0);
			this.itemNoStandardOutput.TextVisible = false;
			// 
			// chxNoStandardOutput
			// 
			this.controlIdExtender.SetControlId(this.chxNoStandardOutput, null);
			this.chxNoStandardOutput.Location = new System.Drawing.Point(16, 152);
			this.chxNoStandardOutput.Name = "chxNoStandardOutput";
			this.chxNoStandardOutput.Properties.Caption = "chxNoStandardOutput";
			this.chxNoStandardOutput.Properties.RadioGroupIndex = 1;
			this.chxNoStandardOutput.Size = new System.Drawing.Size(368, 20);
			this.chxNoStandardOutput.StyleController = this.layoutControl1;
			this.chxNoStandardOutput.TabIndex = 9;
			this.chxNoStandardOutput.TabStop = false;
			// 
			// emptySpaceItem2
			// 
			this.emptySpaceItem2.AllowHotTrack = false;
			this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
			this.emptySpaceItem2.Location = new System.Drawing.Point(400, 31);
			this.emptySpaceItem2.Name = "emptySpaceItem2";
			this.emptySpaceItem2.Size = new System.Drawing.Size(423, 384);
			this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
			// 
			// checkShowInWebApp
			// 
			this.controlIdExtender.SetControlId(this.checkShowInWebApp, null);
			this.checkShowInWebApp.Location = new System.Drawing.Point(14, 178);
			this.checkShowInWebApp.Name = "checkShowInWebApp";
			this.checkShowInWebApp.Properties.Caption = "checkShowInWebApp";
			this.checkShowInWebApp.Properties.RadioGroupIndex = -1;
			this.checkShowInWebApp.Size = new System.Drawing.Size(372, 20);
			this.checkShowInWebApp.StyleController = this.layoutControl1;
			this.checkShowInWebApp.TabIndex = 10;
			this.checkShowInWebApp.TabStop = false;
			// 
			// layoutControlItem1
			// 
			this.layoutControlItem1.Control = this.checkShowInWebApp;
			this.layoutControlItem1.Location = new System.Drawing.Point(0, 112);
			this.layoutControlItem1.Name = "layoutControlItem1";
			this.layoutControlItem1.Size = new System.Drawing.Size(376, 24);
			this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem1.TextVisible = false;
			// 
			// EventTypeDetailsView
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.controlIdExtender.SetControlId(this, null);
			this.Name = "EventTypeDetailsView";
			this.Size = new System.Drawing.Size(823, 435);
			this.Load += new System.EventHandler(this.EventTypeDetailControlLoad);
			((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
			this.layoutControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemToolbar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.itemName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.itemCode)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spinCode.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.itemNoStandardInput)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chxNoStandardInput.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.itemNoStandardOutput)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chxNoStandardOutput.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkShowInWebApp.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraLayout.LayoutControlItem itemName;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlGroup groupGeneral;
        private DevExpress.XtraEditors.SpinEdit spinCode;
        private DevExpress.XtraLayout.LayoutControlItem itemCode;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
		private DevExpress.XtraEditors.CheckEdit chxNoStandardOutput;
		private DevExpress.XtraEditors.CheckEdit chxNoStandardInput;
		private DevExpress.XtraLayout.LayoutControlItem itemNoStandardInput;
		private DevExpress.XtraLayout.LayoutControlItem itemNoStandardOutput;
		private DevExpress.XtraEditors.CheckEdit checkShowInWebApp;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
	}
}
