namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    partial class EmployeeCardFindView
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
            this.components = new System.ComponentModel.Container();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.panelEditControl = new System.Windows.Forms.Panel();
            this.card40BEditControl1 = new Dratara.Presentation.WindowsForms.Common.NumberFactorValueEditControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.GroupFactorValue = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).BeginInit();
            this.layoutControlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            this.panelEditControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GroupFactorValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.controlIdExtender.SetControlId(this.btnOK, null);
            this.btnOK.ImageOptions.Image = global::Dratara.Daldefen.Presentation.WindowsForms.Properties.Resources.active_16x16;
            this.btnOK.Location = new System.Drawing.Point(242, 2);
            // 
            // btnCancel
            // 
            this.controlIdExtender.SetControlId(this.btnCancel, null);
            this.btnCancel.ImageOptions.Image = global::Dratara.Daldefen.Presentation.WindowsForms.Properties.Resources.daldefen_abcence_remove_from_selected_16x16;
            this.btnCancel.Location = new System.Drawing.Point(332, 2);
            // 
            // layoutControlBase
            // 
            this.layoutControlBase.AllowCustomization = false;
            this.controlIdExtender.SetControlId(this.layoutControlBase, null);
            this.layoutControlBase.Location = new System.Drawing.Point(0, 141);
            this.layoutControlBase.Size = new System.Drawing.Size(420, 28);
            this.layoutControlBase.Controls.SetChildIndex(this.btnCancel, 0);
            this.layoutControlBase.Controls.SetChildIndex(this.btnOK, 0);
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
            this.lblError.Size = new System.Drawing.Size(420, 20);
            // 
            // layoutControl2
            // 
            this.controlIdExtender.SetControlId(this.layoutControl2, null);
            this.layoutControl2.Controls.Add(this.panelEditControl);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 20);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new System.Drawing.Size(420, 121);
            this.layoutControl2.TabIndex = 1;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // panelEditControl
            // 
            this.controlIdExtender.SetControlId(this.panelEditControl, null);
            this.panelEditControl.Controls.Add(this.card40BEditControl1);
            this.panelEditControl.Location = new System.Drawing.Point(7, 25);
            this.panelEditControl.Name = "panelEditControl";
            this.panelEditControl.Size = new System.Drawing.Size(406, 89);
            this.panelEditControl.TabIndex = 11;
            // 
            // card40BEditControl1
            // 
            this.card40BEditControl1.Caption = null;
            this.controlIdExtender.SetControlId(this.card40BEditControl1, null);
            this.card40BEditControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.card40BEditControl1.EventsHandler = null;
            this.card40BEditControl1.Identifier = null;
            this.card40BEditControl1.Image = null;
            this.card40BEditControl1.Index = 0;
            this.card40BEditControl1.InvalidNumberValueMessage = null;
            this.card40BEditControl1.IsTextEditHexValueReadOnly = true;
            this.card40BEditControl1.Location = new System.Drawing.Point(0, 0);
            this.card40BEditControl1.Margin = new System.Windows.Forms.Padding(0);
            this.card40BEditControl1.MinimumSize = new System.Drawing.Size(0, 85);
            this.card40BEditControl1.Name = "card40BEditControl1";
            this.card40BEditControl1.Padding = new System.Windows.Forms.Padding(2);
            this.card40BEditControl1.Size = new System.Drawing.Size(406, 89);
            this.card40BEditControl1.TabIndex = 0;
            this.card40BEditControl1.Value = "";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.GroupFactorValue});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(420, 121);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // GroupFactorValue
            // 
            this.GroupFactorValue.CustomizationFormText = "Factor value";
            this.GroupFactorValue.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.GroupFactorValue.Location = new System.Drawing.Point(0, 0);
            this.GroupFactorValue.Name = "GroupFactorValue";
            this.GroupFactorValue.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.GroupFactorValue.Size = new System.Drawing.Size(420, 121);
            this.GroupFactorValue.Text = "Factor value";
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.panelEditControl;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(410, 93);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // EmployeeCardFindView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Controls.Add(this.layoutControl2);
            this.Name = "EmployeeCardFindView";
            this.Size = new System.Drawing.Size(420, 169);
            this.Load += new System.EventHandler(this.EmployeeCardFindViewLoad);
            this.Controls.SetChildIndex(this.layoutControlBase, 0);
            this.Controls.SetChildIndex(this.lblError, 0);
            this.Controls.SetChildIndex(this.layoutControl2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).EndInit();
            this.layoutControlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            this.panelEditControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GroupFactorValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private System.Windows.Forms.Panel panelEditControl;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private Dratara.Presentation.WindowsForms.Common.NumberFactorValueEditControl card40BEditControl1;
        protected DevExpress.XtraLayout.LayoutControlGroup GroupFactorValue;
    }
}
