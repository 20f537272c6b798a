namespace Dratara.Daldefen.Infrastructure.Data.Import.SO
{
    partial class SOImportSourceParametersEdit
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.txtDelimiter = new DevExpress.XtraEditors.TextEdit();
            this.radioGroupImportOptions = new DevExpress.XtraEditors.RadioGroup();
            this.txtFilePath = new DevExpress.XtraEditors.ButtonEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemFilePath = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.itemDelimiter = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkOnlyWorkDays = new DevExpress.XtraEditors.CheckEdit();
            this.itemOnlyWorkDays = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDelimiter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupImportOptions.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFilePath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemFilePath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDelimiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkOnlyWorkDays.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemOnlyWorkDays)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.txtDelimiter);
            this.layoutControl1.Controls.Add(this.radioGroupImportOptions);
            this.layoutControl1.Controls.Add(this.txtFilePath);
            this.layoutControl1.Controls.Add(this.checkOnlyWorkDays);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(495, 263);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // txtDelimiter
            // 
            this.txtDelimiter.Location = new System.Drawing.Point(107, 32);
            this.txtDelimiter.Name = "txtDelimiter";
            this.txtDelimiter.Size = new System.Drawing.Size(384, 20);
            this.txtDelimiter.StyleController = this.layoutControl1;
            this.txtDelimiter.TabIndex = 8;
            // 
            // radioGroupImportOptions
            // 
            this.radioGroupImportOptions.EditValue = 0;
            this.radioGroupImportOptions.Location = new System.Drawing.Point(2, 74);
            this.radioGroupImportOptions.Name = "radioGroupImportOptions";
            this.radioGroupImportOptions.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Zastąp duplikaty importowanymi elementami"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Nie importuj elementów, które są duplikatami")});
            this.radioGroupImportOptions.Size = new System.Drawing.Size(491, 46);
            this.radioGroupImportOptions.StyleController = this.layoutControl1;
            this.radioGroupImportOptions.TabIndex = 7;
            // 
            // txtFilePath
            // 
            this.txtFilePath.Location = new System.Drawing.Point(107, 4);
            this.txtFilePath.Name = "txtFilePath";
            this.txtFilePath.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtFilePath.Properties.ReadOnly = true;
            this.txtFilePath.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.TxtDbFilePathPropertiesButtonClick);
            this.txtFilePath.Size = new System.Drawing.Size(384, 20);
            this.txtFilePath.StyleController = this.layoutControl1;
            this.txtFilePath.TabIndex = 4;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemFilePath,
            this.layoutControlItem1,
            this.emptySpaceItem1,
            this.itemDelimiter,
            this.itemOnlyWorkDays});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(495, 263);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // itemFilePath
            // 
            this.itemFilePath.Control = this.txtFilePath;
            this.itemFilePath.CustomizationFormText = "itemDbFilePath";
            this.itemFilePath.Location = new System.Drawing.Point(0, 0);
            this.itemFilePath.Name = "itemFilePath";
            this.itemFilePath.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemFilePath.Size = new System.Drawing.Size(495, 28);
            this.itemFilePath.Text = "itemDbFilePath";
            this.itemFilePath.TextSize = new System.Drawing.Size(91, 13);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.radioGroupImportOptions;
            this.layoutControlItem1.CustomizationFormText = "Opcje:";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 56);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(0, 66);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(75, 66);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(495, 66);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Text = "Opcje:";
            this.layoutControlItem1.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(91, 13);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 150);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(495, 113);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // itemDelimiter
            // 
            this.itemDelimiter.Control = this.txtDelimiter;
            this.itemDelimiter.Location = new System.Drawing.Point(0, 28);
            this.itemDelimiter.Name = "itemDelimiter";
            this.itemDelimiter.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDelimiter.Size = new System.Drawing.Size(495, 28);
            this.itemDelimiter.TextSize = new System.Drawing.Size(91, 13);
            // 
            // checkOnlyWorkDays
            // 
            this.checkOnlyWorkDays.EditValue = true;
            this.checkOnlyWorkDays.Location = new System.Drawing.Point(107, 126);
            this.checkOnlyWorkDays.Name = "checkOnlyWorkDays";
            this.checkOnlyWorkDays.Properties.Caption = "";
            this.checkOnlyWorkDays.Size = new System.Drawing.Size(384, 20);
            this.checkOnlyWorkDays.StyleController = this.layoutControl1;
            this.checkOnlyWorkDays.TabIndex = 8;
            // 
            // itemOnlyWorkDays
            // 
            this.itemOnlyWorkDays.Control = this.checkOnlyWorkDays;
            this.itemOnlyWorkDays.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.itemOnlyWorkDays.CustomizationFormText = "itemOnlyWorkDays";
            this.itemOnlyWorkDays.Location = new System.Drawing.Point(0, 122);
            this.itemOnlyWorkDays.Name = "itemOnlyWorkDays";
            this.itemOnlyWorkDays.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemOnlyWorkDays.Size = new System.Drawing.Size(495, 28);
            this.itemOnlyWorkDays.Text = "itemOnlyWorkDays";
            this.itemOnlyWorkDays.TextSize = new System.Drawing.Size(91, 13);
            // 
            // SOImportSourceParametersEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "SOImportSourceParametersEdit";
            this.Size = new System.Drawing.Size(495, 263);
            this.Load += new System.EventHandler(this.DaldefenMaster2ImportSourceParametersEditLoad);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtDelimiter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupImportOptions.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFilePath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemFilePath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDelimiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkOnlyWorkDays.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemOnlyWorkDays)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem itemFilePath;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.ButtonEdit txtFilePath;
        private DevExpress.XtraEditors.RadioGroup radioGroupImportOptions;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.TextEdit txtDelimiter;
        private DevExpress.XtraLayout.LayoutControlItem itemDelimiter;
        private DevExpress.XtraEditors.CheckEdit checkOnlyWorkDays;
        private DevExpress.XtraLayout.LayoutControlItem itemOnlyWorkDays;
    }
}
