namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    partial class ReportDetailsControl
    {
        /// <summary>Required designer variable.</summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>Clean up any resources being used.</summary>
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

        /// <summary>Required method for Designer support.</summary>
        private void InitializeComponent()
        {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.cmbLanguages = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.seHoursBack = new DevExpress.XtraEditors.SpinEdit();
            this.cmbReportFormat = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.cmbCommunicationServer = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.pcDataTransferParameters = new DevExpress.XtraEditors.PanelControl();
            this.cmbDataTransferType = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.timeEditExecutionTime = new DevExpress.XtraEditors.TimeEdit();
            this.cmbTimeRangeType = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.cmbExecutionDateType = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.txtDescription = new DevExpress.XtraEditors.MemoEdit();
            this.txtID = new DevExpress.XtraEditors.TextEdit();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.cmbReportType = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.groupParameters = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupGeneral = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemName = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemID = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemDescription = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemReportType = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupPersonSelector = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemReportFormat = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemLanguage = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupExecutionSettings = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemExecutionDateType = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemExecutionTime = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemTimeRangeType = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemCommunicationServer = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemHoursBack = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupDataTransferSettings = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemDataTransferType = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupAndPersonSelectorControl = new Dratara.Daldefen.Presentation.WindowsForms.Views.Standard.Common.GroupAndPersonSelectorControl();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLanguages.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seHoursBack.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbReportFormat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCommunicationServer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcDataTransferParameters)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDataTransferType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditExecutionTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTimeRangeType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbExecutionDateType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbReportType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupParameters)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemReportType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupPersonSelector)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemReportFormat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemLanguage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupExecutionSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemExecutionDateType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemExecutionTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemTimeRangeType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCommunicationServer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemHoursBack)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupDataTransferSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDataTransferType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.cmbLanguages);
            this.layoutControl1.Controls.Add(this.seHoursBack);
            this.layoutControl1.Controls.Add(this.cmbReportFormat);
            this.layoutControl1.Controls.Add(this.cmbCommunicationServer);
            this.layoutControl1.Controls.Add(this.pcDataTransferParameters);
            this.layoutControl1.Controls.Add(this.cmbDataTransferType);
            this.layoutControl1.Controls.Add(this.groupAndPersonSelectorControl);
            this.layoutControl1.Controls.Add(this.timeEditExecutionTime);
            this.layoutControl1.Controls.Add(this.cmbTimeRangeType);
            this.layoutControl1.Controls.Add(this.cmbExecutionDateType);
            this.layoutControl1.Controls.Add(this.panelControl1);
            this.layoutControl1.Controls.Add(this.txtDescription);
            this.layoutControl1.Controls.Add(this.txtID);
            this.layoutControl1.Controls.Add(this.txtName);
            this.layoutControl1.Controls.Add(this.cmbReportType);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Margin = new System.Windows.Forms.Padding(4);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(939, 988);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // cmbLanguages
            // 
            this.cmbLanguages.Location = new System.Drawing.Point(326, 779);
            this.cmbLanguages.Margin = new System.Windows.Forms.Padding(4);
            this.cmbLanguages.Name = "cmbLanguages";
            this.cmbLanguages.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbLanguages.Size = new System.Drawing.Size(239, 26);
            this.cmbLanguages.StyleController = this.layoutControl1;
            this.cmbLanguages.TabIndex = 32;
            this.cmbLanguages.Tag = "Language";
            // 
            // seHoursBack
            // 
            this.seHoursBack.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.seHoursBack.Location = new System.Drawing.Point(691, 204);
            this.seHoursBack.Margin = new System.Windows.Forms.Padding(4);
            this.seHoursBack.Name = "seHoursBack";
            this.seHoursBack.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seHoursBack.Properties.MaskSettings.Set("mask", "d");
            this.seHoursBack.Properties.MaxValue = new decimal(new int[] {
            24,
            0,
            0,
            0});
            this.seHoursBack.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.seHoursBack.Size = new System.Drawing.Size(230, 28);
            this.seHoursBack.StyleController = this.layoutControl1;
            this.seHoursBack.TabIndex = 31;
            // 
            // cmbReportFormat
            // 
            this.cmbReportFormat.Location = new System.Drawing.Point(326, 836);
            this.cmbReportFormat.Margin = new System.Windows.Forms.Padding(4);
            this.cmbReportFormat.Name = "cmbReportFormat";
            this.cmbReportFormat.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbReportFormat.Size = new System.Drawing.Size(239, 26);
            this.cmbReportFormat.StyleController = this.layoutControl1;
            this.cmbReportFormat.TabIndex = 30;
            this.cmbReportFormat.Tag = "FileFormat";
            // 
            // cmbCommunicationServer
            // 
            this.cmbCommunicationServer.Location = new System.Drawing.Point(691, 50);
            this.cmbCommunicationServer.Margin = new System.Windows.Forms.Padding(4);
            this.cmbCommunicationServer.Name = "cmbCommunicationServer";
            this.cmbCommunicationServer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbCommunicationServer.Size = new System.Drawing.Size(230, 26);
            this.cmbCommunicationServer.StyleController = this.layoutControl1;
            this.cmbCommunicationServer.TabIndex = 29;
            this.cmbCommunicationServer.Tag = "CommunicationServer";
            // 
            // pcDataTransferParameters
            // 
            this.pcDataTransferParameters.Location = new System.Drawing.Point(488, 334);
            this.pcDataTransferParameters.Margin = new System.Windows.Forms.Padding(4);
            this.pcDataTransferParameters.Name = "pcDataTransferParameters";
            this.pcDataTransferParameters.Size = new System.Drawing.Size(656, 380);
            this.pcDataTransferParameters.TabIndex = 28;
            // 
            // cmbDataTransferType
            // 
            this.cmbDataTransferType.Location = new System.Drawing.Point(691, 300);
            this.cmbDataTransferType.Margin = new System.Windows.Forms.Padding(4);
            this.cmbDataTransferType.Name = "cmbDataTransferType";
            this.cmbDataTransferType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbDataTransferType.Size = new System.Drawing.Size(230, 26);
            this.cmbDataTransferType.Tag = "DataTransferType";
            this.cmbDataTransferType.StyleController = this.layoutControl1;
            this.cmbDataTransferType.TabIndex = 27;
            // 
            // timeEditExecutionTime
            // 
            this.timeEditExecutionTime.EditValue = new System.DateTime(2023, 4, 14, 0, 0, 0, 0);
            this.timeEditExecutionTime.Location = new System.Drawing.Point(691, 126);
            this.timeEditExecutionTime.Margin = new System.Windows.Forms.Padding(4);
            this.timeEditExecutionTime.Name = "timeEditExecutionTime";
            this.timeEditExecutionTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeEditExecutionTime.Properties.EditValueChangedDelay = 5000;
            this.timeEditExecutionTime.Properties.MaskSettings.Set("mask", "t");
            this.timeEditExecutionTime.Size = new System.Drawing.Size(230, 28);
            this.timeEditExecutionTime.StyleController = this.layoutControl1;
            this.timeEditExecutionTime.TabIndex = 25;
            this.timeEditExecutionTime.Tag = "ExecutionTime";
            // 
            // cmbTimeRangeType
            // 
            this.cmbTimeRangeType.Location = new System.Drawing.Point(691, 166);
            this.cmbTimeRangeType.Margin = new System.Windows.Forms.Padding(4);
            this.cmbTimeRangeType.Name = "cmbTimeRangeType";
            this.cmbTimeRangeType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTimeRangeType.Size = new System.Drawing.Size(230, 26);
            this.cmbTimeRangeType.StyleController = this.layoutControl1;
            this.cmbTimeRangeType.TabIndex = 24;
            this.cmbTimeRangeType.Tag = "TimeRangeType";
            // 
            // cmbExecutionDateType
            // 
            this.cmbExecutionDateType.Location = new System.Drawing.Point(691, 88);
            this.cmbExecutionDateType.Margin = new System.Windows.Forms.Padding(4);
            this.cmbExecutionDateType.Name = "cmbExecutionDateType";
            this.cmbExecutionDateType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbExecutionDateType.Size = new System.Drawing.Size(230, 26);
            this.cmbExecutionDateType.StyleController = this.layoutControl1;
            this.cmbExecutionDateType.TabIndex = 23;
            this.cmbExecutionDateType.Tag = "ExecutionDateType";
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Location = new System.Drawing.Point(12, 962);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(4);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1385, 509);
            this.panelControl1.TabIndex = 19;
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new System.Drawing.Point(211, 158);
            this.txtDescription.Margin = new System.Windows.Forms.Padding(4);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(251, 105);
            this.txtDescription.StyleController = this.layoutControl1;
            this.txtDescription.TabIndex = 17;
            this.txtDescription.Tag = "Description";
            // 
            // txtID
            // 
            this.txtID.Location = new System.Drawing.Point(211, 44);
            this.txtID.Margin = new System.Windows.Forms.Padding(4);
            this.txtID.Name = "txtID";
            this.txtID.Properties.ReadOnly = true;
            this.txtID.Size = new System.Drawing.Size(251, 26);
            this.txtID.StyleController = this.layoutControl1;
            this.txtID.TabIndex = 8;
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(211, 82);
            this.txtName.Margin = new System.Windows.Forms.Padding(4);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(251, 26);
            this.txtName.StyleController = this.layoutControl1;
            this.txtName.TabIndex = 4;
            this.txtName.Tag = "Name";
            // 
            // cmbReportType
            // 
            this.cmbReportType.Location = new System.Drawing.Point(211, 120);
            this.cmbReportType.Margin = new System.Windows.Forms.Padding(4);
            this.cmbReportType.Name = "cmbReportType";
            this.cmbReportType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbReportType.Size = new System.Drawing.Size(251, 26);
            this.cmbReportType.StyleController = this.layoutControl1;
            this.cmbReportType.TabIndex = 4;
            this.cmbReportType.Tag = "ReportType";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "Root";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.groupParameters,
            this.groupGeneral,
            this.groupPersonSelector,
            this.groupExecutionSettings,
            this.groupDataTransferSettings});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(939, 988);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // groupParameters
            // 
            this.groupParameters.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.groupParameters.Location = new System.Drawing.Point(0, 601);
            this.groupParameters.Name = "groupParameters";
            this.groupParameters.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.groupParameters.Size = new System.Drawing.Size(939, 387);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.panelControl1;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(927, 343);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // groupGeneral
            // 
            this.groupGeneral.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemName,
            this.itemID,
            this.itemDescription,
            this.itemReportType});
            this.groupGeneral.Location = new System.Drawing.Point(0, 0);
            this.groupGeneral.Name = "groupGeneral";
            this.groupGeneral.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.groupGeneral.Size = new System.Drawing.Size(474, 275);
            this.groupGeneral.Text = "General";
            // 
            // itemName
            // 
            this.itemName.Control = this.txtName;
            this.itemName.CustomizationFormText = "itemName";
            this.itemName.Location = new System.Drawing.Point(0, 38);
            this.itemName.Name = "itemName";
            this.itemName.Padding = new DevExpress.XtraLayout.Utils.Padding(6, 6, 6, 6);
            this.itemName.Size = new System.Drawing.Size(462, 38);
            this.itemName.Text = "Name:";
            // 
            // itemID
            // 
            this.itemID.Control = this.txtID;
            this.itemID.CustomizationFormText = "ID:";
            this.itemID.Location = new System.Drawing.Point(0, 0);
            this.itemID.Name = "itemID";
            this.itemID.Padding = new DevExpress.XtraLayout.Utils.Padding(6, 6, 6, 6);
            this.itemID.Size = new System.Drawing.Size(462, 38);
            this.itemID.Text = "ID:";
            // 
            // itemDescription
            // 
            this.itemDescription.Control = this.txtDescription;
            this.itemDescription.Location = new System.Drawing.Point(0, 114);
            this.itemDescription.MaxSize = new System.Drawing.Size(0, 117);
            this.itemDescription.MinSize = new System.Drawing.Size(117, 117);
            this.itemDescription.Name = "itemDescription";
            this.itemDescription.Padding = new DevExpress.XtraLayout.Utils.Padding(6, 6, 6, 6);
            this.itemDescription.Size = new System.Drawing.Size(462, 117);
            this.itemDescription.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemDescription.Text = "Description:";
            // 
            // itemReportType
            // 
            this.itemReportType.Control = this.cmbReportType;
            this.itemReportType.CustomizationFormText = "Provider:";
            this.itemReportType.Location = new System.Drawing.Point(0, 76);
            this.itemReportType.Name = "itemReportType";
            this.itemReportType.Padding = new DevExpress.XtraLayout.Utils.Padding(6, 6, 6, 6);
            this.itemReportType.Size = new System.Drawing.Size(462, 38);
            // 
            // groupPersonSelector
            // 
            this.groupPersonSelector.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3,
            this.itemReportFormat,
            this.itemLanguage});
            this.groupPersonSelector.Location = new System.Drawing.Point(0, 275);
            this.groupPersonSelector.Name = "groupPersonSelector";
            this.groupPersonSelector.Size = new System.Drawing.Size(474, 326);
            // 
            // itemReportFormat
            // 
            this.itemReportFormat.Control = this.cmbReportFormat;
            this.itemReportFormat.Location = new System.Drawing.Point(0, 232);
            this.itemReportFormat.Name = "itemReportFormat";
            this.itemReportFormat.Padding = new DevExpress.XtraLayout.Utils.Padding(6, 6, 6, 6);
            this.itemReportFormat.Size = new System.Drawing.Size(450, 38);
            // 
            // itemLanguage
            // 
            this.itemLanguage.Control = this.cmbLanguages;
            this.itemLanguage.Location = new System.Drawing.Point(0, 194);
            this.itemLanguage.Name = "itemLanguage";
            this.itemLanguage.Padding = new DevExpress.XtraLayout.Utils.Padding(6, 6, 6, 6);
            this.itemLanguage.Size = new System.Drawing.Size(450, 38);
            // 
            // groupExecutionSettings
            // 
            this.groupExecutionSettings.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemExecutionDateType,
            this.itemExecutionTime,
            this.itemTimeRangeType,
            this.itemCommunicationServer,
            this.itemHoursBack});
            this.groupExecutionSettings.Location = new System.Drawing.Point(474, 0);
            this.groupExecutionSettings.Name = "groupExecutionSettings";
            this.groupExecutionSettings.Size = new System.Drawing.Size(465, 250);
            // 
            // itemExecutionDateType
            // 
            this.itemExecutionDateType.Control = this.cmbExecutionDateType;
            this.itemExecutionDateType.Location = new System.Drawing.Point(0, 38);
            this.itemExecutionDateType.Name = "itemExecutionDateType";
            this.itemExecutionDateType.Padding = new DevExpress.XtraLayout.Utils.Padding(6, 6, 6, 6);
            this.itemExecutionDateType.Size = new System.Drawing.Size(441, 38);
            // 
            // itemExecutionTime
            // 
            this.itemExecutionTime.Control = this.timeEditExecutionTime;
            this.itemExecutionTime.Location = new System.Drawing.Point(0, 76);
            this.itemExecutionTime.Name = "itemExecutionTime";
            this.itemExecutionTime.Padding = new DevExpress.XtraLayout.Utils.Padding(6, 6, 6, 6);
            this.itemExecutionTime.Size = new System.Drawing.Size(441, 40);
            // 
            // itemTimeRangeType
            // 
            this.itemTimeRangeType.Control = this.cmbTimeRangeType;
            this.itemTimeRangeType.Location = new System.Drawing.Point(0, 116);
            this.itemTimeRangeType.Name = "itemTimeRangeType";
            this.itemTimeRangeType.Padding = new DevExpress.XtraLayout.Utils.Padding(6, 6, 6, 6);
            this.itemTimeRangeType.Size = new System.Drawing.Size(441, 38);
            // 
            // itemCommunicationServer
            // 
            this.itemCommunicationServer.Control = this.cmbCommunicationServer;
            this.itemCommunicationServer.Location = new System.Drawing.Point(0, 0);
            this.itemCommunicationServer.Name = "itemCommunicationServer";
            this.itemCommunicationServer.Padding = new DevExpress.XtraLayout.Utils.Padding(6, 6, 6, 6);
            this.itemCommunicationServer.Size = new System.Drawing.Size(441, 38);
            // 
            // itemHoursBack
            // 
            this.itemHoursBack.Control = this.seHoursBack;
            this.itemHoursBack.Location = new System.Drawing.Point(0, 154);
            this.itemHoursBack.Name = "itemHoursBack";
            this.itemHoursBack.Padding = new DevExpress.XtraLayout.Utils.Padding(6, 6, 6, 6);
            this.itemHoursBack.Size = new System.Drawing.Size(441, 40);
            // 
            // groupDataTransferSettings
            // 
            this.groupDataTransferSettings.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemDataTransferType,
            this.layoutControlItem2});
            this.groupDataTransferSettings.Location = new System.Drawing.Point(474, 250);
            this.groupDataTransferSettings.Name = "groupDataTransferSettings";
            this.groupDataTransferSettings.Size = new System.Drawing.Size(465, 351);
            // 
            // itemDataTransferType
            // 
            this.itemDataTransferType.Control = this.cmbDataTransferType;
            this.itemDataTransferType.Location = new System.Drawing.Point(0, 0);
            this.itemDataTransferType.Name = "itemDataTransferType";
            this.itemDataTransferType.Padding = new DevExpress.XtraLayout.Utils.Padding(6, 6, 6, 6);
            this.itemDataTransferType.Size = new System.Drawing.Size(441, 38);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.pcDataTransferParameters;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 38);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(441, 257);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // groupAndPersonSelectorControl
            // 
            this.groupAndPersonSelectorControl.Location = new System.Drawing.Point(14, 321);
            this.groupAndPersonSelectorControl.Margin = new System.Windows.Forms.Padding(6);
            this.groupAndPersonSelectorControl.Name = "groupAndPersonSelectorControl";
            this.groupAndPersonSelectorControl.Size = new System.Drawing.Size(446, 190);
            this.groupAndPersonSelectorControl.TabIndex = 26;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.groupAndPersonSelectorControl;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(450, 194);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // ReportDetailsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "ReportDetailsControl";
            this.Size = new System.Drawing.Size(939, 988);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbLanguages.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seHoursBack.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbReportFormat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCommunicationServer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcDataTransferParameters)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDataTransferType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditExecutionTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTimeRangeType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbExecutionDateType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbReportType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupParameters)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemReportType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupPersonSelector)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemReportFormat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemLanguage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupExecutionSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemExecutionDateType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemExecutionTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemTimeRangeType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCommunicationServer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemHoursBack)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupDataTransferSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDataTransferType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        internal DevExpress.XtraEditors.TextEdit txtID;
        internal DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraLayout.LayoutControlItem itemID;
        private DevExpress.XtraLayout.LayoutControlItem itemName;
        private DevExpress.XtraLayout.LayoutControlItem itemReportType;
        private DevExpress.XtraLayout.LayoutControlGroup groupGeneral;
        private DevExpress.XtraLayout.LayoutControlGroup groupParameters;
        internal DevExpress.XtraEditors.MemoEdit txtDescription;
        private DevExpress.XtraLayout.LayoutControlItem itemDescription;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        internal DevExpress.XtraEditors.ImageComboBoxEdit cmbReportType;
        private DevExpress.XtraLayout.LayoutControlGroup groupPersonSelector;
        internal DevExpress.XtraEditors.ImageComboBoxEdit cmbTimeRangeType;
        internal DevExpress.XtraEditors.ImageComboBoxEdit cmbExecutionDateType;
        private DevExpress.XtraLayout.LayoutControlItem itemExecutionDateType;
        private DevExpress.XtraLayout.LayoutControlItem itemTimeRangeType;
        internal DevExpress.XtraEditors.TimeEdit timeEditExecutionTime;
        private DevExpress.XtraLayout.LayoutControlItem itemExecutionTime;
        internal Dratara.Daldefen.Presentation.WindowsForms.Views.Standard.Common.GroupAndPersonSelectorControl groupAndPersonSelectorControl;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlGroup groupExecutionSettings;
        internal DevExpress.XtraEditors.ImageComboBoxEdit cmbDataTransferType;
        private DevExpress.XtraLayout.LayoutControlGroup groupDataTransferSettings;
        private DevExpress.XtraLayout.LayoutControlItem itemDataTransferType;
        private DevExpress.XtraEditors.PanelControl pcDataTransferParameters;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        internal DevExpress.XtraEditors.ImageComboBoxEdit cmbCommunicationServer;
        private DevExpress.XtraLayout.LayoutControlItem itemCommunicationServer;
        public DevExpress.XtraEditors.ImageComboBoxEdit cmbReportFormat;
        private DevExpress.XtraLayout.LayoutControlItem itemReportFormat;
        private DevExpress.XtraEditors.SpinEdit seHoursBack;
        private DevExpress.XtraLayout.LayoutControlItem itemHoursBack;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbLanguages;
        private DevExpress.XtraLayout.LayoutControlItem itemLanguage;
    }
}
