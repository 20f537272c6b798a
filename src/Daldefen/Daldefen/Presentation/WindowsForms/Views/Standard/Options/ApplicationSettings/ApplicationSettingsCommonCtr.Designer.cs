namespace Dratara.Daldefen.Presentation.WindowsForms.Views.Standard.Options.ApplicationSettings
{
    partial class ApplicationSettingsCommonCtr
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
            this.cmbDefaultSmtpSettings = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.chxCheckAbsenceLimit = new DevExpress.XtraEditors.CheckEdit();
            this.chxWinterSummerTime = new DevExpress.XtraEditors.CheckEdit();
            this.chxCheckUpdatesBeforeStart = new DevExpress.XtraEditors.CheckEdit();
            this.chxRemoteWorkStatement = new DevExpress.XtraEditors.CheckEdit();
            this.txtCompanyName = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroupCommonSettings = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemWinterSummerTime = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemDefaultSmtpSettings = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.labelCompanyCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.chxReportToExternalSystemsByExtId = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDefaultSmtpSettings.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxCheckAbsenceLimit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxWinterSummerTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxCheckUpdatesBeforeStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxRemoteWorkStatement.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCompanyName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupCommonSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemWinterSummerTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDefaultSmtpSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelCompanyCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxReportToExternalSystemsByExtId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.cmbDefaultSmtpSettings);
            this.layoutControl1.Controls.Add(this.chxCheckAbsenceLimit);
            this.layoutControl1.Controls.Add(this.chxWinterSummerTime);
            this.layoutControl1.Controls.Add(this.chxCheckUpdatesBeforeStart);
            this.layoutControl1.Controls.Add(this.chxRemoteWorkStatement);
            this.layoutControl1.Controls.Add(this.txtCompanyName);
            this.layoutControl1.Controls.Add(this.chxReportToExternalSystemsByExtId);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Margin = new System.Windows.Forms.Padding(5);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(678, 287);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // cmbDefaultSmtpSettings
            // 
            this.cmbDefaultSmtpSettings.Location = new System.Drawing.Point(201, 45);
            this.cmbDefaultSmtpSettings.Margin = new System.Windows.Forms.Padding(5);
            this.cmbDefaultSmtpSettings.Name = "cmbDefaultSmtpSettings";
            this.cmbDefaultSmtpSettings.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbDefaultSmtpSettings.Size = new System.Drawing.Size(462, 26);
            this.cmbDefaultSmtpSettings.StyleController = this.layoutControl1;
            this.cmbDefaultSmtpSettings.TabIndex = 7;
            // 
            // chxCheckAbsenceLimit
            // 
            this.chxCheckAbsenceLimit.Location = new System.Drawing.Point(11, 117);
            this.chxCheckAbsenceLimit.Margin = new System.Windows.Forms.Padding(5);
            this.chxCheckAbsenceLimit.Name = "chxCheckAbsenceLimit";
            this.chxCheckAbsenceLimit.Properties.Caption = "Check Absence Limit";
            this.chxCheckAbsenceLimit.Size = new System.Drawing.Size(656, 27);
            this.chxCheckAbsenceLimit.StyleController = this.layoutControl1;
            this.chxCheckAbsenceLimit.TabIndex = 6;
            // 
            // chxWinterSummerTime
            // 
            this.chxWinterSummerTime.Location = new System.Drawing.Point(11, 179);
            this.chxWinterSummerTime.Margin = new System.Windows.Forms.Padding(5);
            this.chxWinterSummerTime.Name = "chxWinterSummerTime";
            this.chxWinterSummerTime.Properties.Caption = "Winter Summer Time";
            this.chxWinterSummerTime.Size = new System.Drawing.Size(656, 27);
            this.chxWinterSummerTime.StyleController = this.layoutControl1;
            this.chxWinterSummerTime.TabIndex = 5;
            this.chxWinterSummerTime.Tag = "chxWinterSummerTime";
            // 
            // chxCheckUpdatesBeforeStart
            // 
            this.chxCheckUpdatesBeforeStart.Location = new System.Drawing.Point(11, 148);
            this.chxCheckUpdatesBeforeStart.Margin = new System.Windows.Forms.Padding(5);
            this.chxCheckUpdatesBeforeStart.Name = "chxCheckUpdatesBeforeStart";
            this.chxCheckUpdatesBeforeStart.Properties.Caption = "Check updates before start";
            this.chxCheckUpdatesBeforeStart.Size = new System.Drawing.Size(656, 27);
            this.chxCheckUpdatesBeforeStart.StyleController = this.layoutControl1;
            this.chxCheckUpdatesBeforeStart.TabIndex = 4;
            // 
            // chxRemoteWorkStatement
            // 
            this.chxRemoteWorkStatement.Location = new System.Drawing.Point(11, 210);
            this.chxRemoteWorkStatement.Margin = new System.Windows.Forms.Padding(4);
            this.chxRemoteWorkStatement.Name = "chxRemoteWorkStatement";
            this.chxRemoteWorkStatement.Properties.Caption = "Registering remote work requires valid statement";
            this.chxRemoteWorkStatement.Size = new System.Drawing.Size(656, 27);
            this.chxRemoteWorkStatement.StyleController = this.layoutControl1;
            this.chxRemoteWorkStatement.TabIndex = 8;
            // 
            // txtCompanyName
            // 
            this.txtCompanyName.Location = new System.Drawing.Point(201, 83);
            this.txtCompanyName.Name = "txtCompanyName";
            this.txtCompanyName.Size = new System.Drawing.Size(462, 26);
            this.txtCompanyName.StyleController = this.layoutControl1;
            this.txtCompanyName.TabIndex = 9;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroupCommonSettings});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 2, 2);
            this.layoutControlGroup1.Size = new System.Drawing.Size(678, 287);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroupCommonSettings
            // 
            this.layoutControlGroupCommonSettings.CustomizationFormText = "Common settings";
            this.layoutControlGroupCommonSettings.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItemWinterSummerTime,
            this.layoutControlItem2,
            this.itemDefaultSmtpSettings,
            this.layoutControlItem3,
            this.labelCompanyCode,
            this.layoutControlItem4});
            this.layoutControlGroupCommonSettings.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupCommonSettings.Name = "layoutControlGroupCommonSettings";
            this.layoutControlGroupCommonSettings.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 2, 2);
            this.layoutControlGroupCommonSettings.Size = new System.Drawing.Size(672, 283);
            this.layoutControlGroupCommonSettings.Text = "Common settings";
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.chxCheckUpdatesBeforeStart;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 107);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(660, 31);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItemWinterSummerTime
            // 
            this.layoutControlItemWinterSummerTime.Control = this.chxWinterSummerTime;
            this.layoutControlItemWinterSummerTime.CustomizationFormText = "layoutControlItemWinterSummerTime";
            this.layoutControlItemWinterSummerTime.Location = new System.Drawing.Point(0, 138);
            this.layoutControlItemWinterSummerTime.Name = "layoutControlItemWinterSummerTime";
            this.layoutControlItemWinterSummerTime.Size = new System.Drawing.Size(660, 31);
            this.layoutControlItemWinterSummerTime.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemWinterSummerTime.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.chxCheckAbsenceLimit;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 76);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(660, 31);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // itemDefaultSmtpSettings
            // 
            this.itemDefaultSmtpSettings.Control = this.cmbDefaultSmtpSettings;
            this.itemDefaultSmtpSettings.Location = new System.Drawing.Point(0, 0);
            this.itemDefaultSmtpSettings.Name = "itemDefaultSmtpSettings";
            this.itemDefaultSmtpSettings.Padding = new DevExpress.XtraLayout.Utils.Padding(6, 6, 6, 6);
            this.itemDefaultSmtpSettings.Size = new System.Drawing.Size(660, 38);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.chxRemoteWorkStatement;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 169);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(660, 31);
            this.layoutControlItem3.TextVisible = false;
            // 
            // labelCompanyCode
            // 
            this.labelCompanyCode.Control = this.txtCompanyName;
            this.labelCompanyCode.Location = new System.Drawing.Point(0, 38);
            this.labelCompanyCode.Name = "labelCompanyCode";
            this.labelCompanyCode.Padding = new DevExpress.XtraLayout.Utils.Padding(6, 6, 6, 6);
            this.labelCompanyCode.Size = new System.Drawing.Size(660, 38);
            // 
            // chxReportToExternalSystemsByExtId
            // 
            this.chxReportToExternalSystemsByExtId.Location = new System.Drawing.Point(11, 241);
            this.chxReportToExternalSystemsByExtId.Name = "chxReportToExternalSystemsByExtId";
            this.chxReportToExternalSystemsByExtId.Properties.Caption = "Reports to external systems by external Id";
            this.chxReportToExternalSystemsByExtId.Size = new System.Drawing.Size(656, 27);
            this.chxReportToExternalSystemsByExtId.StyleController = this.layoutControl1;
            this.chxReportToExternalSystemsByExtId.TabIndex = 10;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.chxReportToExternalSystemsByExtId;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 200);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(660, 41);
            this.layoutControlItem4.TextVisible = false;
            // 
            // ApplicationSettingsCommonCtr
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Margin = new System.Windows.Forms.Padding(5);
            this.Name = "ApplicationSettingsCommonCtr";
            this.Size = new System.Drawing.Size(678, 287);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbDefaultSmtpSettings.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxCheckAbsenceLimit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxWinterSummerTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxCheckUpdatesBeforeStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxRemoteWorkStatement.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCompanyName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupCommonSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemWinterSummerTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDefaultSmtpSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelCompanyCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxReportToExternalSystemsByExtId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.CheckEdit chxCheckUpdatesBeforeStart;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupCommonSettings;
        private DevExpress.XtraEditors.CheckEdit chxWinterSummerTime;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemWinterSummerTime;
        private DevExpress.XtraEditors.CheckEdit chxCheckAbsenceLimit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbDefaultSmtpSettings;
        private DevExpress.XtraLayout.LayoutControlItem itemDefaultSmtpSettings;
        private DevExpress.XtraEditors.CheckEdit chxRemoteWorkStatement;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.TextEdit txtCompanyName;
        private DevExpress.XtraLayout.LayoutControlItem labelCompanyCode;
        private DevExpress.XtraEditors.CheckEdit chxReportToExternalSystemsByExtId;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
    }
}
