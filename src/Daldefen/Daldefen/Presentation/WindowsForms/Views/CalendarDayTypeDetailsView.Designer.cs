namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    partial class CalendarDayTypeDetailsView
    {
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlCalendarDayType1;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraLayout.LayoutControlItem itemName;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlGroup groupGeneral;
        private DevExpress.XtraEditors.TextEdit txtCode;
        private DevExpress.XtraEditors.MemoEdit txtDescription;
        private DevExpress.XtraEditors.ColorEdit colorEdit;
        private DevExpress.XtraLayout.LayoutControlItem itemColor;
        private DevExpress.XtraLayout.LayoutControlItem itemCode;
        private DevExpress.XtraLayout.LayoutControlItem itemDescription;
        private DevExpress.XtraLayout.LayoutControlItem itemType;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbCalendarDayTypes;
        private DevExpress.XtraEditors.PanelControl panelWorkTimeControl;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage tabWorkTimeSettings;
        private DevExpress.XtraTab.XtraTabPage tabAdvancedSettings;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem itemWorkTime;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControl layoutControl4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraTab.XtraTabPage tabRounding;
        private DevExpress.XtraLayout.LayoutControl layoutControl5;
        private DevExpress.XtraEditors.CheckEdit checkEndOfWork;
        private DevExpress.XtraEditors.CheckEdit checkStartOfWork;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem itemCountStartEvery;
        private DevExpress.XtraLayout.LayoutControlItem itemAllowArrivalAfterStartLimit;
        private DevExpress.XtraLayout.LayoutControlItem itemCountEndEvery;
        private DevExpress.XtraLayout.LayoutControlItem itemAllowDepartureBeforeEndLimit;
        private DevExpress.XtraEditors.SpinEdit spinArrivalBeforeEndLimit;
        private DevExpress.XtraEditors.SpinEdit cmbCountEndEvery;
        private DevExpress.XtraEditors.SpinEdit spinArrivalAfterStartLimit;
        private DevExpress.XtraEditors.SpinEdit cmbCountStartEvery;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbWorkTimeType;
        private DevExpress.XtraLayout.LayoutControlItem itemTabPageGroup;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraTab.XtraTabPage tabAdditionalSettings;
        private DevExpress.XtraLayout.LayoutControl layoutControl6;
        private CalendarDayTypeAdditionalSettingsControl calendarDayTypeAdditionalSettingsControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem10;
        private DevExpress.XtraEditors.CheckEdit checkRoundCalcTime;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraEditors.SpinEdit spinRoundCalcTimeMargin;
        private DevExpress.XtraLayout.LayoutControlItem itemRoundCalcTimeMargin;
        private DevExpress.XtraEditors.SpinEdit cmbRoundCalcTimeCountStart;
        private DevExpress.XtraLayout.LayoutControlItem itemRoundCalcTimeCountStart;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraEditors.LabelControl lblMin11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private CalendarDayTypeTabAdvancedSettingsControl calendarDayTypeTabAdvancedSettingsControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CalendarDayTypeDetailsView));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.tabWorkTimeSettings = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            this.panelWorkTimeControl = new DevExpress.XtraEditors.PanelControl();
            this.cmbWorkTimeType = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemWorkTime = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabAdvancedSettings = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl4 = new DevExpress.XtraLayout.LayoutControl();
            this.calendarDayTypeTabAdvancedSettingsControl1 = new CalendarDayTypeTabAdvancedSettingsControl();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabRounding = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl5 = new DevExpress.XtraLayout.LayoutControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.checkEndOfWork = new DevExpress.XtraEditors.CheckEdit();
            this.checkStartOfWork = new DevExpress.XtraEditors.CheckEdit();
            this.spinArrivalBeforeEndLimit = new DevExpress.XtraEditors.SpinEdit();
            this.cmbCountEndEvery = new DevExpress.XtraEditors.SpinEdit();
            this.spinArrivalAfterStartLimit = new DevExpress.XtraEditors.SpinEdit();
            this.cmbCountStartEvery = new DevExpress.XtraEditors.SpinEdit();
            this.checkRoundCalcTime = new DevExpress.XtraEditors.CheckEdit();
            this.spinRoundCalcTimeMargin = new DevExpress.XtraEditors.SpinEdit();
            this.cmbRoundCalcTimeCountStart = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.lblMin11 = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemAllowArrivalAfterStartLimit = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemCountEndEvery = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemCountStartEvery = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.itemAllowDepartureBeforeEndLimit = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem10 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemRoundCalcTimeMargin = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemRoundCalcTimeCountStart = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabAdditionalSettings = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl6 = new DevExpress.XtraLayout.LayoutControl();
            this.calendarDayTypeAdditionalSettingsControl1 = new CalendarDayTypeAdditionalSettingsControl();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtCode = new DevExpress.XtraEditors.TextEdit();
            this.txtDescription = new DevExpress.XtraEditors.MemoEdit();
            this.colorEdit = new DevExpress.XtraEditors.ColorEdit();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.cmbCalendarDayTypes = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.layoutControlCalendarDayType1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemTabPageGroup = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupGeneral = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemDescription = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemName = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemColor = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemType = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem9 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemToolbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.tabWorkTimeSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).BeginInit();
            this.layoutControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelWorkTimeControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWorkTimeType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemWorkTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            this.tabAdvancedSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).BeginInit();
            this.layoutControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.tabRounding.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl5)).BeginInit();
            this.layoutControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEndOfWork.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkStartOfWork.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinArrivalBeforeEndLimit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCountEndEvery.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinArrivalAfterStartLimit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCountStartEvery.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkRoundCalcTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinRoundCalcTimeMargin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRoundCalcTimeCountStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAllowArrivalAfterStartLimit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCountEndEvery)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCountStartEvery)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAllowDepartureBeforeEndLimit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemRoundCalcTimeMargin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemRoundCalcTimeCountStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            this.tabAdditionalSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl6)).BeginInit();
            this.layoutControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCalendarDayTypes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlCalendarDayType1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemTabPageGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.controlIdExtender.SetControlId(this.layoutControl1, null);
            this.layoutControl1.Controls.Add(this.layoutControl2);
            this.layoutControl1.OptionsFocus.AllowFocusTabbedGroups = false;
            this.layoutControl1.OptionsView.UseDefaultDragAndDropRendering = false;
            this.layoutControl1.Size = new System.Drawing.Size(1168, 326);
            this.layoutControl1.Controls.SetChildIndex(this.DetailControlToolbar, 0);
            this.layoutControl1.Controls.SetChildIndex(this.layoutControl2, 0);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem21});
            this.layoutControlGroup1.Size = new System.Drawing.Size(1168, 326);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 316);
            this.emptySpaceItem1.MinSize = new System.Drawing.Size(10, 10);
            this.emptySpaceItem1.Size = new System.Drawing.Size(1168, 10);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // 
            // DetailControlToolbar
            // 
            this.controlIdExtender.SetControlId(this.DetailControlToolbar, null);
            this.DetailControlToolbar.Size = new System.Drawing.Size(1164, 36);
            // 
            // layoutControlItemToolbar
            // 
            this.layoutControlItemToolbar.Size = new System.Drawing.Size(1168, 40);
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
            this.lblError.Size = new System.Drawing.Size(1168, 20);
            // 
            // layoutControl2
            // 
            this.controlIdExtender.SetControlId(this.layoutControl2, null);
            this.layoutControl2.Controls.Add(this.xtraTabControl1);
            this.layoutControl2.Controls.Add(this.txtCode);
            this.layoutControl2.Controls.Add(this.txtDescription);
            this.layoutControl2.Controls.Add(this.colorEdit);
            this.layoutControl2.Controls.Add(this.txtName);
            this.layoutControl2.Controls.Add(this.cmbCalendarDayTypes);
            this.layoutControl2.Location = new System.Drawing.Point(2, 42);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1320, 340, 250, 350);
            this.layoutControl2.Root = this.layoutControlCalendarDayType1;
            this.layoutControl2.Size = new System.Drawing.Size(1164, 272);
            this.layoutControl2.TabIndex = 1;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // xtraTabControl1
            // 
            this.controlIdExtender.SetControlId(this.xtraTabControl1, null);
            this.xtraTabControl1.Location = new System.Drawing.Point(513, 3);
            this.xtraTabControl1.MinimumSize = new System.Drawing.Size(580, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.tabWorkTimeSettings;
            this.xtraTabControl1.Size = new System.Drawing.Size(580, 266);
            this.xtraTabControl1.TabIndex = 53;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabWorkTimeSettings,
            this.tabAdvancedSettings,
            this.tabRounding,
            this.tabAdditionalSettings});
            // 
            // tabWorkTimeSettings
            // 
            this.controlIdExtender.SetControlId(this.tabWorkTimeSettings, null);
            this.tabWorkTimeSettings.Controls.Add(this.layoutControl3);
            this.tabWorkTimeSettings.Name = "tabWorkTimeSettings";
            this.tabWorkTimeSettings.Size = new System.Drawing.Size(578, 241);
            this.tabWorkTimeSettings.Text = "tabWorkTimeSettings";
            // 
            // layoutControl3
            // 
            this.controlIdExtender.SetControlId(this.layoutControl3, null);
            this.layoutControl3.Controls.Add(this.panelWorkTimeControl);
            this.layoutControl3.Controls.Add(this.cmbWorkTimeType);
            this.layoutControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl3.Location = new System.Drawing.Point(0, 0);
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.Root = this.layoutControlGroup2;
            this.layoutControl3.Size = new System.Drawing.Size(578, 241);
            this.layoutControl3.TabIndex = 0;
            this.layoutControl3.Text = "layoutControl3";
            // 
            // panelWorkTimeControl
            // 
            this.panelWorkTimeControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.controlIdExtender.SetControlId(this.panelWorkTimeControl, null);
            this.panelWorkTimeControl.Location = new System.Drawing.Point(12, 40);
            this.panelWorkTimeControl.Margin = new System.Windows.Forms.Padding(0);
            this.panelWorkTimeControl.Name = "panelWorkTimeControl";
            this.panelWorkTimeControl.Size = new System.Drawing.Size(554, 189);
            this.panelWorkTimeControl.TabIndex = 47;
            // 
            // cmbWorkTimeType
            // 
            this.controlIdExtender.SetControlId(this.cmbWorkTimeType, null);
            this.cmbWorkTimeType.Location = new System.Drawing.Point(93, 14);
            this.cmbWorkTimeType.Name = "cmbWorkTimeType";
            this.cmbWorkTimeType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.cmbWorkTimeType.Properties.NullText = "(none)";
            this.cmbWorkTimeType.Size = new System.Drawing.Size(471, 20);
            this.cmbWorkTimeType.StyleController = this.layoutControl3;
            this.cmbWorkTimeType.TabIndex = 4;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "layoutControlGroup2";
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemWorkTime,
            this.layoutControlItem18});
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignLocal;
            this.layoutControlGroup2.Size = new System.Drawing.Size(578, 241);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // itemWorkTime
            // 
            this.itemWorkTime.Control = this.cmbWorkTimeType;
            this.itemWorkTime.CustomizationFormText = "itemWorkTime";
            this.itemWorkTime.Location = new System.Drawing.Point(0, 0);
            this.itemWorkTime.Name = "itemWorkTime";
            this.itemWorkTime.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemWorkTime.Size = new System.Drawing.Size(558, 28);
            this.itemWorkTime.TextSize = new System.Drawing.Size(67, 13);
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.panelWorkTimeControl;
            this.layoutControlItem18.CustomizationFormText = "layoutControlItem18";
            this.layoutControlItem18.Location = new System.Drawing.Point(0, 28);
            this.layoutControlItem18.MinSize = new System.Drawing.Size(5, 5);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(558, 193);
            this.layoutControlItem18.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem18.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem18.TextVisible = false;
            // 
            // tabAdvancedSettings
            // 
            this.controlIdExtender.SetControlId(this.tabAdvancedSettings, null);
            this.tabAdvancedSettings.Controls.Add(this.layoutControl4);
            this.tabAdvancedSettings.Name = "tabAdvancedSettings";
            this.tabAdvancedSettings.Size = new System.Drawing.Size(548, 241);
            this.tabAdvancedSettings.Text = "tabAdvancedSettings";
            // 
            // layoutControl4
            // 
            this.controlIdExtender.SetControlId(this.layoutControl4, null);
            this.layoutControl4.Controls.Add(this.calendarDayTypeTabAdvancedSettingsControl1);
            this.layoutControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl4.Location = new System.Drawing.Point(0, 0);
            this.layoutControl4.Name = "layoutControl4";
            this.layoutControl4.Root = this.layoutControlGroup3;
            this.layoutControl4.Size = new System.Drawing.Size(548, 241);
            this.layoutControl4.TabIndex = 0;
            this.layoutControl4.Text = "layoutControl4";
            // 
            // calendarDayTypeTabAdvancedSettingsControl1
            // 
            this.controlIdExtender.SetControlId(this.calendarDayTypeTabAdvancedSettingsControl1, null);
            this.calendarDayTypeTabAdvancedSettingsControl1.Location = new System.Drawing.Point(12, 12);
            this.calendarDayTypeTabAdvancedSettingsControl1.Name = "calendarDayTypeTabAdvancedSettingsControl1";
            this.calendarDayTypeTabAdvancedSettingsControl1.Size = new System.Drawing.Size(524, 336);
            this.calendarDayTypeTabAdvancedSettingsControl1.TabIndex = 4;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CustomizationFormText = "layoutControlGroup3";
            this.layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.layoutControlGroup3.Name = "Root";
            this.layoutControlGroup3.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignLocal;
            this.layoutControlGroup3.Size = new System.Drawing.Size(548, 360);
            this.layoutControlGroup3.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.calendarDayTypeTabAdvancedSettingsControl1;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(528, 340);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // tabRounding
            // 
            this.controlIdExtender.SetControlId(this.tabRounding, null);
            this.tabRounding.Controls.Add(this.layoutControl5);
            this.tabRounding.Name = "tabRounding";
            this.tabRounding.Size = new System.Drawing.Size(548, 241);
            this.tabRounding.Text = "tabRounding";
            // 
            // layoutControl5
            // 
            this.controlIdExtender.SetControlId(this.layoutControl5, null);
            this.layoutControl5.Controls.Add(this.labelControl5);
            this.layoutControl5.Controls.Add(this.labelControl4);
            this.layoutControl5.Controls.Add(this.labelControl3);
            this.layoutControl5.Controls.Add(this.labelControl1);
            this.layoutControl5.Controls.Add(this.checkEndOfWork);
            this.layoutControl5.Controls.Add(this.checkStartOfWork);
            this.layoutControl5.Controls.Add(this.spinArrivalBeforeEndLimit);
            this.layoutControl5.Controls.Add(this.cmbCountEndEvery);
            this.layoutControl5.Controls.Add(this.spinArrivalAfterStartLimit);
            this.layoutControl5.Controls.Add(this.cmbCountStartEvery);
            this.layoutControl5.Controls.Add(this.checkRoundCalcTime);
            this.layoutControl5.Controls.Add(this.spinRoundCalcTimeMargin);
            this.layoutControl5.Controls.Add(this.cmbRoundCalcTimeCountStart);
            this.layoutControl5.Controls.Add(this.labelControl21);
            this.layoutControl5.Controls.Add(this.lblMin11);
            this.layoutControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl5.Location = new System.Drawing.Point(0, 0);
            this.layoutControl5.Name = "layoutControl5";
            this.layoutControl5.Root = this.layoutControlGroup4;
            this.layoutControl5.Size = new System.Drawing.Size(548, 241);
            this.layoutControl5.TabIndex = 0;
            this.layoutControl5.Text = "layoutControl5";
            // 
            // labelControl5
            // 
            this.controlIdExtender.SetControlId(this.labelControl5, null);
            this.labelControl5.Location = new System.Drawing.Point(518, 133);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(16, 13);
            this.labelControl5.StyleController = this.layoutControl5;
            this.labelControl5.TabIndex = 13;
            this.labelControl5.Text = "min";
            // 
            // labelControl4
            // 
            this.controlIdExtender.SetControlId(this.labelControl4, null);
            this.labelControl4.Location = new System.Drawing.Point(518, 161);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(16, 13);
            this.labelControl4.StyleController = this.layoutControl5;
            this.labelControl4.TabIndex = 12;
            this.labelControl4.Text = "min";
            // 
            // labelControl3
            // 
            this.controlIdExtender.SetControlId(this.labelControl3, null);
            this.labelControl3.Location = new System.Drawing.Point(518, 77);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(16, 13);
            this.labelControl3.StyleController = this.layoutControl5;
            this.labelControl3.TabIndex = 11;
            this.labelControl3.Text = "min";
            // 
            // labelControl1
            // 
            this.controlIdExtender.SetControlId(this.labelControl1, null);
            this.labelControl1.Location = new System.Drawing.Point(518, 49);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(16, 13);
            this.labelControl1.StyleController = this.layoutControl5;
            this.labelControl1.TabIndex = 10;
            this.labelControl1.Text = "min";
            // 
            // checkEndOfWork
            // 
            this.controlIdExtender.SetControlId(this.checkEndOfWork, null);
            this.checkEndOfWork.Location = new System.Drawing.Point(14, 98);
            this.checkEndOfWork.Name = "checkEndOfWork";
            this.checkEndOfWork.Properties.Caption = "End of work:";
            this.checkEndOfWork.Size = new System.Drawing.Size(520, 20);
            this.checkEndOfWork.StyleController = this.layoutControl5;
            this.checkEndOfWork.TabIndex = 5;
            // 
            // checkStartOfWork
            // 
            this.controlIdExtender.SetControlId(this.checkStartOfWork, null);
            this.checkStartOfWork.Location = new System.Drawing.Point(14, 14);
            this.checkStartOfWork.Name = "checkStartOfWork";
            this.checkStartOfWork.Properties.Caption = "Start of work:";
            this.checkStartOfWork.Size = new System.Drawing.Size(520, 20);
            this.checkStartOfWork.StyleController = this.layoutControl5;
            this.checkStartOfWork.TabIndex = 4;
            // 
            // spinArrivalBeforeEndLimit
            // 
            this.controlIdExtender.SetControlId(this.spinArrivalBeforeEndLimit, null);
            this.spinArrivalBeforeEndLimit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinArrivalBeforeEndLimit.Location = new System.Drawing.Point(202, 154);
            this.spinArrivalBeforeEndLimit.Name = "spinArrivalBeforeEndLimit";
            this.spinArrivalBeforeEndLimit.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.spinArrivalBeforeEndLimit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.spinArrivalBeforeEndLimit.Size = new System.Drawing.Size(308, 20);
            this.spinArrivalBeforeEndLimit.StyleController = this.layoutControl5;
            this.spinArrivalBeforeEndLimit.TabIndex = 9;
            // 
            // cmbCountEndEvery
            // 
            this.controlIdExtender.SetControlId(this.cmbCountEndEvery, null);
            this.cmbCountEndEvery.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cmbCountEndEvery.Location = new System.Drawing.Point(202, 126);
            this.cmbCountEndEvery.Name = "cmbCountEndEvery";
            this.cmbCountEndEvery.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.cmbCountEndEvery.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.cmbCountEndEvery.Size = new System.Drawing.Size(308, 20);
            this.cmbCountEndEvery.StyleController = this.layoutControl5;
            this.cmbCountEndEvery.TabIndex = 8;
            // 
            // spinArrivalAfterStartLimit
            // 
            this.controlIdExtender.SetControlId(this.spinArrivalAfterStartLimit, null);
            this.spinArrivalAfterStartLimit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinArrivalAfterStartLimit.Location = new System.Drawing.Point(202, 70);
            this.spinArrivalAfterStartLimit.Name = "spinArrivalAfterStartLimit";
            this.spinArrivalAfterStartLimit.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.spinArrivalAfterStartLimit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.spinArrivalAfterStartLimit.Size = new System.Drawing.Size(308, 20);
            this.spinArrivalAfterStartLimit.StyleController = this.layoutControl5;
            this.spinArrivalAfterStartLimit.TabIndex = 7;
            // 
            // cmbCountStartEvery
            // 
            this.controlIdExtender.SetControlId(this.cmbCountStartEvery, null);
            this.cmbCountStartEvery.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cmbCountStartEvery.Location = new System.Drawing.Point(202, 42);
            this.cmbCountStartEvery.Name = "cmbCountStartEvery";
            this.cmbCountStartEvery.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.cmbCountStartEvery.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.cmbCountStartEvery.Size = new System.Drawing.Size(308, 20);
            this.cmbCountStartEvery.StyleController = this.layoutControl5;
            this.cmbCountStartEvery.TabIndex = 6;
            // 
            // checkRoundCalcTime
            // 
            this.checkRoundCalcTime.AutoSizeInLayoutControl = true;
            this.controlIdExtender.SetControlId(this.checkRoundCalcTime, null);
            this.checkRoundCalcTime.Location = new System.Drawing.Point(12, 180);
            this.checkRoundCalcTime.Name = "checkRoundCalcTime";
            this.checkRoundCalcTime.Properties.AutoWidth = true;
            this.checkRoundCalcTime.Properties.Caption = "checkRoundCalcTime";
            this.checkRoundCalcTime.Size = new System.Drawing.Size(123, 20);
            this.checkRoundCalcTime.StyleController = this.layoutControl5;
            this.checkRoundCalcTime.TabIndex = 56;
            // 
            // spinRoundCalcTimeMargin
            // 
            this.controlIdExtender.SetControlId(this.spinRoundCalcTimeMargin, null);
            this.spinRoundCalcTimeMargin.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinRoundCalcTimeMargin.Location = new System.Drawing.Point(202, 234);
            this.spinRoundCalcTimeMargin.Name = "spinRoundCalcTimeMargin";
            this.spinRoundCalcTimeMargin.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.spinRoundCalcTimeMargin.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.spinRoundCalcTimeMargin.Size = new System.Drawing.Size(308, 20);
            this.spinRoundCalcTimeMargin.StyleController = this.layoutControl5;
            this.spinRoundCalcTimeMargin.TabIndex = 9;
            // 
            // cmbRoundCalcTimeCountStart
            // 
            this.controlIdExtender.SetControlId(this.cmbRoundCalcTimeCountStart, null);
            this.cmbRoundCalcTimeCountStart.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cmbRoundCalcTimeCountStart.Location = new System.Drawing.Point(202, 206);
            this.cmbRoundCalcTimeCountStart.Name = "cmbRoundCalcTimeCountStart";
            this.cmbRoundCalcTimeCountStart.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.cmbRoundCalcTimeCountStart.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.cmbRoundCalcTimeCountStart.Size = new System.Drawing.Size(308, 20);
            this.cmbRoundCalcTimeCountStart.StyleController = this.layoutControl5;
            this.cmbRoundCalcTimeCountStart.TabIndex = 8;
            // 
            // labelControl21
            // 
            this.controlIdExtender.SetControlId(this.labelControl21, null);
            this.labelControl21.Location = new System.Drawing.Point(518, 213);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(16, 13);
            this.labelControl21.StyleController = this.layoutControl5;
            this.labelControl21.TabIndex = 57;
            this.labelControl21.Text = "min";
            // 
            // lblMin11
            // 
            this.controlIdExtender.SetControlId(this.lblMin11, null);
            this.lblMin11.Location = new System.Drawing.Point(518, 241);
            this.lblMin11.Name = "lblMin11";
            this.lblMin11.Size = new System.Drawing.Size(16, 13);
            this.lblMin11.StyleController = this.layoutControl5;
            this.lblMin11.TabIndex = 41;
            this.lblMin11.Text = "min";
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.CustomizationFormText = "layoutControlGroup4";
            this.layoutControlGroup4.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup4.GroupBordersVisible = false;
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3,
            this.layoutControlItem5,
            this.itemAllowArrivalAfterStartLimit,
            this.itemCountEndEvery,
            this.emptySpaceItem4,
            this.layoutControlItem17,
            this.itemCountStartEvery,
            this.layoutControlItem7,
            this.emptySpaceItem7,
            this.itemAllowDepartureBeforeEndLimit,
            this.layoutControlItem19,
            this.layoutControlItem20,
            this.emptySpaceItem10,
            this.layoutControlItem6,
            this.itemRoundCalcTimeMargin,
            this.itemRoundCalcTimeCountStart,
            this.layoutControlItem8,
            this.layoutControlItem13});
            this.layoutControlGroup4.Name = "Root";
            this.layoutControlGroup4.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignLocal;
            this.layoutControlGroup4.Size = new System.Drawing.Size(548, 268);
            this.layoutControlGroup4.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.checkStartOfWork;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem3.Size = new System.Drawing.Size(528, 28);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.checkEndOfWork;
            this.layoutControlItem5.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 84);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem5.Size = new System.Drawing.Size(528, 28);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // itemAllowArrivalAfterStartLimit
            // 
            this.itemAllowArrivalAfterStartLimit.Control = this.spinArrivalAfterStartLimit;
            this.itemAllowArrivalAfterStartLimit.ControlAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.itemAllowArrivalAfterStartLimit.CustomizationFormText = "itemAllowArrivalAfterStartLimit";
            this.itemAllowArrivalAfterStartLimit.Location = new System.Drawing.Point(11, 56);
            this.itemAllowArrivalAfterStartLimit.Name = "itemAllowArrivalAfterStartLimit";
            this.itemAllowArrivalAfterStartLimit.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemAllowArrivalAfterStartLimit.Size = new System.Drawing.Size(493, 28);
            this.itemAllowArrivalAfterStartLimit.TextSize = new System.Drawing.Size(165, 13);
            // 
            // itemCountEndEvery
            // 
            this.itemCountEndEvery.Control = this.cmbCountEndEvery;
            this.itemCountEndEvery.CustomizationFormText = "itemCountEndEvery";
            this.itemCountEndEvery.Location = new System.Drawing.Point(11, 112);
            this.itemCountEndEvery.Name = "itemCountEndEvery";
            this.itemCountEndEvery.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemCountEndEvery.Size = new System.Drawing.Size(493, 28);
            this.itemCountEndEvery.TextSize = new System.Drawing.Size(165, 13);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.CustomizationFormText = "emptySpaceItem4";
            this.emptySpaceItem4.Location = new System.Drawing.Point(0, 28);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(11, 56);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.labelControl3;
            this.layoutControlItem17.ControlAlignment = System.Drawing.ContentAlignment.BottomLeft;
            this.layoutControlItem17.CustomizationFormText = "layoutControlItem17";
            this.layoutControlItem17.Location = new System.Drawing.Point(504, 56);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem17.Size = new System.Drawing.Size(24, 28);
            this.layoutControlItem17.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem17.TextVisible = false;
            this.layoutControlItem17.TrimClientAreaToControl = false;
            // 
            // itemCountStartEvery
            // 
            this.itemCountStartEvery.Control = this.cmbCountStartEvery;
            this.itemCountStartEvery.ControlAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.itemCountStartEvery.CustomizationFormText = "itemCountStartEvery";
            this.itemCountStartEvery.Location = new System.Drawing.Point(11, 28);
            this.itemCountStartEvery.Name = "itemCountStartEvery";
            this.itemCountStartEvery.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemCountStartEvery.Size = new System.Drawing.Size(493, 28);
            this.itemCountStartEvery.TextSize = new System.Drawing.Size(165, 13);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.labelControl1;
            this.layoutControlItem7.ControlAlignment = System.Drawing.ContentAlignment.BottomLeft;
            this.layoutControlItem7.CustomizationFormText = "layoutControlItem7";
            this.layoutControlItem7.Location = new System.Drawing.Point(504, 28);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem7.Size = new System.Drawing.Size(24, 28);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            this.layoutControlItem7.TrimClientAreaToControl = false;
            // 
            // emptySpaceItem7
            // 
            this.emptySpaceItem7.AllowHotTrack = false;
            this.emptySpaceItem7.CustomizationFormText = "emptySpaceItem7";
            this.emptySpaceItem7.Location = new System.Drawing.Point(0, 112);
            this.emptySpaceItem7.Name = "emptySpaceItem7";
            this.emptySpaceItem7.Size = new System.Drawing.Size(11, 56);
            this.emptySpaceItem7.TextSize = new System.Drawing.Size(0, 0);
            // 
            // itemAllowDepartureBeforeEndLimit
            // 
            this.itemAllowDepartureBeforeEndLimit.Control = this.spinArrivalBeforeEndLimit;
            this.itemAllowDepartureBeforeEndLimit.CustomizationFormText = "itemAllowDepartureBeforeEndLimit";
            this.itemAllowDepartureBeforeEndLimit.Location = new System.Drawing.Point(11, 140);
            this.itemAllowDepartureBeforeEndLimit.Name = "itemAllowDepartureBeforeEndLimit";
            this.itemAllowDepartureBeforeEndLimit.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemAllowDepartureBeforeEndLimit.Size = new System.Drawing.Size(493, 28);
            this.itemAllowDepartureBeforeEndLimit.TextSize = new System.Drawing.Size(165, 13);
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.labelControl4;
            this.layoutControlItem19.ControlAlignment = System.Drawing.ContentAlignment.BottomLeft;
            this.layoutControlItem19.CustomizationFormText = "layoutControlItem19";
            this.layoutControlItem19.Location = new System.Drawing.Point(504, 140);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem19.Size = new System.Drawing.Size(24, 28);
            this.layoutControlItem19.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem19.TextVisible = false;
            this.layoutControlItem19.TrimClientAreaToControl = false;
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.labelControl5;
            this.layoutControlItem20.ControlAlignment = System.Drawing.ContentAlignment.BottomLeft;
            this.layoutControlItem20.CustomizationFormText = "layoutControlItem20";
            this.layoutControlItem20.Location = new System.Drawing.Point(504, 112);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem20.Size = new System.Drawing.Size(24, 28);
            this.layoutControlItem20.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem20.TextVisible = false;
            this.layoutControlItem20.TrimClientAreaToControl = false;
            // 
            // emptySpaceItem10
            // 
            this.emptySpaceItem10.AllowHotTrack = false;
            this.emptySpaceItem10.Location = new System.Drawing.Point(0, 192);
            this.emptySpaceItem10.Name = "emptySpaceItem10";
            this.emptySpaceItem10.Size = new System.Drawing.Size(11, 56);
            this.emptySpaceItem10.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.checkRoundCalcTime;
            this.layoutControlItem6.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem6.CustomizationFormText = "layoutControlItem21";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 168);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(528, 24);
            this.layoutControlItem6.Text = "layoutControlItem21";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // itemRoundCalcTimeMargin
            // 
            this.itemRoundCalcTimeMargin.Control = this.spinRoundCalcTimeMargin;
            this.itemRoundCalcTimeMargin.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.itemRoundCalcTimeMargin.CustomizationFormText = "itemAllowDepartureBeforeEndLimit";
            this.itemRoundCalcTimeMargin.Location = new System.Drawing.Point(11, 220);
            this.itemRoundCalcTimeMargin.Name = "itemRoundCalcTimeMargin";
            this.itemRoundCalcTimeMargin.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemRoundCalcTimeMargin.Size = new System.Drawing.Size(493, 28);
            this.itemRoundCalcTimeMargin.TextSize = new System.Drawing.Size(165, 13);
            // 
            // itemRoundCalcTimeCountStart
            // 
            this.itemRoundCalcTimeCountStart.Control = this.cmbRoundCalcTimeCountStart;
            this.itemRoundCalcTimeCountStart.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.itemRoundCalcTimeCountStart.CustomizationFormText = "itemCountEndEvery";
            this.itemRoundCalcTimeCountStart.Location = new System.Drawing.Point(11, 192);
            this.itemRoundCalcTimeCountStart.Name = "itemRoundCalcTimeCountStart";
            this.itemRoundCalcTimeCountStart.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemRoundCalcTimeCountStart.Size = new System.Drawing.Size(493, 28);
            this.itemRoundCalcTimeCountStart.TextSize = new System.Drawing.Size(165, 13);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.ContentVertAlignment = DevExpress.Utils.VertAlignment.Bottom;
            this.layoutControlItem8.Control = this.labelControl21;
            this.layoutControlItem8.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem8.CustomizationFormText = "layoutControlItem22";
            this.layoutControlItem8.Location = new System.Drawing.Point(504, 192);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem8.Size = new System.Drawing.Size(24, 28);
            this.layoutControlItem8.Text = "layoutControlItem22";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.lblMin11;
            this.layoutControlItem13.ControlAlignment = System.Drawing.ContentAlignment.BottomLeft;
            this.layoutControlItem13.CustomizationFormText = "layoutControlItem6";
            this.layoutControlItem13.Location = new System.Drawing.Point(504, 220);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem13.Size = new System.Drawing.Size(24, 28);
            this.layoutControlItem13.Text = "layoutControlItem6";
            this.layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem13.TextVisible = false;
            this.layoutControlItem13.TrimClientAreaToControl = false;
            // 
            // tabAdditionalSettings
            // 
            this.controlIdExtender.SetControlId(this.tabAdditionalSettings, null);
            this.tabAdditionalSettings.Controls.Add(this.layoutControl6);
            this.tabAdditionalSettings.Name = "tabAdditionalSettings";
            this.tabAdditionalSettings.Size = new System.Drawing.Size(548, 241);
            this.tabAdditionalSettings.Text = "tabAdditionalSettings";
            // 
            // layoutControl6
            // 
            this.controlIdExtender.SetControlId(this.layoutControl6, null);
            this.layoutControl6.Controls.Add(this.calendarDayTypeAdditionalSettingsControl1);
            this.layoutControl6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl6.Location = new System.Drawing.Point(0, 0);
            this.layoutControl6.Name = "layoutControl6";
            this.layoutControl6.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1270, 51, 650, 400);
            this.layoutControl6.Root = this.Root;
            this.layoutControl6.Size = new System.Drawing.Size(548, 241);
            this.layoutControl6.TabIndex = 0;
            this.layoutControl6.Text = "layoutControl6";
            // 
            // calendarDayTypeAdditionalSettingsControl1
            // 
            this.calendarDayTypeAdditionalSettingsControl1.CompleteTheNormOfDay = false;
            this.controlIdExtender.SetControlId(this.calendarDayTypeAdditionalSettingsControl1, null);
            this.calendarDayTypeAdditionalSettingsControl1.Location = new System.Drawing.Point(12, 12);
            this.calendarDayTypeAdditionalSettingsControl1.MoveFirstEntryAttendanceTypeId = null;
            this.calendarDayTypeAdditionalSettingsControl1.MoveFirstEntryChecked = false;
            this.calendarDayTypeAdditionalSettingsControl1.MoveFirstEntryMinutes = 0;
            this.calendarDayTypeAdditionalSettingsControl1.MoveLastExitAttendanceTypeId = null;
            this.calendarDayTypeAdditionalSettingsControl1.MoveLastExitChecked = false;
            this.calendarDayTypeAdditionalSettingsControl1.MoveLastExitMinutes = 0;
            this.calendarDayTypeAdditionalSettingsControl1.Name = "calendarDayTypeAdditionalSettingsControl1";
            this.calendarDayTypeAdditionalSettingsControl1.Size = new System.Drawing.Size(524, 217);
            this.calendarDayTypeAdditionalSettingsControl1.SkipIntermediateEvents = false;
            this.calendarDayTypeAdditionalSettingsControl1.TabIndex = 4;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(548, 241);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.calendarDayTypeAdditionalSettingsControl1;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(528, 221);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // txtCode
            // 
            this.controlIdExtender.SetControlId(this.txtCode, null);
            this.txtCode.Location = new System.Drawing.Point(100, 38);
            this.txtCode.Name = "txtCode";
            this.txtCode.Properties.MaxLength = 3;
            this.txtCode.Size = new System.Drawing.Size(152, 20);
            this.txtCode.StyleController = this.layoutControl2;
            this.txtCode.TabIndex = 12;
            this.txtCode.Tag = "Code";
            // 
            // txtDescription
            // 
            this.controlIdExtender.SetControlId(this.txtDescription, null);
            this.txtDescription.Location = new System.Drawing.Point(100, 94);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(395, 133);
            this.txtDescription.StyleController = this.layoutControl2;
            this.txtDescription.TabIndex = 9;
            // 
            // colorEdit
            // 
            this.controlIdExtender.SetControlId(this.colorEdit, null);
            this.colorEdit.EditValue = System.Drawing.Color.Empty;
            this.colorEdit.Location = new System.Drawing.Point(100, 66);
            this.colorEdit.Name = "colorEdit";
            this.colorEdit.Properties.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.colorEdit.Properties.ColorAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colorEdit.Properties.ContextImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.colorEdit.Properties.NullColor = System.Drawing.Color.Empty;
            this.colorEdit.Properties.ShowSystemColors = false;
            this.colorEdit.Properties.ShowWebColors = false;
            this.colorEdit.Properties.StoreColorAsInteger = true;
            this.colorEdit.Size = new System.Drawing.Size(152, 20);
            this.colorEdit.StyleController = this.layoutControl2;
            this.colorEdit.TabIndex = 7;
            this.colorEdit.Tag = "Color";
            // 
            // txtName
            // 
            this.controlIdExtender.SetControlId(this.txtName, null);
            this.txtName.Location = new System.Drawing.Point(323, 38);
            this.txtName.Name = "txtName";
            this.txtName.Properties.MaxLength = 254;
            this.txtName.Size = new System.Drawing.Size(172, 20);
            this.txtName.StyleController = this.layoutControl2;
            this.txtName.TabIndex = 5;
            this.txtName.Tag = "Name";
            // 
            // cmbCalendarDayTypes
            // 
            this.controlIdExtender.SetControlId(this.cmbCalendarDayTypes, null);
            this.cmbCalendarDayTypes.Location = new System.Drawing.Point(100, 235);
            this.cmbCalendarDayTypes.Name = "cmbCalendarDayTypes";
            this.cmbCalendarDayTypes.Properties.NullText = "(none)";
            this.cmbCalendarDayTypes.Properties.PopupSizeable = true;
            this.cmbCalendarDayTypes.Size = new System.Drawing.Size(395, 20);
            this.cmbCalendarDayTypes.StyleController = this.layoutControl2;
            this.cmbCalendarDayTypes.TabIndex = 13;
            // 
            // layoutControlCalendarDayType1
            // 
            this.layoutControlCalendarDayType1.CustomizationFormText = "Root";
            this.layoutControlCalendarDayType1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlCalendarDayType1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemTabPageGroup,
            this.groupGeneral,
            this.emptySpaceItem2});
            this.layoutControlCalendarDayType1.Name = "Root";
            this.layoutControlCalendarDayType1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlCalendarDayType1.Size = new System.Drawing.Size(1164, 272);
            this.layoutControlCalendarDayType1.TextVisible = false;
            // 
            // itemTabPageGroup
            // 
            this.itemTabPageGroup.Control = this.xtraTabControl1;
            this.itemTabPageGroup.CustomizationFormText = "itemTabPageGroup";
            this.itemTabPageGroup.Location = new System.Drawing.Point(510, 0);
            this.itemTabPageGroup.MaxSize = new System.Drawing.Size(498, 0);
            this.itemTabPageGroup.MinSize = new System.Drawing.Size(498, 24);
            this.itemTabPageGroup.Name = "itemTabPageGroup";
            this.itemTabPageGroup.Size = new System.Drawing.Size(498, 270);
            this.itemTabPageGroup.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemTabPageGroup.TextSize = new System.Drawing.Size(0, 0);
            this.itemTabPageGroup.TextVisible = false;
            // 
            // groupGeneral
            // 
            this.groupGeneral.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupGeneral.AppearanceGroup.ForeColor = System.Drawing.Color.White;
            this.groupGeneral.AppearanceGroup.Options.UseFont = true;
            this.groupGeneral.AppearanceGroup.Options.UseForeColor = true;
            this.groupGeneral.CustomizationFormText = "General";
            this.groupGeneral.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemCode,
            this.itemDescription,
            this.itemName,
            this.itemColor,
            this.itemType,
            this.emptySpaceItem6});
            this.groupGeneral.Location = new System.Drawing.Point(0, 0);
            this.groupGeneral.Name = "groupGeneral";
            this.groupGeneral.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignLocal;
            this.groupGeneral.OptionsItemText.TextToControlDistance = 10;
            this.groupGeneral.Size = new System.Drawing.Size(510, 270);
            this.groupGeneral.Text = "General";
            // 
            // itemCode
            // 
            this.itemCode.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.itemCode.AppearanceItemCaption.Options.UseFont = true;
            this.itemCode.Control = this.txtCode;
            this.itemCode.CustomizationFormText = "itemCode";
            this.itemCode.Location = new System.Drawing.Point(0, 0);
            this.itemCode.Name = "itemCode";
            this.itemCode.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemCode.Size = new System.Drawing.Size(243, 28);
            this.itemCode.TextSize = new System.Drawing.Size(73, 13);
            // 
            // itemDescription
            // 
            this.itemDescription.Control = this.txtDescription;
            this.itemDescription.CustomizationFormText = "itemDescription";
            this.itemDescription.Location = new System.Drawing.Point(0, 56);
            this.itemDescription.MaxSize = new System.Drawing.Size(486, 0);
            this.itemDescription.MinSize = new System.Drawing.Size(486, 24);
            this.itemDescription.Name = "itemDescription";
            this.itemDescription.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDescription.Size = new System.Drawing.Size(486, 141);
            this.itemDescription.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemDescription.TextSize = new System.Drawing.Size(73, 13);
            // 
            // itemName
            // 
            this.itemName.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.itemName.AppearanceItemCaption.Options.UseFont = true;
            this.itemName.Control = this.txtName;
            this.itemName.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.itemName.CustomizationFormText = "itemFirstName";
            this.itemName.Location = new System.Drawing.Point(243, 0);
            this.itemName.Name = "itemName";
            this.itemName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemName.Size = new System.Drawing.Size(243, 28);
            this.itemName.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.itemName.TextSize = new System.Drawing.Size(58, 13);
            this.itemName.TextToControlDistance = 5;
            // 
            // itemColor
            // 
            this.itemColor.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.itemColor.AppearanceItemCaption.Options.UseFont = true;
            this.itemColor.Control = this.colorEdit;
            this.itemColor.CustomizationFormText = "itemColor";
            this.itemColor.Location = new System.Drawing.Point(0, 28);
            this.itemColor.Name = "itemColor";
            this.itemColor.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemColor.Size = new System.Drawing.Size(243, 28);
            this.itemColor.TextSize = new System.Drawing.Size(73, 13);
            // 
            // itemType
            // 
            this.itemType.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.itemType.AppearanceItemCaption.Options.UseFont = true;
            this.itemType.Control = this.cmbCalendarDayTypes;
            this.itemType.CustomizationFormText = "itemType";
            this.itemType.Location = new System.Drawing.Point(0, 197);
            this.itemType.Name = "itemType";
            this.itemType.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemType.Size = new System.Drawing.Size(486, 28);
            this.itemType.TextSize = new System.Drawing.Size(73, 13);
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.AllowHotTrack = false;
            this.emptySpaceItem6.CustomizationFormText = "emptySpaceItem6";
            this.emptySpaceItem6.Location = new System.Drawing.Point(243, 28);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(243, 28);
            this.emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(1008, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(154, 270);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem9
            // 
            this.emptySpaceItem9.AllowHotTrack = false;
            this.emptySpaceItem9.CustomizationFormText = "emptySpaceItem9";
            this.emptySpaceItem9.Location = new System.Drawing.Point(0, 48);
            this.emptySpaceItem9.Name = "emptySpaceItem9";
            this.emptySpaceItem9.Size = new System.Drawing.Size(799, 80);
            this.emptySpaceItem9.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.layoutControlItem11.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem11.CustomizationFormText = "CalendarDayType information reference:";
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(460, 24);
            this.layoutControlItem11.Text = "CalendarDayType information reference:";
            this.layoutControlItem11.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem11.TextSize = new System.Drawing.Size(160, 13);
            this.layoutControlItem11.TextToControlDistance = 5;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.layoutControlItem10.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem10.CustomizationFormText = "CalendarDayType external identifier:";
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(460, 24);
            this.layoutControlItem10.Text = "CalendarDayType external identifier:";
            this.layoutControlItem10.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem10.TextSize = new System.Drawing.Size(160, 13);
            this.layoutControlItem10.TextToControlDistance = 5;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem9";
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 48);
            this.emptySpaceItem3.Name = "emptySpaceItem9";
            this.emptySpaceItem3.Size = new System.Drawing.Size(799, 80);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.layoutControlItem9.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem9.CustomizationFormText = "CalendarDayType information reference:";
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem9.Name = "layoutControlItem11";
            this.layoutControlItem9.Size = new System.Drawing.Size(460, 24);
            this.layoutControlItem9.Text = "CalendarDayType information reference:";
            this.layoutControlItem9.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem9.TextSize = new System.Drawing.Size(160, 13);
            this.layoutControlItem9.TextToControlDistance = 5;
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.layoutControlItem12.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem12.CustomizationFormText = "CalendarDayType external identifier:";
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem12.Name = "layoutControlItem10";
            this.layoutControlItem12.Size = new System.Drawing.Size(460, 24);
            this.layoutControlItem12.Text = "CalendarDayType external identifier:";
            this.layoutControlItem12.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem12.TextSize = new System.Drawing.Size(160, 13);
            this.layoutControlItem12.TextToControlDistance = 5;
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.Control = this.layoutControl2;
            this.layoutControlItem21.CustomizationFormText = "layoutControlItem21";
            this.layoutControlItem21.Location = new System.Drawing.Point(0, 40);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(1168, 276);
            this.layoutControlItem21.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem21.TextVisible = false;
            // 
            // CalendarDayTypeDetailsView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Name = "CalendarDayTypeDetailsView";
            this.Size = new System.Drawing.Size(1168, 346);
            this.Load += new System.EventHandler(this.CalendarDayTypeDetailControlLoad);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemToolbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.tabWorkTimeSettings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).EndInit();
            this.layoutControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelWorkTimeControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWorkTimeType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemWorkTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            this.tabAdvancedSettings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).EndInit();
            this.layoutControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.tabRounding.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl5)).EndInit();
            this.layoutControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEndOfWork.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkStartOfWork.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinArrivalBeforeEndLimit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCountEndEvery.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinArrivalAfterStartLimit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCountStartEvery.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkRoundCalcTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinRoundCalcTimeMargin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRoundCalcTimeCountStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAllowArrivalAfterStartLimit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCountEndEvery)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCountStartEvery)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAllowDepartureBeforeEndLimit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemRoundCalcTimeMargin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemRoundCalcTimeCountStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            this.tabAdditionalSettings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl6)).EndInit();
            this.layoutControl6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCalendarDayTypes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlCalendarDayType1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemTabPageGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
