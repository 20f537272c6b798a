namespace Dratara.Daldefen.Presentation.WindowsForms
{
    partial class DaldefenCommandPermissionAssignedListView
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // DaldefenCommandPermissionAssignedListView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "DaldefenCommandPermissionAssignedListView";
            this.Size = new System.Drawing.Size(186, 150);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
