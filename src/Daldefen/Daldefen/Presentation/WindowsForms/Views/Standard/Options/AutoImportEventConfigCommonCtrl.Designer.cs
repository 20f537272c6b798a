namespace Dratara.Daldefen.Presentation.WindowsForms.Views.Standard.Options
{
    partial class AutoImportEventConfigCommonCtrl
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.chxDescriptionAutomaticImportDALDEFENEventsFromExternalSource = new DevExpress.XtraEditors.LabelControl();
            this.chxAutomaticImportDALDEFENEventsFromExternalSource = new DevExpress.XtraEditors.CheckEdit();
            this.lueRunEvery = new DevExpress.XtraEditors.LookUpEdit();
            this.radioImportOptionUpdateDuplicates = new DevExpress.XtraEditors.RadioGroup();
            this.txtFileToImport = new DevExpress.XtraEditors.ButtonEdit();
            this.chxAutomaticImportAfterLogin = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroupAutoImportEventFromFile = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemImportFileLabel = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupImportOptions = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemRunEvery = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroupAutomaticImportEventsFromExternalSource = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chxAutomaticImportDALDEFENEventsFromExternalSource.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueRunEvery.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioImportOptionUpdateDuplicates.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFileToImport.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxAutomaticImportAfterLogin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupAutoImportEventFromFile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemImportFileLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupImportOptions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemRunEvery)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupAutomaticImportEventsFromExternalSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.chxDescriptionAutomaticImportDALDEFENEventsFromExternalSource);
            this.layoutControl1.Controls.Add(this.chxAutomaticImportDALDEFENEventsFromExternalSource);
            this.layoutControl1.Controls.Add(this.lueRunEvery);
            this.layoutControl1.Controls.Add(this.radioImportOptionUpdateDuplicates);
            this.layoutControl1.Controls.Add(this.txtFileToImport);
            this.layoutControl1.Controls.Add(this.chxAutomaticImportAfterLogin);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(619, 416);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // chxDescriptionAutomaticImportDALDEFENEventsFromExternalSource
            // 
            this.chxDescriptionAutomaticImportDALDEFENEventsFromExternalSource.Location = new System.Drawing.Point(17, 286);
            this.chxDescriptionAutomaticImportDALDEFENEventsFromExternalSource.Name = "chxDescriptionAutomaticImportDALDEFENEventsFromExternalSource";
            this.chxDescriptionAutomaticImportDALDEFENEventsFromExternalSource.Size = new System.Drawing.Size(486, 13);
            this.chxDescriptionAutomaticImportDALDEFENEventsFromExternalSource.StyleController = this.layoutControl1;
            this.chxDescriptionAutomaticImportDALDEFENEventsFromExternalSource.TabIndex = 12;
            this.chxDescriptionAutomaticImportDALDEFENEventsFromExternalSource.Text = "Jeżeli opcja będzie włączona to dla modułu \"Rejestr zdarzeń\" widok będzie odświeżany automatyczne";
            // 
            // chxAutomaticImportDALDEFENEventsFromExternalSource
            // 
            this.chxAutomaticImportDALDEFENEventsFromExternalSource.Location = new System.Drawing.Point(17, 262);
            this.chxAutomaticImportDALDEFENEventsFromExternalSource.Name = "chxAutomaticImportDALDEFENEventsFromExternalSource";
            this.chxAutomaticImportDALDEFENEventsFromExternalSource.Properties.Caption = "Automatycznie pobieraj zdarzenia DALDEFEN z bazy VISO";
            this.chxAutomaticImportDALDEFENEventsFromExternalSource.Size = new System.Drawing.Size(585, 20);
            this.chxAutomaticImportDALDEFENEventsFromExternalSource.StyleController = this.layoutControl1;
            this.chxAutomaticImportDALDEFENEventsFromExternalSource.TabIndex = 10;
            // 
            // lueRunEvery
            // 
            this.lueRunEvery.EditValue = "0.5";
            this.lueRunEvery.Location = new System.Drawing.Point(109, 142);
            this.lueRunEvery.Name = "lueRunEvery";
            this.lueRunEvery.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueRunEvery.Properties.NullText = "[brak wartości]";
            this.lueRunEvery.Size = new System.Drawing.Size(486, 20);
            this.lueRunEvery.StyleController = this.layoutControl1;
            this.lueRunEvery.TabIndex = 9;
            // 
            // radioImportOptionUpdateDuplicates
            // 
            this.radioImportOptionUpdateDuplicates.EditValue = 1;
            this.radioImportOptionUpdateDuplicates.Location = new System.Drawing.Point(24, 166);
            this.radioImportOptionUpdateDuplicates.Name = "radioImportOptionUpdateDuplicates";
            this.radioImportOptionUpdateDuplicates.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Zastąp duplikaty importowanymi elementami"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Nie importuj elementów, które są duplikatami")});
            this.radioImportOptionUpdateDuplicates.Size = new System.Drawing.Size(571, 54);
            this.radioImportOptionUpdateDuplicates.StyleController = this.layoutControl1;
            this.radioImportOptionUpdateDuplicates.TabIndex = 6;
            // 
            // txtFileToImport
            // 
            this.txtFileToImport.Location = new System.Drawing.Point(19, 84);
            this.txtFileToImport.Name = "txtFileToImport";
            editorButtonImageOptions1.Image = global::Dratara.Daldefen.Presentation.WindowsForms.Properties.Resources.file32x32;
            editorButtonImageOptions1.Location = DevExpress.XtraEditors.ImageLocation.Default;
            this.txtFileToImport.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "[Wybierz]", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtFileToImport.Size = new System.Drawing.Size(581, 24);
            this.txtFileToImport.StyleController = this.layoutControl1;
            this.txtFileToImport.TabIndex = 5;
            // 
            // chxAutomaticImportAfterLogin
            // 
            this.chxAutomaticImportAfterLogin.Location = new System.Drawing.Point(19, 40);
            this.chxAutomaticImportAfterLogin.Name = "chxAutomaticImportAfterLogin";
            this.chxAutomaticImportAfterLogin.Properties.Caption = "Automatycznie importuj zdarzenia DALDEFEN po zalogowaniu do bazy";
            this.chxAutomaticImportAfterLogin.Size = new System.Drawing.Size(581, 20);
            this.chxAutomaticImportAfterLogin.StyleController = this.layoutControl1;
            this.chxAutomaticImportAfterLogin.TabIndex = 4;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroupAutoImportEventFromFile,
            this.emptySpaceItem2,
            this.layoutControlGroupAutomaticImportEventsFromExternalSource});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(619, 416);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroupAutoImportEventFromFile
            // 
            this.layoutControlGroupAutoImportEventFromFile.CustomizationFormText = "Automatyczy import zdarzeń z pliku:";
            this.layoutControlGroupAutoImportEventFromFile.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItemImportFileLabel,
            this.layoutControlGroupImportOptions});
            this.layoutControlGroupAutoImportEventFromFile.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupAutoImportEventFromFile.Name = "layoutControlGroupAutoImportEventFromFile";
            this.layoutControlGroupAutoImportEventFromFile.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroupAutoImportEventFromFile.Size = new System.Drawing.Size(599, 224);
            this.layoutControlGroupAutoImportEventFromFile.Text = "Automatyczy import zdarzeń z pliku:";
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.chxAutomaticImportAfterLogin;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem1.Size = new System.Drawing.Size(589, 28);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItemImportFileLabel
            // 
            this.layoutControlItemImportFileLabel.Control = this.txtFileToImport;
            this.layoutControlItemImportFileLabel.CustomizationFormText = "Plik do importu:";
            this.layoutControlItemImportFileLabel.Location = new System.Drawing.Point(0, 28);
            this.layoutControlItemImportFileLabel.Name = "layoutControlItemImportFileLabel";
            this.layoutControlItemImportFileLabel.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItemImportFileLabel.Size = new System.Drawing.Size(589, 48);
            this.layoutControlItemImportFileLabel.Text = "Plik do importu:";
            this.layoutControlItemImportFileLabel.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItemImportFileLabel.TextSize = new System.Drawing.Size(73, 13);
            // 
            // layoutControlGroupImportOptions
            // 
            this.layoutControlGroupImportOptions.CustomizationFormText = "Opcje:";
            this.layoutControlGroupImportOptions.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3,
            this.itemRunEvery});
            this.layoutControlGroupImportOptions.Location = new System.Drawing.Point(0, 76);
            this.layoutControlGroupImportOptions.Name = "layoutControlGroupImportOptions";
            this.layoutControlGroupImportOptions.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlGroupImportOptions.Size = new System.Drawing.Size(589, 117);
            this.layoutControlGroupImportOptions.Text = "Opcje:";
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.radioImportOptionUpdateDuplicates;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(0, 58);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(54, 58);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(575, 58);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // itemRunEvery
            // 
            this.itemRunEvery.Control = this.lueRunEvery;
            this.itemRunEvery.CustomizationFormText = "Run every:";
            this.itemRunEvery.Location = new System.Drawing.Point(0, 0);
            this.itemRunEvery.Name = "itemRunEvery";
            this.itemRunEvery.Size = new System.Drawing.Size(575, 24);
            this.itemRunEvery.Text = "Run every:";
            this.itemRunEvery.TextSize = new System.Drawing.Size(73, 13);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 367);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(599, 29);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroupAutomaticImportEventsFromExternalSource
            // 
            this.layoutControlGroupAutomaticImportEventsFromExternalSource.CustomizationFormText = "Automatyczy import zdarzeń z bazy VISO:";
            this.layoutControlGroupAutomaticImportEventsFromExternalSource.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem1,
            this.layoutControlItem2,
            this.layoutControlItem5});
            this.layoutControlGroupAutomaticImportEventsFromExternalSource.Location = new System.Drawing.Point(0, 224);
            this.layoutControlGroupAutomaticImportEventsFromExternalSource.Name = "layoutControlGroupAutomaticImportEventsFromExternalSource";
            this.layoutControlGroupAutomaticImportEventsFromExternalSource.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroupAutomaticImportEventsFromExternalSource.Size = new System.Drawing.Size(599, 143);
            this.layoutControlGroupAutomaticImportEventsFromExternalSource.Text = "Automatyczy import zdarzeń z bazy VISO:";
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 41);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(589, 71);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.chxAutomaticImportDALDEFENEventsFromExternalSource;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(589, 24);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.chxDescriptionAutomaticImportDALDEFENEventsFromExternalSource;
            this.layoutControlItem5.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(589, 17);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // AutoImportEventConfigCommonCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "AutoImportEventConfigCommonCtrl";
            this.Size = new System.Drawing.Size(619, 416);
            this.Load += new System.EventHandler(this.AutoImportEventConfigCommonCtrl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chxAutomaticImportDALDEFENEventsFromExternalSource.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueRunEvery.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioImportOptionUpdateDuplicates.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFileToImport.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxAutomaticImportAfterLogin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupAutoImportEventFromFile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemImportFileLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupImportOptions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemRunEvery)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupAutomaticImportEventsFromExternalSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemImportFileLabel;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupImportOptions;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        public DevExpress.XtraEditors.RadioGroup radioImportOptionUpdateDuplicates;
        public DevExpress.XtraEditors.ButtonEdit txtFileToImport;
        public DevExpress.XtraEditors.CheckEdit chxAutomaticImportAfterLogin;
        private DevExpress.XtraLayout.LayoutControlItem itemRunEvery;
        public DevExpress.XtraEditors.LookUpEdit lueRunEvery;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        public DevExpress.XtraEditors.LabelControl chxDescriptionAutomaticImportDALDEFENEventsFromExternalSource;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        public DevExpress.XtraEditors.CheckEdit chxAutomaticImportDALDEFENEventsFromExternalSource;
        public DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupAutoImportEventFromFile;
        public DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupAutomaticImportEventsFromExternalSource;
    }
}
