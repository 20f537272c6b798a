namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    partial class ExportEntryFormatDetailsControl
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
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.chkNewLine = new DevExpress.XtraEditors.CheckEdit();
            this.cardNumberLengthSpin = new DevExpress.XtraEditors.SpinEdit();
            this.delimiterText = new ExportEntryFormatTabbedTextEditor();
            this.dateTimeText = new ExportEntryFormatTabbedTextEditor();
            this.taModeStatusNormalText = new DevExpress.XtraEditors.TextEdit();
            this.taModeTypeEntryText = new DevExpress.XtraEditors.TextEdit();
            this.taModeStatusPrivateText = new DevExpress.XtraEditors.TextEdit();
            this.customTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.taModeStatusBusinessText = new DevExpress.XtraEditors.TextEdit();
            this.taModeTypeExitText = new DevExpress.XtraEditors.TextEdit();
            this.taModeTypeNoneText = new DevExpress.XtraEditors.TextEdit();
            this.taNumberLengthSpin = new DevExpress.XtraEditors.SpinEdit();
            this.apNameLengthSpin = new DevExpress.XtraEditors.SpinEdit();
            this.entryFormatItemsList = new DevExpress.XtraEditors.ListBoxControl();
            this.txtID = new DevExpress.XtraEditors.TextEdit();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.cmbCardNumExportFormat = new DevExpress.XtraEditors.LookUpEdit();
            this.cmbPaddingMode = new DevExpress.XtraEditors.LookUpEdit();
            this.checkCutFromLeft = new DevExpress.XtraEditors.CheckEdit();
            this.rowCountStartValueSpin = new DevExpress.XtraEditors.SpinEdit();
            this.descriptionText = new DevExpress.XtraEditors.MemoEdit();
            this.cmbDataSourceTypes = new DevExpress.XtraEditors.LookUpEdit();
            this.groupFieldsFormats = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.tabbedControlGroup1 = new DevExpress.XtraLayout.TabbedControlGroup();
            this.groupDateFormat = new DevExpress.XtraLayout.LayoutControlGroup();
            this.dateTimeFormatLayout = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupTaModeType = new DevExpress.XtraLayout.LayoutControlGroup();
            this.taModeTypeEntryLayout = new DevExpress.XtraLayout.LayoutControlItem();
            this.taModeTypeExitLayout = new DevExpress.XtraLayout.LayoutControlItem();
            this.taModeTypeNoneLayout = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupTaModeStatus = new DevExpress.XtraLayout.LayoutControlGroup();
            this.taModeStatusBusinessLayout = new DevExpress.XtraLayout.LayoutControlItem();
            this.taModeStatusNormalLayout = new DevExpress.XtraLayout.LayoutControlItem();
            this.taModeStatusPrivateLayout = new DevExpress.XtraLayout.LayoutControlItem();
            this.CardNumberGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutExportFormat = new DevExpress.XtraLayout.LayoutControlItem();
            this.cardNumberLengthLayout = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControCheckCutFromLeft = new DevExpress.XtraLayout.LayoutControlItem();
            this.TaNumberGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutPaddingMode = new DevExpress.XtraLayout.LayoutControlItem();
            this.taNumberLengthLayout = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupOthers = new DevExpress.XtraLayout.LayoutControlGroup();
            this.customTextLayout = new DevExpress.XtraLayout.LayoutControlItem();
            this.apNameLengthLayout = new DevExpress.XtraLayout.LayoutControlItem();
            this.rowCounterStartValueLayout = new DevExpress.XtraLayout.LayoutControlItem();
            this.itenNewLine = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupGeneral = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemID = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemName = new DevExpress.XtraLayout.LayoutControlItem();
            this.descriptionLayout = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemDataSourceTypes = new DevExpress.XtraLayout.LayoutControlItem();
            this.delimiterLayout = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupReportColumns = new DevExpress.XtraLayout.LayoutControlGroup();
            this.entryFormatListItemsLayout = new DevExpress.XtraLayout.LayoutControlItem();
            this.behaviorManager1 = new DevExpress.Utils.Behaviors.BehaviorManager(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkNewLine.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cardNumberLengthSpin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.taModeStatusNormalText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.taModeTypeEntryText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.taModeStatusPrivateText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.taModeStatusBusinessText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.taModeTypeExitText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.taModeTypeNoneText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.taNumberLengthSpin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.apNameLengthSpin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.entryFormatItemsList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCardNumExportFormat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPaddingMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkCutFromLeft.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rowCountStartValueSpin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.descriptionText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDataSourceTypes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupFieldsFormats)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupDateFormat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimeFormatLayout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupTaModeType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.taModeTypeEntryLayout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.taModeTypeExitLayout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.taModeTypeNoneLayout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupTaModeStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.taModeStatusBusinessLayout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.taModeStatusNormalLayout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.taModeStatusPrivateLayout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CardNumberGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutExportFormat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cardNumberLengthLayout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControCheckCutFromLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TaNumberGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutPaddingMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.taNumberLengthLayout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupOthers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customTextLayout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.apNameLengthLayout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rowCounterStartValueLayout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itenNewLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.descriptionLayout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDataSourceTypes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.delimiterLayout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupReportColumns)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.entryFormatListItemsLayout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.chkNewLine);
            this.layoutControl1.Controls.Add(this.cardNumberLengthSpin);
            this.layoutControl1.Controls.Add(this.delimiterText);
            this.layoutControl1.Controls.Add(this.dateTimeText);
            this.layoutControl1.Controls.Add(this.taModeStatusNormalText);
            this.layoutControl1.Controls.Add(this.taModeTypeEntryText);
            this.layoutControl1.Controls.Add(this.taModeStatusPrivateText);
            this.layoutControl1.Controls.Add(this.customTextEdit);
            this.layoutControl1.Controls.Add(this.taModeStatusBusinessText);
            this.layoutControl1.Controls.Add(this.taModeTypeExitText);
            this.layoutControl1.Controls.Add(this.taModeTypeNoneText);
            this.layoutControl1.Controls.Add(this.taNumberLengthSpin);
            this.layoutControl1.Controls.Add(this.apNameLengthSpin);
            this.layoutControl1.Controls.Add(this.entryFormatItemsList);
            this.layoutControl1.Controls.Add(this.txtID);
            this.layoutControl1.Controls.Add(this.txtName);
            this.layoutControl1.Controls.Add(this.cmbCardNumExportFormat);
            this.layoutControl1.Controls.Add(this.cmbPaddingMode);
            this.layoutControl1.Controls.Add(this.checkCutFromLeft);
            this.layoutControl1.Controls.Add(this.rowCountStartValueSpin);
            this.layoutControl1.Controls.Add(this.descriptionText);
            this.layoutControl1.Controls.Add(this.cmbDataSourceTypes);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.groupFieldsFormats});
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(634, 323);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // chkNewLine
            // 
            this.chkNewLine.Location = new System.Drawing.Point(123, 292);
            this.chkNewLine.Name = "chkNewLine";
            this.chkNewLine.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Italic);
            this.chkNewLine.Properties.Appearance.Options.UseFont = true;
            this.chkNewLine.Properties.Caption = "(works only for manual export from event log)";
            this.chkNewLine.Size = new System.Drawing.Size(370, 20);
            this.chkNewLine.StyleController = this.layoutControl1;
            this.chkNewLine.TabIndex = 29;
            // 
            // cardNumberLengthSpin
            // 
            this.cardNumberLengthSpin.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cardNumberLengthSpin.Location = new System.Drawing.Point(116, 236);
            this.cardNumberLengthSpin.MaximumSize = new System.Drawing.Size(70, 0);
            this.cardNumberLengthSpin.Name = "cardNumberLengthSpin";
            this.cardNumberLengthSpin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cardNumberLengthSpin.Properties.IsFloatValue = false;
            this.cardNumberLengthSpin.Properties.MaskSettings.Set("mask", "N00");
            this.cardNumberLengthSpin.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.cardNumberLengthSpin.Size = new System.Drawing.Size(70, 20);
            this.cardNumberLengthSpin.StyleController = this.layoutControl1;
            this.cardNumberLengthSpin.TabIndex = 23;
            // 
            // delimiterText
            // 
            this.delimiterText.AcceptsEscape = false;
            this.delimiterText.AcceptsReturn = false;
            this.delimiterText.ActiveViewType = DevExpress.XtraRichEdit.RichEditViewType.Simple;
            this.delimiterText.LayoutUnit = DevExpress.XtraRichEdit.DocumentLayoutUnit.Pixel;
            this.delimiterText.Location = new System.Drawing.Point(417, 137);
            this.delimiterText.MaximumSize = new System.Drawing.Size(0, 26);
            this.delimiterText.MinimumSize = new System.Drawing.Size(0, 26);
            this.delimiterText.Modified = true;
            this.delimiterText.Name = "delimiterText";
            this.delimiterText.Size = new System.Drawing.Size(76, 26);
            this.delimiterText.TabIndex = 22;
            // 
            // dateTimeText
            // 
            this.dateTimeText.AcceptsEscape = false;
            this.dateTimeText.AcceptsReturn = false;
            this.dateTimeText.ActiveViewType = DevExpress.XtraRichEdit.RichEditViewType.Simple;
            this.dateTimeText.LayoutUnit = DevExpress.XtraRichEdit.DocumentLayoutUnit.Pixel;
            this.dateTimeText.Location = new System.Drawing.Point(102, 208);
            this.dateTimeText.MaximumSize = new System.Drawing.Size(0, 26);
            this.dateTimeText.Modified = true;
            this.dateTimeText.Name = "dateTimeText";
            this.dateTimeText.Size = new System.Drawing.Size(391, 26);
            this.dateTimeText.TabIndex = 21;
            // 
            // taModeStatusNormalText
            // 
            this.taModeStatusNormalText.Location = new System.Drawing.Point(133, 236);
            this.taModeStatusNormalText.Name = "taModeStatusNormalText";
            this.taModeStatusNormalText.Size = new System.Drawing.Size(360, 20);
            this.taModeStatusNormalText.StyleController = this.layoutControl1;
            this.taModeStatusNormalText.TabIndex = 20;
            this.taModeStatusNormalText.Tag = "TaModeStatusNormalValue";
            // 
            // taModeTypeEntryText
            // 
            this.taModeTypeEntryText.Location = new System.Drawing.Point(111, 208);
            this.taModeTypeEntryText.Name = "taModeTypeEntryText";
            this.taModeTypeEntryText.Size = new System.Drawing.Size(382, 20);
            this.taModeTypeEntryText.StyleController = this.layoutControl1;
            this.taModeTypeEntryText.TabIndex = 18;
            this.taModeTypeEntryText.Tag = "TaModeTypeEntryValue";
            // 
            // taModeStatusPrivateText
            // 
            this.taModeStatusPrivateText.Location = new System.Drawing.Point(133, 264);
            this.taModeStatusPrivateText.Name = "taModeStatusPrivateText";
            this.taModeStatusPrivateText.Size = new System.Drawing.Size(360, 20);
            this.taModeStatusPrivateText.StyleController = this.layoutControl1;
            this.taModeStatusPrivateText.TabIndex = 17;
            this.taModeStatusPrivateText.Tag = "TaModeStatusPrivateValue";
            // 
            // customTextEdit
            // 
            this.customTextEdit.Location = new System.Drawing.Point(123, 208);
            this.customTextEdit.MinimumSize = new System.Drawing.Size(370, 0);
            this.customTextEdit.Name = "customTextEdit";
            this.customTextEdit.Size = new System.Drawing.Size(370, 20);
            this.customTextEdit.StyleController = this.layoutControl1;
            this.customTextEdit.TabIndex = 15;
            // 
            // taModeStatusBusinessText
            // 
            this.taModeStatusBusinessText.Location = new System.Drawing.Point(133, 208);
            this.taModeStatusBusinessText.Name = "taModeStatusBusinessText";
            this.taModeStatusBusinessText.Size = new System.Drawing.Size(360, 20);
            this.taModeStatusBusinessText.StyleController = this.layoutControl1;
            this.taModeStatusBusinessText.TabIndex = 14;
            this.taModeStatusBusinessText.Tag = "TaModeStatusBusinessValue";
            // 
            // taModeTypeExitText
            // 
            this.taModeTypeExitText.Location = new System.Drawing.Point(111, 236);
            this.taModeTypeExitText.Name = "taModeTypeExitText";
            this.taModeTypeExitText.Size = new System.Drawing.Size(382, 20);
            this.taModeTypeExitText.StyleController = this.layoutControl1;
            this.taModeTypeExitText.TabIndex = 13;
            this.taModeTypeExitText.Tag = "TaModeTypeExitValue";
            // 
            // taModeTypeNoneText
            // 
            this.taModeTypeNoneText.Location = new System.Drawing.Point(111, 264);
            this.taModeTypeNoneText.Name = "taModeTypeNoneText";
            this.taModeTypeNoneText.Size = new System.Drawing.Size(382, 20);
            this.taModeTypeNoneText.StyleController = this.layoutControl1;
            this.taModeTypeNoneText.TabIndex = 12;
            this.taModeTypeNoneText.Tag = "TaModeTypeNoneValue";
            // 
            // taNumberLengthSpin
            // 
            this.taNumberLengthSpin.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.taNumberLengthSpin.Location = new System.Drawing.Point(123, 236);
            this.taNumberLengthSpin.MaximumSize = new System.Drawing.Size(70, 0);
            this.taNumberLengthSpin.Name = "taNumberLengthSpin";
            this.taNumberLengthSpin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.taNumberLengthSpin.Properties.IsFloatValue = false;
            this.taNumberLengthSpin.Properties.MaskSettings.Set("mask", "N00");
            this.taNumberLengthSpin.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.taNumberLengthSpin.Size = new System.Drawing.Size(70, 20);
            this.taNumberLengthSpin.StyleController = this.layoutControl1;
            this.taNumberLengthSpin.TabIndex = 11;
            // 
            // apNameLengthSpin
            // 
            this.apNameLengthSpin.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.apNameLengthSpin.Location = new System.Drawing.Point(123, 236);
            this.apNameLengthSpin.MaximumSize = new System.Drawing.Size(70, 0);
            this.apNameLengthSpin.Name = "apNameLengthSpin";
            this.apNameLengthSpin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.apNameLengthSpin.Properties.IsFloatValue = false;
            this.apNameLengthSpin.Properties.MaskSettings.Set("mask", "N00");
            this.apNameLengthSpin.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.apNameLengthSpin.Size = new System.Drawing.Size(70, 20);
            this.apNameLengthSpin.StyleController = this.layoutControl1;
            this.apNameLengthSpin.TabIndex = 10;
            // 
            // entryFormatItemsList
            // 
            this.entryFormatItemsList.ItemHeight = 18;
            this.entryFormatItemsList.Location = new System.Drawing.Point(513, 30);
            this.entryFormatItemsList.Name = "entryFormatItemsList";
            this.entryFormatItemsList.Size = new System.Drawing.Size(112, 284);
            this.entryFormatItemsList.StyleController = this.layoutControl1;
            this.entryFormatItemsList.TabIndex = 9;
            // 
            // txtID
            // 
            this.txtID.Location = new System.Drawing.Point(128, 32);
            this.txtID.Name = "txtID";
            this.txtID.Properties.ReadOnly = true;
            this.txtID.Size = new System.Drawing.Size(365, 20);
            this.txtID.StyleController = this.layoutControl1;
            this.txtID.TabIndex = 8;
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(128, 60);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(365, 20);
            this.txtName.StyleController = this.layoutControl1;
            this.txtName.TabIndex = 4;
            this.txtName.Tag = "Name";
            // 
            // cmbCardNumExportFormat
            // 
            this.cmbCardNumExportFormat.EditValue = 1;
            this.cmbCardNumExportFormat.Location = new System.Drawing.Point(116, 208);
            this.cmbCardNumExportFormat.MaximumSize = new System.Drawing.Size(160, 0);
            this.cmbCardNumExportFormat.MinimumSize = new System.Drawing.Size(110, 0);
            this.cmbCardNumExportFormat.Name = "cmbCardNumExportFormat";
            this.cmbCardNumExportFormat.Properties.BestFitRowCount = 2;
            this.cmbCardNumExportFormat.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbCardNumExportFormat.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", ""),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Value", "", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.cmbCardNumExportFormat.Properties.DisplayMember = "Name";
            this.cmbCardNumExportFormat.Properties.DropDownRows = 2;
            this.cmbCardNumExportFormat.Properties.NullText = "";
            this.cmbCardNumExportFormat.Properties.PopupWidth = 110;
            this.cmbCardNumExportFormat.Properties.PopupWidthMode = DevExpress.XtraEditors.PopupWidthMode.ContentWidth;
            this.cmbCardNumExportFormat.Properties.ShowFooter = false;
            this.cmbCardNumExportFormat.Properties.ShowHeader = false;
            this.cmbCardNumExportFormat.Properties.ShowLines = false;
            this.cmbCardNumExportFormat.Properties.ShowPopupShadow = false;
            this.cmbCardNumExportFormat.Properties.ValueMember = "Value";
            this.cmbCardNumExportFormat.Size = new System.Drawing.Size(160, 20);
            this.cmbCardNumExportFormat.StyleController = this.layoutControl1;
            this.cmbCardNumExportFormat.TabIndex = 25;
            // 
            // cmbPaddingMode
            // 
            this.cmbPaddingMode.Location = new System.Drawing.Point(123, 208);
            this.cmbPaddingMode.MaximumSize = new System.Drawing.Size(160, 0);
            this.cmbPaddingMode.MinimumSize = new System.Drawing.Size(110, 0);
            this.cmbPaddingMode.Name = "cmbPaddingMode";
            this.cmbPaddingMode.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.cmbPaddingMode.Properties.BestFitRowCount = 3;
            this.cmbPaddingMode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbPaddingMode.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", ""),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Value", "", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.cmbPaddingMode.Properties.DisplayMember = "Name";
            this.cmbPaddingMode.Properties.DropDownRows = 3;
            this.cmbPaddingMode.Properties.NullText = "";
            this.cmbPaddingMode.Properties.PopupWidth = 110;
            this.cmbPaddingMode.Properties.PopupWidthMode = DevExpress.XtraEditors.PopupWidthMode.ContentWidth;
            this.cmbPaddingMode.Properties.ShowFooter = false;
            this.cmbPaddingMode.Properties.ShowHeader = false;
            this.cmbPaddingMode.Properties.ShowLines = false;
            this.cmbPaddingMode.Properties.ShowPopupShadow = false;
            this.cmbPaddingMode.Properties.ValueMember = "Value";
            this.cmbPaddingMode.Size = new System.Drawing.Size(160, 20);
            this.cmbPaddingMode.StyleController = this.layoutControl1;
            this.cmbPaddingMode.TabIndex = 26;
            // 
            // checkCutFromLeft
            // 
            this.checkCutFromLeft.Location = new System.Drawing.Point(116, 264);
            this.checkCutFromLeft.Name = "checkCutFromLeft";
            this.checkCutFromLeft.Properties.Caption = "";
            this.checkCutFromLeft.Size = new System.Drawing.Size(377, 20);
            this.checkCutFromLeft.StyleController = this.layoutControl1;
            this.checkCutFromLeft.TabIndex = 27;
            // 
            // rowCountStartValueSpin
            // 
            this.rowCountStartValueSpin.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.rowCountStartValueSpin.Location = new System.Drawing.Point(123, 264);
            this.rowCountStartValueSpin.MaximumSize = new System.Drawing.Size(70, 0);
            this.rowCountStartValueSpin.Name = "rowCountStartValueSpin";
            this.rowCountStartValueSpin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rowCountStartValueSpin.Properties.IsFloatValue = false;
            this.rowCountStartValueSpin.Properties.MaskSettings.Set("mask", "N00");
            this.rowCountStartValueSpin.Properties.MaxValue = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.rowCountStartValueSpin.Size = new System.Drawing.Size(70, 20);
            this.rowCountStartValueSpin.StyleController = this.layoutControl1;
            this.rowCountStartValueSpin.TabIndex = 28;
            // 
            // descriptionText
            // 
            this.descriptionText.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.descriptionText.Location = new System.Drawing.Point(128, 88);
            this.descriptionText.Name = "descriptionText";
            this.descriptionText.Size = new System.Drawing.Size(365, 41);
            this.descriptionText.StyleController = this.layoutControl1;
            this.descriptionText.TabIndex = 24;
            // 
            // cmbDataSourceTypes
            // 
            this.cmbDataSourceTypes.Location = new System.Drawing.Point(129, 138);
            this.cmbDataSourceTypes.MaximumSize = new System.Drawing.Size(160, 0);
            this.cmbDataSourceTypes.MinimumSize = new System.Drawing.Size(110, 0);
            this.cmbDataSourceTypes.Name = "cmbDataSourceTypes";
            this.cmbDataSourceTypes.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.cmbDataSourceTypes.Properties.BestFitRowCount = 3;
            this.cmbDataSourceTypes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbDataSourceTypes.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", ""),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Value", "", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.cmbDataSourceTypes.Properties.DisplayMember = "Name";
            this.cmbDataSourceTypes.Properties.DropDownRows = 3;
            this.cmbDataSourceTypes.Properties.NullText = "";
            this.cmbDataSourceTypes.Properties.PopupWidth = 110;
            this.cmbDataSourceTypes.Properties.PopupWidthMode = DevExpress.XtraEditors.PopupWidthMode.ContentWidth;
            this.cmbDataSourceTypes.Properties.ShowFooter = false;
            this.cmbDataSourceTypes.Properties.ShowHeader = false;
            this.cmbDataSourceTypes.Properties.ShowLines = false;
            this.cmbDataSourceTypes.Properties.ShowPopupShadow = false;
            this.cmbDataSourceTypes.Properties.ValueMember = "Value";
            this.cmbDataSourceTypes.Size = new System.Drawing.Size(160, 20);
            this.cmbDataSourceTypes.StyleController = this.layoutControl1;
            this.cmbDataSourceTypes.TabIndex = 26;
            // 
            // groupFieldsFormats
            // 
            this.groupFieldsFormats.Location = new System.Drawing.Point(0, 0);
            this.groupFieldsFormats.Name = "groupFieldsFormats";
            this.groupFieldsFormats.Size = new System.Drawing.Size(460, 204);
            this.groupFieldsFormats.Text = "FieldsFormats";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "Root";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.tabbedControlGroup1,
            this.groupGeneral,
            this.groupReportColumns});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(634, 323);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // tabbedControlGroup1
            // 
            this.tabbedControlGroup1.Location = new System.Drawing.Point(0, 174);
            this.tabbedControlGroup1.Name = "tabbedControlGroup1";
            this.tabbedControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.tabbedControlGroup1.SelectedTabPage = this.groupDateFormat;
            this.tabbedControlGroup1.Size = new System.Drawing.Size(504, 149);
            this.tabbedControlGroup1.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.groupDateFormat,
            this.groupTaModeType,
            this.groupTaModeStatus,
            this.CardNumberGroup,
            this.TaNumberGroup,
            this.groupOthers});
            // 
            // groupDateFormat
            // 
            this.groupDateFormat.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.dateTimeFormatLayout});
            this.groupDateFormat.Location = new System.Drawing.Point(0, 0);
            this.groupDateFormat.Name = "groupDateFormat";
            this.groupDateFormat.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignLocal;
            this.groupDateFormat.Size = new System.Drawing.Size(490, 112);
            this.groupDateFormat.Text = "DataFormat";
            // 
            // dateTimeFormatLayout
            // 
            this.dateTimeFormatLayout.Control = this.dateTimeText;
            this.dateTimeFormatLayout.Location = new System.Drawing.Point(0, 0);
            this.dateTimeFormatLayout.Name = "dateTimeFormatLayout";
            this.dateTimeFormatLayout.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.dateTimeFormatLayout.Size = new System.Drawing.Size(490, 112);
            this.dateTimeFormatLayout.Text = "DateTimeFormat";
            // 
            // groupTaModeType
            // 
            this.groupTaModeType.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.taModeTypeEntryLayout,
            this.taModeTypeExitLayout,
            this.taModeTypeNoneLayout});
            this.groupTaModeType.Location = new System.Drawing.Point(0, 0);
            this.groupTaModeType.Name = "groupTaModeType";
            this.groupTaModeType.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignLocal;
            this.groupTaModeType.Size = new System.Drawing.Size(490, 112);
            this.groupTaModeType.Text = "TaModeType";
            // 
            // taModeTypeEntryLayout
            // 
            this.taModeTypeEntryLayout.Control = this.taModeTypeEntryText;
            this.taModeTypeEntryLayout.Location = new System.Drawing.Point(0, 0);
            this.taModeTypeEntryLayout.Name = "taModeTypeEntryLayout";
            this.taModeTypeEntryLayout.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.taModeTypeEntryLayout.Size = new System.Drawing.Size(490, 28);
            this.taModeTypeEntryLayout.Text = "TaModeTypeEntry";
            // 
            // taModeTypeExitLayout
            // 
            this.taModeTypeExitLayout.Control = this.taModeTypeExitText;
            this.taModeTypeExitLayout.Location = new System.Drawing.Point(0, 28);
            this.taModeTypeExitLayout.Name = "taModeTypeExitLayout";
            this.taModeTypeExitLayout.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.taModeTypeExitLayout.Size = new System.Drawing.Size(490, 28);
            this.taModeTypeExitLayout.Text = "TaModeTypeExit";
            // 
            // taModeTypeNoneLayout
            // 
            this.taModeTypeNoneLayout.Control = this.taModeTypeNoneText;
            this.taModeTypeNoneLayout.Location = new System.Drawing.Point(0, 56);
            this.taModeTypeNoneLayout.Name = "taModeTypeNoneLayout";
            this.taModeTypeNoneLayout.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.taModeTypeNoneLayout.Size = new System.Drawing.Size(490, 56);
            this.taModeTypeNoneLayout.Text = "TaModeTypeNone";
            // 
            // groupTaModeStatus
            // 
            this.groupTaModeStatus.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.taModeStatusBusinessLayout,
            this.taModeStatusNormalLayout,
            this.taModeStatusPrivateLayout});
            this.groupTaModeStatus.Location = new System.Drawing.Point(0, 0);
            this.groupTaModeStatus.Name = "groupTaModeStatus";
            this.groupTaModeStatus.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignLocal;
            this.groupTaModeStatus.Size = new System.Drawing.Size(490, 112);
            this.groupTaModeStatus.Text = "TaModeStatus";
            // 
            // taModeStatusBusinessLayout
            // 
            this.taModeStatusBusinessLayout.Control = this.taModeStatusBusinessText;
            this.taModeStatusBusinessLayout.Location = new System.Drawing.Point(0, 0);
            this.taModeStatusBusinessLayout.Name = "taModeStatusBusinessLayout";
            this.taModeStatusBusinessLayout.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.taModeStatusBusinessLayout.Size = new System.Drawing.Size(490, 28);
            this.taModeStatusBusinessLayout.Text = "TaModeStatusBusiness";
            // 
            // taModeStatusNormalLayout
            // 
            this.taModeStatusNormalLayout.Control = this.taModeStatusNormalText;
            this.taModeStatusNormalLayout.Location = new System.Drawing.Point(0, 28);
            this.taModeStatusNormalLayout.Name = "taModeStatusNormalLayout";
            this.taModeStatusNormalLayout.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.taModeStatusNormalLayout.Size = new System.Drawing.Size(490, 28);
            this.taModeStatusNormalLayout.Text = "TaModeStatusNormal";
            // 
            // taModeStatusPrivateLayout
            // 
            this.taModeStatusPrivateLayout.Control = this.taModeStatusPrivateText;
            this.taModeStatusPrivateLayout.Location = new System.Drawing.Point(0, 56);
            this.taModeStatusPrivateLayout.Name = "taModeStatusPrivateLayout";
            this.taModeStatusPrivateLayout.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.taModeStatusPrivateLayout.Size = new System.Drawing.Size(490, 56);
            this.taModeStatusPrivateLayout.Text = "TaModeStatusPrivate";
            // 
            // CardNumberGroup
            // 
            this.CardNumberGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutExportFormat,
            this.cardNumberLengthLayout,
            this.layoutControCheckCutFromLeft});
            this.CardNumberGroup.Location = new System.Drawing.Point(0, 0);
            this.CardNumberGroup.Name = "CardNumberGroup";
            this.CardNumberGroup.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignLocal;
            this.CardNumberGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.CardNumberGroup.Size = new System.Drawing.Size(490, 112);
            // 
            // layoutExportFormat
            // 
            this.layoutExportFormat.Control = this.cmbCardNumExportFormat;
            this.layoutExportFormat.Location = new System.Drawing.Point(0, 0);
            this.layoutExportFormat.MaxSize = new System.Drawing.Size(0, 28);
            this.layoutExportFormat.MinSize = new System.Drawing.Size(214, 28);
            this.layoutExportFormat.Name = "layoutExportFormat";
            this.layoutExportFormat.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutExportFormat.Size = new System.Drawing.Size(490, 28);
            this.layoutExportFormat.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutExportFormat.Text = "Export Format";
            // 
            // cardNumberLengthLayout
            // 
            this.cardNumberLengthLayout.Control = this.cardNumberLengthSpin;
            this.cardNumberLengthLayout.Location = new System.Drawing.Point(0, 28);
            this.cardNumberLengthLayout.MaxSize = new System.Drawing.Size(0, 28);
            this.cardNumberLengthLayout.MinSize = new System.Drawing.Size(154, 28);
            this.cardNumberLengthLayout.Name = "cardNumberLengthLayout";
            this.cardNumberLengthLayout.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.cardNumberLengthLayout.Size = new System.Drawing.Size(490, 28);
            this.cardNumberLengthLayout.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.cardNumberLengthLayout.Text = "CardNumberLength";
            // 
            // layoutControCheckCutFromLeft
            // 
            this.layoutControCheckCutFromLeft.Control = this.checkCutFromLeft;
            this.layoutControCheckCutFromLeft.Location = new System.Drawing.Point(0, 56);
            this.layoutControCheckCutFromLeft.Name = "layoutControCheckCutFromLeft";
            this.layoutControCheckCutFromLeft.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControCheckCutFromLeft.Size = new System.Drawing.Size(490, 56);
            this.layoutControCheckCutFromLeft.Text = "Cut From Left";
            // 
            // TaNumberGroup
            // 
            this.TaNumberGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutPaddingMode,
            this.taNumberLengthLayout});
            this.TaNumberGroup.Location = new System.Drawing.Point(0, 0);
            this.TaNumberGroup.Name = "TaNumberGroup";
            this.TaNumberGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.TaNumberGroup.Size = new System.Drawing.Size(490, 112);
            // 
            // layoutPaddingMode
            // 
            this.layoutPaddingMode.Control = this.cmbPaddingMode;
            this.layoutPaddingMode.Location = new System.Drawing.Point(0, 0);
            this.layoutPaddingMode.MaxSize = new System.Drawing.Size(0, 28);
            this.layoutPaddingMode.MinSize = new System.Drawing.Size(221, 28);
            this.layoutPaddingMode.Name = "layoutPaddingMode";
            this.layoutPaddingMode.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutPaddingMode.Size = new System.Drawing.Size(490, 28);
            this.layoutPaddingMode.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutPaddingMode.Text = "Padding Mode";
            // 
            // taNumberLengthLayout
            // 
            this.taNumberLengthLayout.Control = this.taNumberLengthSpin;
            this.taNumberLengthLayout.CustomizationFormText = "TaNumberLength";
            this.taNumberLengthLayout.Location = new System.Drawing.Point(0, 28);
            this.taNumberLengthLayout.MaxSize = new System.Drawing.Size(0, 28);
            this.taNumberLengthLayout.MinSize = new System.Drawing.Size(161, 28);
            this.taNumberLengthLayout.Name = "taNumberLengthLayout";
            this.taNumberLengthLayout.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.taNumberLengthLayout.Size = new System.Drawing.Size(490, 84);
            this.taNumberLengthLayout.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.taNumberLengthLayout.Text = "TaNumberLength";
            // 
            // groupOthers
            // 
            this.groupOthers.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.customTextLayout,
            this.apNameLengthLayout,
            this.rowCounterStartValueLayout,
            this.itenNewLine});
            this.groupOthers.Location = new System.Drawing.Point(0, 0);
            this.groupOthers.Name = "groupOthers";
            this.groupOthers.Size = new System.Drawing.Size(490, 112);
            this.groupOthers.Text = "Others";
            // 
            // customTextLayout
            // 
            this.customTextLayout.Control = this.customTextEdit;
            this.customTextLayout.Location = new System.Drawing.Point(0, 0);
            this.customTextLayout.Name = "customTextLayout";
            this.customTextLayout.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.customTextLayout.Size = new System.Drawing.Size(490, 28);
            this.customTextLayout.Text = "CustomText";
            // 
            // apNameLengthLayout
            // 
            this.apNameLengthLayout.Control = this.apNameLengthSpin;
            this.apNameLengthLayout.Location = new System.Drawing.Point(0, 28);
            this.apNameLengthLayout.MaxSize = new System.Drawing.Size(0, 28);
            this.apNameLengthLayout.MinSize = new System.Drawing.Size(161, 28);
            this.apNameLengthLayout.Name = "apNameLengthLayout";
            this.apNameLengthLayout.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.apNameLengthLayout.Size = new System.Drawing.Size(490, 28);
            this.apNameLengthLayout.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.apNameLengthLayout.Text = "ApNameLength";
            // 
            // rowCounterStartValueLayout
            // 
            this.rowCounterStartValueLayout.Control = this.rowCountStartValueSpin;
            this.rowCounterStartValueLayout.Location = new System.Drawing.Point(0, 56);
            this.rowCounterStartValueLayout.MaxSize = new System.Drawing.Size(0, 28);
            this.rowCounterStartValueLayout.MinSize = new System.Drawing.Size(161, 28);
            this.rowCounterStartValueLayout.Name = "rowCounterStartValueLayout";
            this.rowCounterStartValueLayout.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.rowCounterStartValueLayout.Size = new System.Drawing.Size(490, 28);
            this.rowCounterStartValueLayout.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.rowCounterStartValueLayout.Text = "RowCountStartValue";
            // 
            // itenNewLine
            // 
            this.itenNewLine.Control = this.chkNewLine;
            this.itenNewLine.Location = new System.Drawing.Point(0, 84);
            this.itenNewLine.Name = "itenNewLine";
            this.itenNewLine.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itenNewLine.Size = new System.Drawing.Size(490, 28);
            this.itenNewLine.Text = "NewLineAtEnd";
            // 
            // groupGeneral
            // 
            this.groupGeneral.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemID,
            this.itemName,
            this.descriptionLayout,
            this.itemDataSourceTypes,
            this.delimiterLayout});
            this.groupGeneral.Location = new System.Drawing.Point(0, 0);
            this.groupGeneral.Name = "groupGeneral";
            this.groupGeneral.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignLocal;
            this.groupGeneral.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.groupGeneral.Size = new System.Drawing.Size(504, 174);
            this.groupGeneral.Text = "General";
            // 
            // itemID
            // 
            this.itemID.AppearanceItemCaption.Options.UseTextOptions = true;
            this.itemID.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.itemID.Control = this.txtID;
            this.itemID.CustomizationFormText = "ID:";
            this.itemID.Location = new System.Drawing.Point(0, 0);
            this.itemID.Name = "itemID";
            this.itemID.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemID.Size = new System.Drawing.Size(490, 28);
            this.itemID.Text = "ID:";
            // 
            // itemName
            // 
            this.itemName.AppearanceItemCaption.Options.UseTextOptions = true;
            this.itemName.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.itemName.Control = this.txtName;
            this.itemName.CustomizationFormText = "itemName";
            this.itemName.Location = new System.Drawing.Point(0, 28);
            this.itemName.Name = "itemName";
            this.itemName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemName.Size = new System.Drawing.Size(490, 28);
            this.itemName.Text = "itemName:";
            // 
            // descriptionLayout
            // 
            this.descriptionLayout.AppearanceItemCaption.Options.UseTextOptions = true;
            this.descriptionLayout.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.descriptionLayout.Control = this.descriptionText;
            this.descriptionLayout.Location = new System.Drawing.Point(0, 56);
            this.descriptionLayout.MaxSize = new System.Drawing.Size(0, 50);
            this.descriptionLayout.MinSize = new System.Drawing.Size(87, 45);
            this.descriptionLayout.Name = "descriptionLayout";
            this.descriptionLayout.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.descriptionLayout.Size = new System.Drawing.Size(490, 49);
            this.descriptionLayout.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.descriptionLayout.Text = "Description:";
            this.descriptionLayout.TextLocation = DevExpress.Utils.Locations.Left;
            // 
            // itemDataSourceTypes
            // 
            this.itemDataSourceTypes.Control = this.cmbDataSourceTypes;
            this.itemDataSourceTypes.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.itemDataSourceTypes.CustomizationFormText = "itemDataSourceTypes";
            this.itemDataSourceTypes.Location = new System.Drawing.Point(0, 105);
            this.itemDataSourceTypes.MaxSize = new System.Drawing.Size(0, 34);
            this.itemDataSourceTypes.MinSize = new System.Drawing.Size(258, 34);
            this.itemDataSourceTypes.Name = "itemDataSourceTypes";
            this.itemDataSourceTypes.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.itemDataSourceTypes.Size = new System.Drawing.Size(289, 34);
            this.itemDataSourceTypes.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // 
            // delimiterLayout
            // 
            this.delimiterLayout.Control = this.delimiterText;
            this.delimiterLayout.Location = new System.Drawing.Point(289, 105);
            this.delimiterLayout.MaxSize = new System.Drawing.Size(0, 34);
            this.delimiterLayout.MinSize = new System.Drawing.Size(145, 34);
            this.delimiterLayout.Name = "delimiterLayout";
            this.delimiterLayout.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.delimiterLayout.Size = new System.Drawing.Size(201, 34);
            this.delimiterLayout.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.delimiterLayout.Text = "Delimiter:";
            // 
            // groupReportColumns
            // 
            this.groupReportColumns.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.entryFormatListItemsLayout});
            this.groupReportColumns.Location = new System.Drawing.Point(504, 0);
            this.groupReportColumns.Name = "groupReportColumns";
            this.groupReportColumns.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.groupReportColumns.Size = new System.Drawing.Size(130, 323);
            this.groupReportColumns.Text = "Report Columns";
            // 
            // entryFormatListItemsLayout
            // 
            this.entryFormatListItemsLayout.Control = this.entryFormatItemsList;
            this.entryFormatListItemsLayout.Location = new System.Drawing.Point(0, 0);
            this.entryFormatListItemsLayout.Name = "entryFormatListItemsLayout";
            this.entryFormatListItemsLayout.Size = new System.Drawing.Size(116, 288);
            this.entryFormatListItemsLayout.TextSize = new System.Drawing.Size(0, 0);
            this.entryFormatListItemsLayout.TextVisible = false;
            // 
            // ExportEntryFormatDetailsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.layoutControl1);
            this.Name = "ExportEntryFormatDetailsControl";
            this.Size = new System.Drawing.Size(634, 323);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkNewLine.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cardNumberLengthSpin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.taModeStatusNormalText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.taModeTypeEntryText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.taModeStatusPrivateText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.taModeStatusBusinessText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.taModeTypeExitText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.taModeTypeNoneText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.taNumberLengthSpin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.apNameLengthSpin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.entryFormatItemsList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCardNumExportFormat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPaddingMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkCutFromLeft.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rowCountStartValueSpin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.descriptionText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDataSourceTypes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupFieldsFormats)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupDateFormat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimeFormatLayout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupTaModeType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.taModeTypeEntryLayout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.taModeTypeExitLayout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.taModeTypeNoneLayout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupTaModeStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.taModeStatusBusinessLayout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.taModeStatusNormalLayout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.taModeStatusPrivateLayout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CardNumberGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutExportFormat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cardNumberLengthLayout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControCheckCutFromLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TaNumberGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutPaddingMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.taNumberLengthLayout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupOthers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customTextLayout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.apNameLengthLayout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rowCounterStartValueLayout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itenNewLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.descriptionLayout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDataSourceTypes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.delimiterLayout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupReportColumns)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.entryFormatListItemsLayout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        internal DevExpress.XtraEditors.TextEdit txtName;
        internal ExportEntryFormatTabbedTextEditor dateTimeText;
        public DevExpress.XtraEditors.TextEdit taModeStatusNormalText;
        public DevExpress.XtraEditors.TextEdit taModeTypeEntryText;
        public DevExpress.XtraEditors.TextEdit taModeStatusPrivateText;
        public DevExpress.XtraEditors.TextEdit customTextEdit;
        public DevExpress.XtraEditors.TextEdit taModeStatusBusinessText;
        public DevExpress.XtraEditors.TextEdit taModeTypeExitText;
        public DevExpress.XtraEditors.TextEdit taModeTypeNoneText;
        public DevExpress.XtraEditors.SpinEdit taNumberLengthSpin;
        public DevExpress.XtraEditors.SpinEdit apNameLengthSpin;
        internal ExportEntryFormatTabbedTextEditor delimiterText;
        private DevExpress.XtraLayout.LayoutControlItem delimiterLayout;
        public DevExpress.XtraEditors.SpinEdit cardNumberLengthSpin;
        private DevExpress.XtraEditors.ListBoxControl entryFormatItemsList;
        private DevExpress.XtraLayout.LayoutControlItem entryFormatListItemsLayout;
        internal DevExpress.XtraEditors.TextEdit txtID;
        private DevExpress.XtraLayout.LayoutControlItem itemID;
        private DevExpress.XtraLayout.LayoutControlItem itemName;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup groupDateFormat;
        private DevExpress.XtraLayout.LayoutControlGroup groupTaModeType;
        private DevExpress.XtraLayout.LayoutControlItem taModeTypeEntryLayout;
        private DevExpress.XtraLayout.LayoutControlItem taModeTypeExitLayout;
        private DevExpress.XtraLayout.LayoutControlItem taModeTypeNoneLayout;
        private DevExpress.XtraLayout.LayoutControlGroup groupTaModeStatus;
        private DevExpress.XtraLayout.LayoutControlItem taModeStatusBusinessLayout;
        private DevExpress.XtraLayout.LayoutControlItem taModeStatusNormalLayout;
        private DevExpress.XtraLayout.LayoutControlItem taModeStatusPrivateLayout;
        private DevExpress.XtraLayout.LayoutControlGroup groupFieldsFormats;
        private DevExpress.XtraLayout.LayoutControlGroup groupGeneral;
        private DevExpress.XtraLayout.LayoutControlItem descriptionLayout;
        public DevExpress.XtraEditors.LookUpEdit cmbCardNumExportFormat;
        public DevExpress.XtraEditors.LookUpEdit cmbPaddingMode;
        private DevExpress.XtraLayout.LayoutControlGroup TaNumberGroup;
        private DevExpress.XtraLayout.LayoutControlItem layoutPaddingMode;
        private DevExpress.XtraLayout.LayoutControlItem taNumberLengthLayout;
        private DevExpress.XtraLayout.LayoutControlItem dateTimeFormatLayout;
        private DevExpress.XtraLayout.LayoutControlGroup CardNumberGroup;
        private DevExpress.XtraLayout.LayoutControlItem layoutExportFormat;
        private DevExpress.XtraLayout.LayoutControlItem cardNumberLengthLayout;
        private DevExpress.XtraLayout.LayoutControlGroup groupOthers;
        private DevExpress.XtraLayout.LayoutControlItem customTextLayout;
        private DevExpress.XtraLayout.LayoutControlItem apNameLengthLayout;
        public DevExpress.XtraEditors.CheckEdit checkCutFromLeft;
        private DevExpress.XtraLayout.LayoutControlItem layoutControCheckCutFromLeft;
        public DevExpress.XtraEditors.SpinEdit rowCountStartValueSpin;
        private DevExpress.XtraLayout.LayoutControlItem rowCounterStartValueLayout;
        private DevExpress.XtraLayout.LayoutControlGroup groupReportColumns;
        private DevExpress.XtraEditors.CheckEdit chkNewLine;
        private DevExpress.XtraLayout.LayoutControlItem itenNewLine;
        private DevExpress.Utils.Behaviors.BehaviorManager behaviorManager1;
        private DevExpress.XtraEditors.MemoEdit descriptionText;
        internal DevExpress.XtraEditors.LookUpEdit cmbDataSourceTypes;
        private DevExpress.XtraLayout.LayoutControlItem itemDataSourceTypes;
    }
}
