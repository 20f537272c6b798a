namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
  partial class EmployeeLeaveOptimisticConcurrencyView
  {
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Component Designer generated code

    private void InitializeComponent() {
      ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
      this.SuspendLayout();
      // 
      // lblError
      // 
      this.lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
      this.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
      this.lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblError.Size = new System.Drawing.Size(1096, 20);
      // 
      // EmployeeLeaveOptimisticConcurrencyView
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.controlIdExtender.SetControlId(this, null);
      this.Name = "EmployeeLeaveOptimisticConcurrencyView";
      this.Size = new System.Drawing.Size(1100, 338);
      ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
      this.ResumeLayout(false);
    }

    #endregion
  }
}
