namespace Dratara.Daldefen.Presentation.WindowsForms.Views {
    partial class ReportsCreatorView
    {
        /// <summary> 
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Kod wygenerowany przez Projektanta składników

        /// <summary> 
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować 
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportsCreatorView));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.reportPreviewCtrl = new Dratara.Daldefen.Presentation.WindowsForms.Views.Standard.ReportCenter.Reports.ReportPreview.ReportPreviewCtrl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroupReportPreview = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnGenerateReportsToPreview = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.timeRangeSelectorLayoutControl = new Dratara.Daldefen.Presentation.WindowsForms.Views.Standard.Common.TimeRangeSelector.TimeRangeSelectorLayoutControl();
            this.chxSendReportAsEmailAttachment = new DevExpress.XtraEditors.CheckEdit();
            this.checkedComboBoxControlGroups = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.btnSelectUnselectAllGroups = new DevExpress.XtraEditors.SimpleButton();
            this.btnGenerateReportToFile = new DevExpress.XtraEditors.SimpleButton();
            this.lueFormatFile = new DevExpress.XtraEditors.LookUpEdit();
            this.radioGroupOptions = new DevExpress.XtraEditors.RadioGroup();
            this.checkedListBoxControlReportTypes = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.btnEditDestinationPath = new DevExpress.XtraEditors.ButtonEdit();
            this.layoutControlGroup10 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroupReportTypes = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupSelectGroups = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroupOptions = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemPathDirectory = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemFileFormat = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.dockPanelSettings = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupReportPreview)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chxSendReportAsEmailAttachment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedComboBoxControlGroups.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueFormatFile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupOptions.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedListBoxControlReportTypes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEditDestinationPath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupReportTypes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupSelectGroups)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupOptions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPathDirectory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFileFormat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.dockPanelSettings.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            this.SuspendLayout();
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
            this.lblError.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("lblError.ImageOptions.SvgImage")));
            this.lblError.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.lblError.Location = new System.Drawing.Point(393, 0);
            this.lblError.Size = new System.Drawing.Size(967, 20);
            // 
            // layoutControl1
            // 
            this.controlIdExtender.SetControlId(this.layoutControl1, null);
            this.layoutControl1.Controls.Add(this.reportPreviewCtrl);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(393, 20);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(967, 772);
            this.layoutControl1.TabIndex = 1;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // reportPreviewCtrl
            // 
            this.controlIdExtender.SetControlId(this.reportPreviewCtrl, null);
            this.reportPreviewCtrl.Location = new System.Drawing.Point(9, 30);
            this.reportPreviewCtrl.Name = "reportPreviewCtrl";
            this.reportPreviewCtrl.Size = new System.Drawing.Size(949, 733);
            this.reportPreviewCtrl.TabIndex = 19;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroupReportPreview});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroup1.Size = new System.Drawing.Size(967, 772);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroupReportPreview
            // 
            this.layoutControlGroupReportPreview.CustomizationFormText = "Podgląd raportów:";
            this.layoutControlGroupReportPreview.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem17});
            this.layoutControlGroupReportPreview.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupReportPreview.Name = "layoutControlGroupReportPreview";
            this.layoutControlGroupReportPreview.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroupReportPreview.Size = new System.Drawing.Size(963, 768);
            this.layoutControlGroupReportPreview.Text = "Podgląd raportów:";
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.reportPreviewCtrl;
            this.layoutControlItem17.CustomizationFormText = "layoutControlItem17";
            this.layoutControlItem17.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(953, 737);
            this.layoutControlItem17.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem17.TextVisible = false;
            // 
            // btnGenerateReportsToPreview
            // 
            this.controlIdExtender.SetControlId(this.btnGenerateReportsToPreview, null);
            this.btnGenerateReportsToPreview.Location = new System.Drawing.Point(234, 736);
            this.btnGenerateReportsToPreview.Name = "btnGenerateReportsToPreview";
            this.btnGenerateReportsToPreview.Size = new System.Drawing.Size(147, 22);
            this.btnGenerateReportsToPreview.StyleController = this.layoutControl2;
            this.btnGenerateReportsToPreview.TabIndex = 16;
            this.btnGenerateReportsToPreview.Text = "Generuj raport do podglądu";
            this.btnGenerateReportsToPreview.Click += new System.EventHandler(this.btnGenerateReports_Click);
            // 
            // layoutControl2
            // 
            this.controlIdExtender.SetControlId(this.layoutControl2, null);
            this.layoutControl2.Controls.Add(this.timeRangeSelectorLayoutControl);
            this.layoutControl2.Controls.Add(this.chxSendReportAsEmailAttachment);
            this.layoutControl2.Controls.Add(this.checkedComboBoxControlGroups);
            this.layoutControl2.Controls.Add(this.btnSelectUnselectAllGroups);
            this.layoutControl2.Controls.Add(this.btnGenerateReportToFile);
            this.layoutControl2.Controls.Add(this.lueFormatFile);
            this.layoutControl2.Controls.Add(this.radioGroupOptions);
            this.layoutControl2.Controls.Add(this.btnGenerateReportsToPreview);
            this.layoutControl2.Controls.Add(this.checkedListBoxControlReportTypes);
            this.layoutControl2.Controls.Add(this.btnEditDestinationPath);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup10;
            this.layoutControl2.Size = new System.Drawing.Size(386, 763);
            this.layoutControl2.TabIndex = 0;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // timeRangeSelectorLayoutControl
            // 
            this.controlIdExtender.SetControlId(this.timeRangeSelectorLayoutControl, null);
            this.timeRangeSelectorLayoutControl.Location = new System.Drawing.Point(5, 165);
            this.timeRangeSelectorLayoutControl.MaximumSize = new System.Drawing.Size(0, 193);
            this.timeRangeSelectorLayoutControl.MinimumSize = new System.Drawing.Size(0, 185);
            this.timeRangeSelectorLayoutControl.Name = "timeRangeSelectorLayoutControl";
            this.timeRangeSelectorLayoutControl.Size = new System.Drawing.Size(376, 189);
            this.timeRangeSelectorLayoutControl.TabIndex = 23;
            // 
            // chxSendReportAsEmailAttachment
            // 
            this.controlIdExtender.SetControlId(this.chxSendReportAsEmailAttachment, null);
            this.chxSendReportAsEmailAttachment.Location = new System.Drawing.Point(10, 524);
            this.chxSendReportAsEmailAttachment.Name = "chxSendReportAsEmailAttachment";
            this.chxSendReportAsEmailAttachment.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.chxSendReportAsEmailAttachment.Properties.Appearance.Options.UseFont = true;
            this.chxSendReportAsEmailAttachment.Properties.Caption = "Wyślij raporty do pracowników jako załącznik e-mail";
            this.chxSendReportAsEmailAttachment.Size = new System.Drawing.Size(366, 20);
            this.chxSendReportAsEmailAttachment.StyleController = this.layoutControl2;
            this.chxSendReportAsEmailAttachment.TabIndex = 22;
            // 
            // checkedComboBoxControlGroups
            // 
            this.controlIdExtender.SetControlId(this.checkedComboBoxControlGroups, null);
            this.checkedComboBoxControlGroups.Location = new System.Drawing.Point(10, 384);
            this.checkedComboBoxControlGroups.Name = "checkedComboBoxControlGroups";
            this.checkedComboBoxControlGroups.Properties.AllowMultiSelect = true;
            this.checkedComboBoxControlGroups.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.checkedComboBoxControlGroups.Size = new System.Drawing.Size(366, 20);
            this.checkedComboBoxControlGroups.StyleController = this.layoutControl2;
            this.checkedComboBoxControlGroups.TabIndex = 21;
            // 
            // btnSelectUnselectAllGroups
            // 
            this.controlIdExtender.SetControlId(this.btnSelectUnselectAllGroups, null);
            this.btnSelectUnselectAllGroups.Location = new System.Drawing.Point(10, 408);
            this.btnSelectUnselectAllGroups.Name = "btnSelectUnselectAllGroups";
            this.btnSelectUnselectAllGroups.Size = new System.Drawing.Size(113, 22);
            this.btnSelectUnselectAllGroups.StyleController = this.layoutControl2;
            this.btnSelectUnselectAllGroups.TabIndex = 20;
            this.btnSelectUnselectAllGroups.Text = "Select/Unselect all";
            this.btnSelectUnselectAllGroups.Click += new System.EventHandler(this.btnSelectUnselectAllGroups_Click);
            // 
            // btnGenerateReportToFile
            // 
            this.controlIdExtender.SetControlId(this.btnGenerateReportToFile, null);
            this.btnGenerateReportToFile.Location = new System.Drawing.Point(5, 736);
            this.btnGenerateReportToFile.Name = "btnGenerateReportToFile";
            this.btnGenerateReportToFile.Size = new System.Drawing.Size(138, 22);
            this.btnGenerateReportToFile.StyleController = this.layoutControl2;
            this.btnGenerateReportToFile.TabIndex = 19;
            this.btnGenerateReportToFile.Text = "Generuj do pliku";
            this.btnGenerateReportToFile.Click += new System.EventHandler(this.btnGenerateReportToFile_Click);
            // 
            // lueFormatFile
            // 
            this.controlIdExtender.SetControlId(this.lueFormatFile, null);
            this.lueFormatFile.Location = new System.Drawing.Point(10, 562);
            this.lueFormatFile.Name = "lueFormatFile";
            this.lueFormatFile.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lueFormatFile.Properties.Appearance.Options.UseFont = true;
            this.lueFormatFile.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueFormatFile.Size = new System.Drawing.Size(366, 18);
            this.lueFormatFile.StyleController = this.layoutControl2;
            this.lueFormatFile.TabIndex = 18;
            // 
            // radioGroupOptions
            // 
            this.controlIdExtender.SetControlId(this.radioGroupOptions, null);
            this.radioGroupOptions.EditValue = 0;
            this.radioGroupOptions.Location = new System.Drawing.Point(10, 465);
            this.radioGroupOptions.Name = "radioGroupOptions";
            this.radioGroupOptions.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.radioGroupOptions.Properties.Appearance.Options.UseFont = true;
            this.radioGroupOptions.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Raport zbiorczy pracowników (wybrani pracownicy z grup w 1-nym dok.)"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Raport dla poszczególnych grup pracowników (tyle dok. ile wybrano grup)"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "Raport dla poszczególnych pracowników (tyle dok. ile jest pracowników)")});
            this.radioGroupOptions.Size = new System.Drawing.Size(366, 55);
            this.radioGroupOptions.StyleController = this.layoutControl2;
            this.radioGroupOptions.TabIndex = 15;
            this.radioGroupOptions.SelectedIndexChanged += new System.EventHandler(this.radioGroupOptions_SelectedIndexChanged);
            // 
            // checkedListBoxControlReportTypes
            // 
            this.checkedListBoxControlReportTypes.Appearance.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.checkedListBoxControlReportTypes.Appearance.Options.UseFont = true;
            this.checkedListBoxControlReportTypes.CheckOnClick = true;
            this.controlIdExtender.SetControlId(this.checkedListBoxControlReportTypes, null);
            this.checkedListBoxControlReportTypes.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(0, "Czas i obecności - lista dni"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(1, "Czas i obecności - lista dni szczegółowo"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(2, "Czas i obecności - sumy czasów w dniach"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(3, "Czas i obecności - niezgoności z regulaminem pracy"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(4, "Czas i obecności - sumy czasów pracy w okresie"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(5, "Wymiary urlopów w roku")});
            this.checkedListBoxControlReportTypes.Location = new System.Drawing.Point(10, 31);
            this.checkedListBoxControlReportTypes.Name = "checkedListBoxControlReportTypes";
            this.checkedListBoxControlReportTypes.SelectionMode = System.Windows.Forms.SelectionMode.None;
            this.checkedListBoxControlReportTypes.Size = new System.Drawing.Size(366, 125);
            this.checkedListBoxControlReportTypes.StyleController = this.layoutControl2;
            this.checkedListBoxControlReportTypes.TabIndex = 4;
            this.checkedListBoxControlReportTypes.ItemCheck += new DevExpress.XtraEditors.Controls.ItemCheckEventHandler(this.checkedListBoxControlReportTypes_ItemCheck);
            // 
            // btnEditDestinationPath
            // 
            this.controlIdExtender.SetControlId(this.btnEditDestinationPath, null);
            this.btnEditDestinationPath.Location = new System.Drawing.Point(10, 598);
            this.btnEditDestinationPath.Name = "btnEditDestinationPath";
            this.btnEditDestinationPath.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnEditDestinationPath.Properties.Appearance.Options.UseFont = true;
            serializableAppearanceObject1.ForeColor = System.Drawing.Color.Black;
            serializableAppearanceObject1.Options.UseForeColor = true;
            serializableAppearanceObject2.ForeColor = System.Drawing.Color.Black;
            serializableAppearanceObject2.Options.UseForeColor = true;
            serializableAppearanceObject3.ForeColor = System.Drawing.Color.Black;
            serializableAppearanceObject3.Options.UseForeColor = true;
            serializableAppearanceObject4.ForeColor = System.Drawing.Color.Black;
            serializableAppearanceObject4.Options.UseForeColor = true;
            this.btnEditDestinationPath.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "[Wybierz]", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.btnEditDestinationPath.Size = new System.Drawing.Size(366, 22);
            this.btnEditDestinationPath.StyleController = this.layoutControl2;
            this.btnEditDestinationPath.TabIndex = 13;
            this.btnEditDestinationPath.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnEditDestinationPath_ButtonClick);
            // 
            // layoutControlGroup10
            // 
            this.layoutControlGroup10.CustomizationFormText = "layoutControlGroup10";
            this.layoutControlGroup10.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup10.GroupBordersVisible = false;
            this.layoutControlGroup10.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroupReportTypes,
            this.layoutControlGroupSelectGroups,
            this.layoutControlItem13,
            this.emptySpaceItem2,
            this.layoutControlGroupOptions,
            this.layoutControlItem11,
            this.emptySpaceItem4,
            this.layoutControlItem2});
            this.layoutControlGroup10.Name = "layoutControlGroup10";
            this.layoutControlGroup10.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.layoutControlGroup10.Size = new System.Drawing.Size(386, 763);
            this.layoutControlGroup10.TextVisible = false;
            // 
            // layoutControlGroupReportTypes
            // 
            this.layoutControlGroupReportTypes.CustomizationFormText = "1. Typu raportów:";
            this.layoutControlGroupReportTypes.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.layoutControlGroupReportTypes.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupReportTypes.Name = "layoutControlGroupReportTypes";
            this.layoutControlGroupReportTypes.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroupReportTypes.Size = new System.Drawing.Size(380, 160);
            this.layoutControlGroupReportTypes.Text = "1. Typu raportów:";
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.checkedListBoxControlReportTypes;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(0, 129);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(54, 129);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(370, 129);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlGroupSelectGroups
            // 
            this.layoutControlGroupSelectGroups.CustomizationFormText = "3. Wybierz grupy:";
            this.layoutControlGroupSelectGroups.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem14,
            this.emptySpaceItem3,
            this.layoutControlItem16});
            this.layoutControlGroupSelectGroups.Location = new System.Drawing.Point(0, 353);
            this.layoutControlGroupSelectGroups.Name = "layoutControlGroupSelectGroups";
            this.layoutControlGroupSelectGroups.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroupSelectGroups.Size = new System.Drawing.Size(380, 81);
            this.layoutControlGroupSelectGroups.Text = "3. Wybierz grupy:";
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.btnSelectUnselectAllGroups;
            this.layoutControlItem14.CustomizationFormText = "layoutControlItem14";
            this.layoutControlItem14.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(117, 26);
            this.layoutControlItem14.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem14.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(117, 24);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(253, 26);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.checkedComboBoxControlGroups;
            this.layoutControlItem16.CustomizationFormText = "layoutControlItem16";
            this.layoutControlItem16.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(370, 24);
            this.layoutControlItem16.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem16.TextVisible = false;
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.btnGenerateReportsToPreview;
            this.layoutControlItem13.CustomizationFormText = "layoutControlItem13";
            this.layoutControlItem13.Location = new System.Drawing.Point(229, 731);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(151, 26);
            this.layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem13.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(142, 731);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(87, 26);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroupOptions
            // 
            this.layoutControlGroupOptions.CustomizationFormText = "3. Opcje:";
            this.layoutControlGroupOptions.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemPathDirectory,
            this.layoutControlItem8,
            this.layoutControlItemFileFormat,
            this.layoutControlItem12});
            this.layoutControlGroupOptions.Location = new System.Drawing.Point(0, 434);
            this.layoutControlGroupOptions.Name = "layoutControlGroupOptions";
            this.layoutControlGroupOptions.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroupOptions.Size = new System.Drawing.Size(380, 190);
            this.layoutControlGroupOptions.Text = "4. Opcje:";
            // 
            // layoutControlItemPathDirectory
            // 
            this.layoutControlItemPathDirectory.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.layoutControlItemPathDirectory.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItemPathDirectory.Control = this.btnEditDestinationPath;
            this.layoutControlItemPathDirectory.CustomizationFormText = "Zapisz raporty do katalogu:";
            this.layoutControlItemPathDirectory.Location = new System.Drawing.Point(0, 119);
            this.layoutControlItemPathDirectory.Name = "layoutControlItemPathDirectory";
            this.layoutControlItemPathDirectory.Size = new System.Drawing.Size(370, 40);
            this.layoutControlItemPathDirectory.Text = "Zapisz raporty do katalogu:";
            this.layoutControlItemPathDirectory.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItemPathDirectory.TextSize = new System.Drawing.Size(112, 11);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.radioGroupOptions;
            this.layoutControlItem8.CustomizationFormText = "layoutControlItem8";
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem8.MaxSize = new System.Drawing.Size(0, 59);
            this.layoutControlItem8.MinSize = new System.Drawing.Size(54, 59);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(370, 59);
            this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItemFileFormat
            // 
            this.layoutControlItemFileFormat.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.layoutControlItemFileFormat.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItemFileFormat.Control = this.lueFormatFile;
            this.layoutControlItemFileFormat.CustomizationFormText = "Format pliku:";
            this.layoutControlItemFileFormat.Location = new System.Drawing.Point(0, 83);
            this.layoutControlItemFileFormat.Name = "layoutControlItemFileFormat";
            this.layoutControlItemFileFormat.Size = new System.Drawing.Size(370, 36);
            this.layoutControlItemFileFormat.Text = "Format pliku:";
            this.layoutControlItemFileFormat.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItemFileFormat.TextSize = new System.Drawing.Size(112, 11);
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.chxSendReportAsEmailAttachment;
            this.layoutControlItem12.CustomizationFormText = "layoutControlItem12";
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 59);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(370, 24);
            this.layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem12.TextVisible = false;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.btnGenerateReportToFile;
            this.layoutControlItem11.CustomizationFormText = "layoutControlItem11";
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 731);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(142, 26);
            this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem11.TextVisible = false;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.CustomizationFormText = "emptySpaceItem4";
            this.emptySpaceItem4.Location = new System.Drawing.Point(0, 624);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(380, 107);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.timeRangeSelectorLayoutControl;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 160);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(380, 193);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // dockManager1
            // 
            this.dockManager1.Form = this;
            this.dockManager1.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.dockPanelSettings});
            this.dockManager1.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "DevExpress.XtraBars.StandaloneBarDockControl",
            "System.Windows.Forms.StatusBar",
            "System.Windows.Forms.MenuStrip",
            "System.Windows.Forms.StatusStrip",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl"});
            // 
            // dockPanelSettings
            // 
            this.controlIdExtender.SetControlId(this.dockPanelSettings, null);
            this.dockPanelSettings.Controls.Add(this.dockPanel1_Container);
            this.dockPanelSettings.Dock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            this.dockPanelSettings.ID = new System.Guid("dd5b1583-8ef4-4a5a-96b2-28ff5f9844ee");
            this.dockPanelSettings.Location = new System.Drawing.Point(0, 0);
            this.dockPanelSettings.Name = "dockPanelSettings";
            this.dockPanelSettings.OriginalSize = new System.Drawing.Size(393, 200);
            this.dockPanelSettings.Size = new System.Drawing.Size(393, 792);
            this.dockPanelSettings.Text = "Ustawienia:";
            // 
            // dockPanel1_Container
            // 
            this.controlIdExtender.SetControlId(this.dockPanel1_Container, null);
            this.dockPanel1_Container.Controls.Add(this.layoutControl2);
            this.dockPanel1_Container.Location = new System.Drawing.Point(3, 26);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(386, 763);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // ReportsCreatorView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.dockPanelSettings);
            this.Name = "ReportsCreatorView";
            this.Size = new System.Drawing.Size(1360, 792);
            this.Load += new System.EventHandler(this.ReportsCreatorView_Load);
            this.Controls.SetChildIndex(this.dockPanelSettings, 0);
            this.Controls.SetChildIndex(this.lblError, 0);
            this.Controls.SetChildIndex(this.layoutControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupReportPreview)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chxSendReportAsEmailAttachment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedComboBoxControlGroups.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueFormatFile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupOptions.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedListBoxControlReportTypes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEditDestinationPath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupReportTypes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupSelectGroups)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupOptions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPathDirectory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFileFormat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.dockPanelSettings.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.CheckedListBoxControl checkedListBoxControlReportTypes;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.ButtonEdit btnEditDestinationPath;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupReportPreview;
        private DevExpress.XtraEditors.SimpleButton btnGenerateReportsToPreview;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup10;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupReportTypes;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DevExpress.XtraBars.Docking.DockPanel dockPanelSettings;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraEditors.RadioGroup radioGroupOptions;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupOptions;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPathDirectory;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupSelectGroups;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.LookUpEdit lueFormatFile;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFileFormat;
        private DevExpress.XtraEditors.SimpleButton btnGenerateReportToFile;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraEditors.SimpleButton btnSelectUnselectAllGroups;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;

        private DevExpress.XtraEditors.CheckedComboBoxEdit checkedComboBoxControlGroups;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraEditors.CheckEdit chxSendReportAsEmailAttachment;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        public Standard.ReportCenter.Reports.ReportPreview.ReportPreviewCtrl reportPreviewCtrl;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private Standard.Common.TimeRangeSelector.TimeRangeSelectorLayoutControl timeRangeSelectorLayoutControl;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
    }
}
