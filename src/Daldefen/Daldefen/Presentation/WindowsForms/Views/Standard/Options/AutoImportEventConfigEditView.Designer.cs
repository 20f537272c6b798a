namespace Dratara.Daldefen.Presentation.WindowsForms.Views.Standard.Options
{
    partial class AutoImportEventConfigEditView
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

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AutoImportEventConfigEditView));
            autoImportEventConfigCommonCtrl = new AutoImportEventConfigCommonCtrl();
            ((System.ComponentModel.ISupportInitialize)layoutControlBase).BeginInit();
            layoutControlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)errorProvider).BeginInit();
            SuspendLayout();
            // 
            // btnOK
            // 
            controlIdExtender.SetControlId(btnOK, "b27e85c5-6470-424f-83e8-81e56dba25f4");
            btnOK.Location = new System.Drawing.Point(518, 2);
            // 
            // btnCancel
            // 
            controlIdExtender.SetControlId(btnCancel, "8b71cd87-860f-44fe-8ff9-c5dacbdad9d2");
            btnCancel.Location = new System.Drawing.Point(608, 2);
            // 
            // layoutControlBase
            // 
            layoutControlBase.AllowCustomizationMenu = false;
            controlIdExtender.SetControlId(layoutControlBase, "35d44d4d-d783-4710-a8f4-b1bf35d69c46");
            layoutControlBase.Location = new System.Drawing.Point(0, 392);
            layoutControlBase.Size = new System.Drawing.Size(696, 28);
            layoutControlBase.Controls.SetChildIndex(btnCancel, 0);
            layoutControlBase.Controls.SetChildIndex(btnOK, 0);
            // 
            // lblError
            // 
            lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
            lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            lblError.Appearance.Image = (System.Drawing.Image)resources.GetObject("lblError.Appearance.Image");
            lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblError.Appearance.ImageIndex = 0;
            lblError.Size = new System.Drawing.Size(696, 20);
            // 
            // autoImportEventConfigCommonCtrl
            // 
            autoImportEventConfigCommonCtrl.ControlGroupAutoImportEventFromFileVisibility = true;
            controlIdExtender.SetControlId(autoImportEventConfigCommonCtrl, "536afc51-3a92-471b-bc94-33693a4bca8a");
            autoImportEventConfigCommonCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            autoImportEventConfigCommonCtrl.GroupAutomaticImportEventsFromExternalSourceVisibility = true;
            autoImportEventConfigCommonCtrl.ImportFile = "";
            autoImportEventConfigCommonCtrl.ImportOption = false;
            autoImportEventConfigCommonCtrl.ImportState = false;
            autoImportEventConfigCommonCtrl.ImportStateAutomaticImportDaldefenEventsFromExternalSource = false;
            autoImportEventConfigCommonCtrl.Location = new System.Drawing.Point(0, 20);
            autoImportEventConfigCommonCtrl.Name = "autoImportEventConfigCommonCtrl";
            autoImportEventConfigCommonCtrl.RunEvery = 0.5M;
            autoImportEventConfigCommonCtrl.Size = new System.Drawing.Size(696, 372);
            autoImportEventConfigCommonCtrl.TabIndex = 0;
            // 
            // AutoImportEventConfigEditView
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            controlIdExtender.SetControlId(this, "faf5c0a9-1032-4a49-aec0-50f199cfcea0");
            Controls.Add(autoImportEventConfigCommonCtrl);
            Name = "AutoImportEventConfigEditView";
            Size = new System.Drawing.Size(696, 420);
            Load += AutoImportEventConfigEditView_Load;
            Controls.SetChildIndex(lblError, 0);
            Controls.SetChildIndex(layoutControlBase, 0);
            Controls.SetChildIndex(autoImportEventConfigCommonCtrl, 0);
            ((System.ComponentModel.ISupportInitialize)layoutControlBase).EndInit();
            layoutControlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)errorProvider).EndInit();
            ResumeLayout(false);
        }
    }
}
