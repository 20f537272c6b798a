namespace Dratara.Daldefen.Presentation.WindowsForms.Views.Standard.Employee.AlphaNumericAuthenticationFactor
{
    partial class AlphaNumericAuthenticationFactorAddView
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
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.txtRetypePinValue = new DevExpress.XtraEditors.TextEdit();
            this.txtPinValue = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutPin = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutRetypePin = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).BeginInit();
            this.layoutControlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtRetypePinValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPinValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutPin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutRetypePin)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.controlIdExtender.SetControlId(this.btnOK, null);
            this.btnOK.Location = new System.Drawing.Point(203, 2);
            // 
            // btnCancel
            // 
            this.controlIdExtender.SetControlId(this.btnCancel, null);
            this.btnCancel.Location = new System.Drawing.Point(293, 2);
            // 
            // layoutControlBase
            // 
            this.layoutControlBase.AllowCustomizationMenu = false;
            this.controlIdExtender.SetControlId(this.layoutControlBase, null);
            this.layoutControlBase.Location = new System.Drawing.Point(0, 99);
            this.layoutControlBase.Size = new System.Drawing.Size(381, 28);
            this.layoutControlBase.Controls.SetChildIndex(this.btnCancel, 0);
            this.layoutControlBase.Controls.SetChildIndex(this.btnOK, 0);
            // 
            // lblError
            // 
            this.lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblError.Appearance.ImageIndex = 0;
            this.lblError.Size = new System.Drawing.Size(381, 20);
            // 
            // layoutControl1
            // 
            this.controlIdExtender.SetControlId(this.layoutControl1, null);
            this.layoutControl1.Controls.Add(this.txtRetypePinValue);
            this.layoutControl1.Controls.Add(this.txtPinValue);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 20);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(381, 79);
            this.layoutControl1.TabIndex = 1;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // txtRetypePinValue
            // 
            this.controlIdExtender.SetControlId(this.txtRetypePinValue, "RePinNumber");
            this.txtRetypePinValue.Location = new System.Drawing.Point(71, 36);
            this.txtRetypePinValue.Name = "txtRetypePinValue";
            this.txtRetypePinValue.Properties.Mask.EditMask = "[0-9]{3,8}";
            this.txtRetypePinValue.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtRetypePinValue.Properties.Mask.ShowPlaceHolders = false;
            this.txtRetypePinValue.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtRetypePinValue.Properties.PasswordChar = '*';
            this.txtRetypePinValue.Size = new System.Drawing.Size(298, 20);
            this.txtRetypePinValue.StyleController = this.layoutControl1;
            this.txtRetypePinValue.TabIndex = 5;
            this.txtRetypePinValue.Tag = "RePinNumber";
            // 
            // txtPinValue
            // 
            this.controlIdExtender.SetControlId(this.txtPinValue, "PinNumber");
            this.txtPinValue.Location = new System.Drawing.Point(71, 12);
            this.txtPinValue.Name = "txtPinValue";
            this.txtPinValue.Properties.Mask.EditMask = "[0-9]{3,8}";
            this.txtPinValue.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtPinValue.Properties.Mask.ShowPlaceHolders = false;
            this.txtPinValue.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtPinValue.Properties.PasswordChar = '*';
            this.txtPinValue.Size = new System.Drawing.Size(298, 20);
            this.txtPinValue.StyleController = this.layoutControl1;
            this.txtPinValue.TabIndex = 4;
            this.txtPinValue.Tag = "PinNumber";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutPin,
            this.layoutRetypePin});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(381, 79);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutPin
            // 
            this.layoutPin.Control = this.txtPinValue;
            this.layoutPin.CustomizationFormText = "Pin:";
            this.layoutPin.Location = new System.Drawing.Point(0, 0);
            this.layoutPin.Name = "layoutPin";
            this.layoutPin.Size = new System.Drawing.Size(361, 24);
            this.layoutPin.Text = "Pin:";
            this.layoutPin.TextSize = new System.Drawing.Size(56, 13);
            // 
            // layoutRetypePin
            // 
            this.layoutRetypePin.Control = this.txtRetypePinValue;
            this.layoutRetypePin.CustomizationFormText = "Retype pin:";
            this.layoutRetypePin.Location = new System.Drawing.Point(0, 24);
            this.layoutRetypePin.Name = "layoutRetypePin";
            this.layoutRetypePin.Size = new System.Drawing.Size(361, 35);
            this.layoutRetypePin.Text = "Retype pin:";
            this.layoutRetypePin.TextSize = new System.Drawing.Size(56, 13);
            // 
            // AlphaNumericAuthenticationFactorAddView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Controls.Add(this.layoutControl1);
            this.Name = "AlphaNumericAuthenticationFactorAddView";
            this.Size = new System.Drawing.Size(381, 127);
            this.Controls.SetChildIndex(this.lblError, 0);
            this.Controls.SetChildIndex(this.layoutControlBase, 0);
            this.Controls.SetChildIndex(this.layoutControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).EndInit();
            this.layoutControlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtRetypePinValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPinValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutPin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutRetypePin)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.TextEdit txtRetypePinValue;
        private DevExpress.XtraEditors.TextEdit txtPinValue;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutPin;
        private DevExpress.XtraLayout.LayoutControlItem layoutRetypePin;

    }
}
