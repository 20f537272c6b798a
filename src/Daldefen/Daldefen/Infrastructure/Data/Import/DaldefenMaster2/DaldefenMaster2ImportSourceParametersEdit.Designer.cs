namespace Dratara.Daldefen.Infrastructure.Data.Import.DaldefenMaster2
{
    partial class DaldefenMaster2ImportSourceParametersEdit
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
            this.radioGroupImportOptions = new DevExpress.XtraEditors.RadioGroup();
            this.txtDbFilePassword = new DevExpress.XtraEditors.TextEdit();
            this.txtDbFilePath = new DevExpress.XtraEditors.ButtonEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemDbFilePath = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemDbFilePassword = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupImportOptions.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDbFilePassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDbFilePath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDbFilePath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDbFilePassword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.radioGroupImportOptions);
            this.layoutControl1.Controls.Add(this.txtDbFilePassword);
            this.layoutControl1.Controls.Add(this.txtDbFilePath);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(428, 220);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // radioGroupImportOptions
            // 
            this.radioGroupImportOptions.EditValue = 0;
            this.radioGroupImportOptions.Location = new System.Drawing.Point(4, 76);
            this.radioGroupImportOptions.Name = "radioGroupImportOptions";
            this.radioGroupImportOptions.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Zastąp duplikaty importowanymi elementami"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Nie importuj elementów, które są duplikatami")});
            this.radioGroupImportOptions.Size = new System.Drawing.Size(420, 44);
            this.radioGroupImportOptions.StyleController = this.layoutControl1;
            this.radioGroupImportOptions.TabIndex = 6;
            // 
            // txtDbFilePassword
            // 
            this.txtDbFilePassword.Location = new System.Drawing.Point(102, 32);
            this.txtDbFilePassword.Name = "txtDbFilePassword";
            this.txtDbFilePassword.Properties.UseSystemPasswordChar = true;
            this.txtDbFilePassword.Size = new System.Drawing.Size(322, 20);
            this.txtDbFilePassword.StyleController = this.layoutControl1;
            this.txtDbFilePassword.TabIndex = 5;
            // 
            // txtDbFilePath
            // 
            this.txtDbFilePath.Location = new System.Drawing.Point(102, 4);
            this.txtDbFilePath.Name = "txtDbFilePath";
            this.txtDbFilePath.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtDbFilePath.Properties.ReadOnly = true;
            this.txtDbFilePath.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.TxtDbFilePathPropertiesButtonClick);
            this.txtDbFilePath.Size = new System.Drawing.Size(322, 20);
            this.txtDbFilePath.StyleController = this.layoutControl1;
            this.txtDbFilePath.TabIndex = 4;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemDbFilePath,
            this.itemDbFilePassword,
            this.emptySpaceItem1,
            this.layoutControlItem1});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(428, 220);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // itemDbFilePath
            // 
            this.itemDbFilePath.Control = this.txtDbFilePath;
            this.itemDbFilePath.CustomizationFormText = "itemDbFilePath";
            this.itemDbFilePath.Location = new System.Drawing.Point(0, 0);
            this.itemDbFilePath.Name = "itemDbFilePath";
            this.itemDbFilePath.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDbFilePath.Size = new System.Drawing.Size(428, 28);
            this.itemDbFilePath.Text = "itemDbFilePath";
            this.itemDbFilePath.TextSize = new System.Drawing.Size(95, 13);
            // 
            // itemDbFilePassword
            // 
            this.itemDbFilePassword.Control = this.txtDbFilePassword;
            this.itemDbFilePassword.CustomizationFormText = "itemDbFilePassword";
            this.itemDbFilePassword.Location = new System.Drawing.Point(0, 28);
            this.itemDbFilePassword.Name = "itemDbFilePassword";
            this.itemDbFilePassword.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDbFilePassword.Size = new System.Drawing.Size(428, 28);
            this.itemDbFilePassword.Text = "itemDbFilePassword";
            this.itemDbFilePassword.TextSize = new System.Drawing.Size(95, 13);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 124);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(428, 96);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.radioGroupImportOptions;
            this.layoutControlItem1.CustomizationFormText = "Opcje:";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 56);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem1.Size = new System.Drawing.Size(428, 68);
            this.layoutControlItem1.Text = "Opcje:";
            this.layoutControlItem1.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(95, 13);
            // 
            // DaldefenMaster2ImportSourceParametersEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "DaldefenMaster2ImportSourceParametersEdit";
            this.Size = new System.Drawing.Size(428, 220);
            this.Load += new System.EventHandler(this.DaldefenMaster2ImportSourceParametersEditLoad);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupImportOptions.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDbFilePassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDbFilePath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDbFilePath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDbFilePassword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem itemDbFilePath;
        private DevExpress.XtraLayout.LayoutControlItem itemDbFilePassword;
        private DevExpress.XtraEditors.TextEdit txtDbFilePassword;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.ButtonEdit txtDbFilePath;
        private DevExpress.XtraEditors.RadioGroup radioGroupImportOptions;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
    }
}
