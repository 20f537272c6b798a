namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    partial class CalendarDayTypeAddView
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
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CalendarDayTypeAddView));
            this.emptySpaceItem9 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.checkRoundCalcTime = new DevExpress.XtraEditors.CheckEdit();
            this.calendarDayTypeAdditionalSettingsControl1 = new Dratara.Daldefen.Presentation.WindowsForms.Views.CalendarDayTypeAdditionalSettingsControl();
            this.panelWorkTimeControl = new DevExpress.XtraEditors.PanelControl();
            this.lblMin4 = new DevExpress.XtraEditors.LabelControl();
            this.lblMin3 = new DevExpress.XtraEditors.LabelControl();
            this.lblMin2 = new DevExpress.XtraEditors.LabelControl();
            this.lblMin1 = new DevExpress.XtraEditors.LabelControl();
            this.spinArrivalBeforeEndLimit = new DevExpress.XtraEditors.SpinEdit();
            this.cmbCountEndEvery = new DevExpress.XtraEditors.ComboBoxEdit();
            this.spinArrivalAfterStartLimit = new DevExpress.XtraEditors.SpinEdit();
            this.cmbCountStartEvery = new DevExpress.XtraEditors.ComboBoxEdit();
            this.checkStartOfWork = new DevExpress.XtraEditors.CheckEdit();
            this.checkEndOfWork = new DevExpress.XtraEditors.CheckEdit();
            this.txtCode = new DevExpress.XtraEditors.TextEdit();
            this.txtDescription = new DevExpress.XtraEditors.MemoEdit();
            this.colorEdit = new DevExpress.XtraEditors.ColorEdit();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.cmbCalendarDayTypes = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.cmbWorkTimeType = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.cmbRoundCalcTimeCountStart = new DevExpress.XtraEditors.ComboBoxEdit();
            this.spinRoundCalcTimeMargin = new DevExpress.XtraEditors.SpinEdit();
            this.lblMin11 = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlCalendarDayType1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.groupGeneral = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemDescription = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemName = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemColor = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemType = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabbedControlGroup1 = new DevExpress.XtraLayout.TabbedControlGroup();
            this.tabWorkTimeSettings = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemWorkTime = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabAdvancedSettings = new DevExpress.XtraLayout.LayoutControlGroup();
            this.tabRounding = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemCountStartEvery = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemCountEndEvery = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem11 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem12 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem13 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.itemAllowDepartureBeforeEndLimit = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemAllowArrivalAfterStartLimit = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemRoundCalcTimeCountStart = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemRoundCalcTimeMargin = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabAdditionalSettings = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.calendarDayTypeTabAdvancedSettingsControl1 = new Dratara.Daldefen.Presentation.WindowsForms.Views.CalendarDayTypeTabAdvancedSettingsControl();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).BeginInit();
            this.layoutControlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editBottomEmptySpaceItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bottomBarLayoutControlGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkRoundCalcTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelWorkTimeControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinArrivalBeforeEndLimit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCountEndEvery.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinArrivalAfterStartLimit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCountStartEvery.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkStartOfWork.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEndOfWork.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCalendarDayTypes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWorkTimeType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRoundCalcTimeCountStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinRoundCalcTimeMargin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlCalendarDayType1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabWorkTimeSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemWorkTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabAdvancedSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabRounding)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCountStartEvery)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCountEndEvery)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAllowDepartureBeforeEndLimit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAllowArrivalAfterStartLimit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemRoundCalcTimeCountStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemRoundCalcTimeMargin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabAdditionalSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.btnOK.Appearance.Options.UseBackColor = true;
            this.controlIdExtender.SetControlId((System.Windows.Forms.Control)this.btnOK, (string)null);
            this.btnOK.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnOK.ImageOptions.Image")));
            this.btnOK.Location = new System.Drawing.Point(452, 2);
            // 
            // btnCancel
            // 
            this.controlIdExtender.SetControlId((System.Windows.Forms.Control)this.btnCancel, (string)null);
            this.btnCancel.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnCancel.ImageOptions.Image")));
            this.btnCancel.Location = new System.Drawing.Point(542, 2);
            // 
            // layoutControlBase
            // 
            this.layoutControlBase.AllowCustomization = false;
            this.controlIdExtender.SetControlId((System.Windows.Forms.Control)this.layoutControlBase, (string)null);
            this.layoutControlBase.Location = new System.Drawing.Point(0, 552);
            this.layoutControlBase.OptionsFocus.AllowFocusTabbedGroups = false;
            this.layoutControlBase.Size = new System.Drawing.Size(630, 28);
            this.layoutControlBase.Controls.SetChildIndex(this.btnCancel, 0);
            this.layoutControlBase.Controls.SetChildIndex(this.btnOK, 0);
            // 
            // editBottomEmptySpaceItem
            // 
            this.editBottomEmptySpaceItem.Size = new System.Drawing.Size(450, 28);
            // 
            // layoutControlItemOk
            // 
            this.layoutControlItemOk.Location = new System.Drawing.Point(450, 0);
            // 
            // layoutControlItemCancel
            // 
            this.layoutControlItemCancel.Location = new System.Drawing.Point(540, 0);
            // 
            // bottomBarLayoutControlGroup
            // 
            this.bottomBarLayoutControlGroup.Size = new System.Drawing.Size(630, 28);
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
            this.lblError.Size = new System.Drawing.Size(630, 20);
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
            // layoutControl2
            // 
            this.controlIdExtender.SetControlId((System.Windows.Forms.Control)this.layoutControl2, (string)null);
            this.layoutControl2.Controls.Add(this.calendarDayTypeTabAdvancedSettingsControl1);
            this.layoutControl2.Controls.Add(this.labelControl2);
            this.layoutControl2.Controls.Add(this.checkRoundCalcTime);
            this.layoutControl2.Controls.Add(this.calendarDayTypeAdditionalSettingsControl1);
            this.layoutControl2.Controls.Add(this.panelWorkTimeControl);
            this.layoutControl2.Controls.Add(this.lblMin4);
            this.layoutControl2.Controls.Add(this.lblMin3);
            this.layoutControl2.Controls.Add(this.lblMin2);
            this.layoutControl2.Controls.Add(this.lblMin1);
            this.layoutControl2.Controls.Add(this.spinArrivalBeforeEndLimit);
            this.layoutControl2.Controls.Add(this.cmbCountEndEvery);
            this.layoutControl2.Controls.Add(this.spinArrivalAfterStartLimit);
            this.layoutControl2.Controls.Add(this.cmbCountStartEvery);
            this.layoutControl2.Controls.Add(this.checkStartOfWork);
            this.layoutControl2.Controls.Add(this.checkEndOfWork);
            this.layoutControl2.Controls.Add(this.txtCode);
            this.layoutControl2.Controls.Add(this.txtDescription);
            this.layoutControl2.Controls.Add(this.colorEdit);
            this.layoutControl2.Controls.Add(this.txtName);
            this.layoutControl2.Controls.Add(this.cmbCalendarDayTypes);
            this.layoutControl2.Controls.Add(this.cmbWorkTimeType);
            this.layoutControl2.Controls.Add(this.cmbRoundCalcTimeCountStart);
            this.layoutControl2.Controls.Add(this.spinRoundCalcTimeMargin);
            this.layoutControl2.Controls.Add(this.lblMin11);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 20);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(2212, 110, 973, 745);
            this.layoutControl2.Root = this.layoutControlCalendarDayType1;
            this.layoutControl2.Size = new System.Drawing.Size(630, 532);
            this.layoutControl2.TabIndex = 1;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // labelControl2
            // 
            this.controlIdExtender.SetControlId((System.Windows.Forms.Control)this.labelControl2, (string)null);
            this.labelControl2.Location = new System.Drawing.Point(598, 409);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(16, 13);
            this.labelControl2.StyleController = this.layoutControl2;
            this.labelControl2.TabIndex = 57;
            this.labelControl2.Text = "min";
            // 
            // checkRoundCalcTime
            // 
            this.checkRoundCalcTime.AutoSizeInLayoutControl = true;
            this.controlIdExtender.SetControlId((System.Windows.Forms.Control)this.checkRoundCalcTime, (string)null);
            this.checkRoundCalcTime.Location = new System.Drawing.Point(14, 376);
            this.checkRoundCalcTime.Name = "checkRoundCalcTime";
            this.checkRoundCalcTime.Properties.AutoWidth = true;
            this.checkRoundCalcTime.Properties.Caption = "checkRoundCalcTime";
            this.checkRoundCalcTime.Size = new System.Drawing.Size(123, 20);
            this.checkRoundCalcTime.StyleController = this.layoutControl2;
            this.checkRoundCalcTime.TabIndex = 56;
            this.checkRoundCalcTime.Tag = "CalcTimeRound";
            this.checkRoundCalcTime.CheckedChanged += new System.EventHandler(this.CheckRoundCalcTimeCheckedChanged);
            // 
            // calendarDayTypeAdditionalSettingsControl1
            // 
            this.calendarDayTypeAdditionalSettingsControl1.CompleteTheNormOfDay = false;
            this.controlIdExtender.SetControlId((System.Windows.Forms.Control)this.calendarDayTypeAdditionalSettingsControl1, (string)null);
            this.calendarDayTypeAdditionalSettingsControl1.Location = new System.Drawing.Point(14, 208);
            this.calendarDayTypeAdditionalSettingsControl1.MoveFirstEntryAttendanceTypeId = null;
            this.calendarDayTypeAdditionalSettingsControl1.MoveFirstEntryChecked = false;
            this.calendarDayTypeAdditionalSettingsControl1.MoveFirstEntryMinutes = 0;
            this.calendarDayTypeAdditionalSettingsControl1.MoveLastExitAttendanceTypeId = null;
            this.calendarDayTypeAdditionalSettingsControl1.MoveLastExitChecked = false;
            this.calendarDayTypeAdditionalSettingsControl1.MoveLastExitMinutes = 0;
            this.calendarDayTypeAdditionalSettingsControl1.Name = "calendarDayTypeAdditionalSettingsControl1";
            this.calendarDayTypeAdditionalSettingsControl1.Size = new System.Drawing.Size(602, 243);
            this.calendarDayTypeAdditionalSettingsControl1.SkipIntermediateEvents = false;
            this.calendarDayTypeAdditionalSettingsControl1.TabIndex = 54;
            // 
            // panelWorkTimeControl
            // 
            this.panelWorkTimeControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.controlIdExtender.SetControlId((System.Windows.Forms.Control)this.panelWorkTimeControl, (string)null);
            this.panelWorkTimeControl.Location = new System.Drawing.Point(12, 234);
            this.panelWorkTimeControl.Name = "panelWorkTimeControl";
            this.panelWorkTimeControl.Size = new System.Drawing.Size(606, 286);
            this.panelWorkTimeControl.TabIndex = 47;
            // 
            // lblMin4
            // 
            this.controlIdExtender.SetControlId((System.Windows.Forms.Control)this.lblMin4, (string)null);
            this.lblMin4.Location = new System.Drawing.Point(598, 350);
            this.lblMin4.Name = "lblMin4";
            this.lblMin4.Size = new System.Drawing.Size(16, 20);
            this.lblMin4.StyleController = this.layoutControl2;
            this.lblMin4.TabIndex = 44;
            this.lblMin4.Text = "min";
            // 
            // lblMin3
            // 
            this.controlIdExtender.SetControlId((System.Windows.Forms.Control)this.lblMin3, (string)null);
            this.lblMin3.Location = new System.Drawing.Point(598, 322);
            this.lblMin3.Name = "lblMin3";
            this.lblMin3.Size = new System.Drawing.Size(16, 20);
            this.lblMin3.StyleController = this.layoutControl2;
            this.lblMin3.TabIndex = 43;
            this.lblMin3.Text = "min";
            // 
            // lblMin2
            // 
            this.controlIdExtender.SetControlId((System.Windows.Forms.Control)this.lblMin2, (string)null);
            this.lblMin2.Location = new System.Drawing.Point(598, 266);
            this.lblMin2.Name = "lblMin2";
            this.lblMin2.Size = new System.Drawing.Size(16, 20);
            this.lblMin2.StyleController = this.layoutControl2;
            this.lblMin2.TabIndex = 42;
            this.lblMin2.Text = "min";
            // 
            // lblMin1
            // 
            this.controlIdExtender.SetControlId((System.Windows.Forms.Control)this.lblMin1, (string)null);
            this.lblMin1.Location = new System.Drawing.Point(598, 238);
            this.lblMin1.Name = "lblMin1";
            this.lblMin1.Size = new System.Drawing.Size(16, 20);
            this.lblMin1.StyleController = this.layoutControl2;
            this.lblMin1.TabIndex = 41;
            this.lblMin1.Text = "min";
            // 
            // spinArrivalBeforeEndLimit
            // 
            this.controlIdExtender.SetControlId((System.Windows.Forms.Control)this.spinArrivalBeforeEndLimit, (string)null);
            this.spinArrivalBeforeEndLimit.EditValue = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.spinArrivalBeforeEndLimit.Enabled = false;
            this.spinArrivalBeforeEndLimit.Location = new System.Drawing.Point(224, 350);
            this.spinArrivalBeforeEndLimit.MaximumSize = new System.Drawing.Size(80, 0);
            this.spinArrivalBeforeEndLimit.MinimumSize = new System.Drawing.Size(80, 0);
            this.spinArrivalBeforeEndLimit.Name = "spinArrivalBeforeEndLimit";
            this.spinArrivalBeforeEndLimit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinArrivalBeforeEndLimit.Properties.IsFloatValue = false;
            this.spinArrivalBeforeEndLimit.Properties.Mask.EditMask = "N00";
            this.spinArrivalBeforeEndLimit.Properties.MaxValue = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.spinArrivalBeforeEndLimit.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinArrivalBeforeEndLimit.Size = new System.Drawing.Size(80, 20);
            this.spinArrivalBeforeEndLimit.StyleController = this.layoutControl2;
            this.spinArrivalBeforeEndLimit.TabIndex = 40;
            this.spinArrivalBeforeEndLimit.Tag = "ArrivalBeforeEndLimit";
            // 
            // cmbCountEndEvery
            // 
            this.controlIdExtender.SetControlId((System.Windows.Forms.Control)this.cmbCountEndEvery, (string)null);
            this.cmbCountEndEvery.EditValue = "30";
            this.cmbCountEndEvery.Enabled = false;
            this.cmbCountEndEvery.Location = new System.Drawing.Point(154, 322);
            this.cmbCountEndEvery.MaximumSize = new System.Drawing.Size(80, 0);
            this.cmbCountEndEvery.MinimumSize = new System.Drawing.Size(80, 0);
            this.cmbCountEndEvery.Name = "cmbCountEndEvery";
            this.cmbCountEndEvery.Properties.Appearance.Options.UseTextOptions = true;
            this.cmbCountEndEvery.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.cmbCountEndEvery.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbCountEndEvery.Properties.Items.AddRange(new object[] {
            "5",
            "10",
            "15",
            "20",
            "30",
            "60"});
            this.cmbCountEndEvery.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cmbCountEndEvery.Size = new System.Drawing.Size(80, 20);
            this.cmbCountEndEvery.StyleController = this.layoutControl2;
            this.cmbCountEndEvery.TabIndex = 39;
            this.cmbCountEndEvery.Tag = "CountEndEvery";
            // 
            // spinArrivalAfterStartLimit
            // 
            this.controlIdExtender.SetControlId((System.Windows.Forms.Control)this.spinArrivalAfterStartLimit, (string)null);
            this.spinArrivalAfterStartLimit.EditValue = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.spinArrivalAfterStartLimit.Enabled = false;
            this.spinArrivalAfterStartLimit.Location = new System.Drawing.Point(207, 266);
            this.spinArrivalAfterStartLimit.MaximumSize = new System.Drawing.Size(80, 0);
            this.spinArrivalAfterStartLimit.MinimumSize = new System.Drawing.Size(80, 0);
            this.spinArrivalAfterStartLimit.Name = "spinArrivalAfterStartLimit";
            this.spinArrivalAfterStartLimit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinArrivalAfterStartLimit.Properties.IsFloatValue = false;
            this.spinArrivalAfterStartLimit.Properties.Mask.EditMask = "N00";
            this.spinArrivalAfterStartLimit.Properties.MaxValue = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.spinArrivalAfterStartLimit.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinArrivalAfterStartLimit.Size = new System.Drawing.Size(80, 20);
            this.spinArrivalAfterStartLimit.StyleController = this.layoutControl2;
            this.spinArrivalAfterStartLimit.TabIndex = 38;
            this.spinArrivalAfterStartLimit.Tag = "ArrivalAfterStartLimit";
            // 
            // cmbCountStartEvery
            // 
            this.controlIdExtender.SetControlId((System.Windows.Forms.Control)this.cmbCountStartEvery, (string)null);
            this.cmbCountStartEvery.EditValue = "30";
            this.cmbCountStartEvery.Enabled = false;
            this.cmbCountStartEvery.Location = new System.Drawing.Point(162, 238);
            this.cmbCountStartEvery.MaximumSize = new System.Drawing.Size(80, 0);
            this.cmbCountStartEvery.MinimumSize = new System.Drawing.Size(80, 0);
            this.cmbCountStartEvery.Name = "cmbCountStartEvery";
            this.cmbCountStartEvery.Properties.Appearance.Options.UseTextOptions = true;
            this.cmbCountStartEvery.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.cmbCountStartEvery.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbCountStartEvery.Properties.Items.AddRange(new object[] {
            "5",
            "10",
            "15",
            "20",
            "30",
            "60"});
            this.cmbCountStartEvery.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cmbCountStartEvery.Size = new System.Drawing.Size(80, 20);
            this.cmbCountStartEvery.StyleController = this.layoutControl2;
            this.cmbCountStartEvery.TabIndex = 37;
            this.cmbCountStartEvery.Tag = "CountStartEvery";
            // 
            // checkStartOfWork
            // 
            this.checkStartOfWork.AutoSizeInLayoutControl = true;
            this.controlIdExtender.SetControlId((System.Windows.Forms.Control)this.checkStartOfWork, (string)null);
            this.checkStartOfWork.Location = new System.Drawing.Point(16, 210);
            this.checkStartOfWork.Name = "checkStartOfWork";
            this.checkStartOfWork.Properties.AutoWidth = true;
            this.checkStartOfWork.Properties.Caption = "Start of work:";
            this.checkStartOfWork.Size = new System.Drawing.Size(90, 20);
            this.checkStartOfWork.StyleController = this.layoutControl2;
            this.checkStartOfWork.TabIndex = 35;
            this.checkStartOfWork.Tag = "StartWorkRounding";
            this.checkStartOfWork.CheckedChanged += new System.EventHandler(this.CheckStartOfWorkCheckedChanged);
            // 
            // checkEndOfWork
            // 
            this.checkEndOfWork.AutoSizeInLayoutControl = true;
            this.controlIdExtender.SetControlId((System.Windows.Forms.Control)this.checkEndOfWork, (string)null);
            this.checkEndOfWork.Location = new System.Drawing.Point(16, 294);
            this.checkEndOfWork.Name = "checkEndOfWork";
            this.checkEndOfWork.Properties.AutoWidth = true;
            this.checkEndOfWork.Properties.Caption = "End of work:";
            this.checkEndOfWork.Size = new System.Drawing.Size(84, 20);
            this.checkEndOfWork.StyleController = this.layoutControl2;
            this.checkEndOfWork.TabIndex = 36;
            this.checkEndOfWork.Tag = "EndWorkRounding";
            this.checkEndOfWork.CheckedChanged += new System.EventHandler(this.CheckEndOfWorkCheckedChanged);
            // 
            // txtCode
            // 
            this.controlIdExtender.SetControlId((System.Windows.Forms.Control)this.txtCode, (string)null);
            this.txtCode.Location = new System.Drawing.Point(99, 37);
            this.txtCode.Name = "txtCode";
            this.txtCode.Properties.MaxLength = 3;
            this.txtCode.Size = new System.Drawing.Size(63, 20);
            this.txtCode.StyleController = this.layoutControl2;
            this.txtCode.TabIndex = 12;
            this.txtCode.Tag = "Code";
            // 
            // txtDescription
            // 
            this.controlIdExtender.SetControlId((System.Windows.Forms.Control)this.txtDescription, (string)null);
            this.txtDescription.Location = new System.Drawing.Point(99, 93);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(515, 34);
            this.txtDescription.StyleController = this.layoutControl2;
            this.txtDescription.TabIndex = 9;
            // 
            // colorEdit
            // 
            this.controlIdExtender.SetControlId((System.Windows.Forms.Control)this.colorEdit, (string)null);
            this.colorEdit.EditValue = System.Drawing.Color.Empty;
            this.colorEdit.Location = new System.Drawing.Point(99, 65);
            this.colorEdit.Name = "colorEdit";
            this.colorEdit.Properties.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.colorEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.colorEdit.Properties.ColorAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colorEdit.Properties.ContextImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.colorEdit.Properties.NullColor = System.Drawing.Color.Empty;
            this.colorEdit.Properties.ShowSystemColors = false;
            this.colorEdit.Properties.ShowWebColors = false;
            this.colorEdit.Properties.StoreColorAsInteger = true;
            this.colorEdit.Size = new System.Drawing.Size(515, 20);
            this.colorEdit.StyleController = this.layoutControl2;
            this.colorEdit.TabIndex = 7;
            this.colorEdit.Tag = "Color";
            // 
            // txtName
            // 
            this.controlIdExtender.SetControlId((System.Windows.Forms.Control)this.txtName, (string)null);
            this.txtName.Location = new System.Drawing.Point(233, 37);
            this.txtName.Name = "txtName";
            this.txtName.Properties.MaxLength = 254;
            this.txtName.Size = new System.Drawing.Size(381, 20);
            this.txtName.StyleController = this.layoutControl2;
            this.txtName.TabIndex = 5;
            this.txtName.Tag = "Name";
            // 
            // cmbCalendarDayTypes
            // 
            this.controlIdExtender.SetControlId((System.Windows.Forms.Control)this.cmbCalendarDayTypes, (string)null);
            this.cmbCalendarDayTypes.Location = new System.Drawing.Point(99, 135);
            this.cmbCalendarDayTypes.Name = "cmbCalendarDayTypes";
            this.cmbCalendarDayTypes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbCalendarDayTypes.Properties.NullText = "(none)";
            this.cmbCalendarDayTypes.Properties.PopupSizeable = true;
            this.cmbCalendarDayTypes.Size = new System.Drawing.Size(515, 20);
            this.cmbCalendarDayTypes.StyleController = this.layoutControl2;
            this.cmbCalendarDayTypes.TabIndex = 13;
            this.cmbCalendarDayTypes.SelectedIndexChanged += new System.EventHandler(this.CmbCalendarDayTypesSelectedIndexChanged);
            // 
            // cmbWorkTimeType
            // 
            this.controlIdExtender.SetControlId((System.Windows.Forms.Control)this.cmbWorkTimeType, (string)null);
            this.cmbWorkTimeType.Location = new System.Drawing.Point(95, 210);
            this.cmbWorkTimeType.Name = "cmbWorkTimeType";
            this.cmbWorkTimeType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbWorkTimeType.Properties.NullText = "(none)";
            this.cmbWorkTimeType.Properties.PopupSizeable = true;
            this.cmbWorkTimeType.Size = new System.Drawing.Size(519, 20);
            this.cmbWorkTimeType.StyleController = this.layoutControl2;
            this.cmbWorkTimeType.TabIndex = 14;
            this.cmbWorkTimeType.SelectedIndexChanged += new System.EventHandler(this.CmbWorkTimeTypeSelectedIndexChanged);
            // 
            // cmbRoundCalcTimeCountStart
            // 
            this.controlIdExtender.SetControlId((System.Windows.Forms.Control)this.cmbRoundCalcTimeCountStart, (string)null);
            this.cmbRoundCalcTimeCountStart.EditValue = "30";
            this.cmbRoundCalcTimeCountStart.Enabled = false;
            this.cmbRoundCalcTimeCountStart.Location = new System.Drawing.Point(207, 402);
            this.cmbRoundCalcTimeCountStart.MaximumSize = new System.Drawing.Size(80, 0);
            this.cmbRoundCalcTimeCountStart.MinimumSize = new System.Drawing.Size(80, 0);
            this.cmbRoundCalcTimeCountStart.Name = "cmbRoundCalcTimeCountStart";
            this.cmbRoundCalcTimeCountStart.Properties.Appearance.Options.UseTextOptions = true;
            this.cmbRoundCalcTimeCountStart.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.cmbRoundCalcTimeCountStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbRoundCalcTimeCountStart.Properties.Items.AddRange(new object[] {
            "5",
            "10",
            "15",
            "20",
            "30",
            "60"});
            this.cmbRoundCalcTimeCountStart.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cmbRoundCalcTimeCountStart.Size = new System.Drawing.Size(80, 20);
            this.cmbRoundCalcTimeCountStart.StyleController = this.layoutControl2;
            this.cmbRoundCalcTimeCountStart.TabIndex = 37;
            this.cmbRoundCalcTimeCountStart.Tag = "CalcTimeRoundCountEvery";
            // 
            // spinRoundCalcTimeMargin
            // 
            this.controlIdExtender.SetControlId((System.Windows.Forms.Control)this.spinRoundCalcTimeMargin, (string)null);
            this.spinRoundCalcTimeMargin.EditValue = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.spinRoundCalcTimeMargin.Enabled = false;
            this.spinRoundCalcTimeMargin.Location = new System.Drawing.Point(186, 430);
            this.spinRoundCalcTimeMargin.MaximumSize = new System.Drawing.Size(80, 0);
            this.spinRoundCalcTimeMargin.MinimumSize = new System.Drawing.Size(80, 0);
            this.spinRoundCalcTimeMargin.Name = "spinRoundCalcTimeMargin";
            this.spinRoundCalcTimeMargin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinRoundCalcTimeMargin.Properties.IsFloatValue = false;
            this.spinRoundCalcTimeMargin.Properties.Mask.EditMask = "N00";
            this.spinRoundCalcTimeMargin.Properties.MaxValue = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.spinRoundCalcTimeMargin.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinRoundCalcTimeMargin.Size = new System.Drawing.Size(80, 20);
            this.spinRoundCalcTimeMargin.StyleController = this.layoutControl2;
            this.spinRoundCalcTimeMargin.TabIndex = 38;
            this.spinRoundCalcTimeMargin.Tag = "CalcTimeRoundMargin";
            // 
            // lblMin11
            // 
            this.controlIdExtender.SetControlId((System.Windows.Forms.Control)this.lblMin11, (string)null);
            this.lblMin11.Location = new System.Drawing.Point(598, 430);
            this.lblMin11.Name = "lblMin11";
            this.lblMin11.Size = new System.Drawing.Size(16, 20);
            this.lblMin11.StyleController = this.layoutControl2;
            this.lblMin11.TabIndex = 41;
            this.lblMin11.Text = "min";
            // 
            // layoutControlCalendarDayType1
            // 
            this.layoutControlCalendarDayType1.CustomizationFormText = "Root";
            this.layoutControlCalendarDayType1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlCalendarDayType1.GroupBordersVisible = false;
            this.layoutControlCalendarDayType1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.groupGeneral,
            this.tabbedControlGroup1});
            this.layoutControlCalendarDayType1.Name = "Root";
            this.layoutControlCalendarDayType1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlCalendarDayType1.Size = new System.Drawing.Size(630, 532);
            this.layoutControlCalendarDayType1.TextVisible = false;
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
            this.itemType});
            this.groupGeneral.Location = new System.Drawing.Point(0, 0);
            this.groupGeneral.Name = "groupGeneral";
            this.groupGeneral.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignLocal;
            this.groupGeneral.OptionsItemText.TextToControlDistance = 10;
            this.groupGeneral.Size = new System.Drawing.Size(630, 171);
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
            this.itemCode.Size = new System.Drawing.Size(154, 28);
            this.itemCode.TextSize = new System.Drawing.Size(73, 13);
            // 
            // itemDescription
            // 
            this.itemDescription.Control = this.txtDescription;
            this.itemDescription.CustomizationFormText = "itemDescription";
            this.itemDescription.Location = new System.Drawing.Point(0, 56);
            this.itemDescription.Name = "itemDescription";
            this.itemDescription.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDescription.Size = new System.Drawing.Size(606, 42);
            this.itemDescription.TextSize = new System.Drawing.Size(73, 13);
            // 
            // itemName
            // 
            this.itemName.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.itemName.AppearanceItemCaption.Options.UseFont = true;
            this.itemName.Control = this.txtName;
            this.itemName.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.itemName.CustomizationFormText = "itemFirstName";
            this.itemName.Location = new System.Drawing.Point(154, 0);
            this.itemName.Name = "itemName";
            this.itemName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemName.Size = new System.Drawing.Size(452, 28);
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
            this.itemColor.Size = new System.Drawing.Size(606, 28);
            this.itemColor.TextSize = new System.Drawing.Size(73, 13);
            // 
            // itemType
            // 
            this.itemType.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.itemType.AppearanceItemCaption.Options.UseFont = true;
            this.itemType.Control = this.cmbCalendarDayTypes;
            this.itemType.CustomizationFormText = "itemType";
            this.itemType.Location = new System.Drawing.Point(0, 98);
            this.itemType.Name = "itemType";
            this.itemType.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemType.Size = new System.Drawing.Size(606, 28);
            this.itemType.TextSize = new System.Drawing.Size(73, 13);
            // 
            // tabbedControlGroup1
            // 
            this.tabbedControlGroup1.CustomizationFormText = "tabbedControlGroup1";
            this.tabbedControlGroup1.Location = new System.Drawing.Point(0, 171);
            this.tabbedControlGroup1.Name = "tabbedControlGroup1";
            this.tabbedControlGroup1.SelectedTabPage = this.tabWorkTimeSettings;
            this.tabbedControlGroup1.Size = new System.Drawing.Size(630, 361);
            this.tabbedControlGroup1.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.tabWorkTimeSettings,
            this.tabAdvancedSettings,
            this.tabRounding,
            this.tabAdditionalSettings});
            // 
            // tabWorkTimeSettings
            // 
            this.tabWorkTimeSettings.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tabWorkTimeSettings.AppearanceGroup.ForeColor = System.Drawing.Color.White;
            this.tabWorkTimeSettings.AppearanceGroup.Options.UseFont = true;
            this.tabWorkTimeSettings.AppearanceGroup.Options.UseForeColor = true;
            this.tabWorkTimeSettings.CustomizationFormText = "tabWorkTimeSettings";
            this.tabWorkTimeSettings.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemWorkTime,
            this.layoutControlItem20});
            this.tabWorkTimeSettings.Location = new System.Drawing.Point(0, 0);
            this.tabWorkTimeSettings.Name = "tabWorkTimeSettings";
            this.tabWorkTimeSettings.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignLocal;
            this.tabWorkTimeSettings.Size = new System.Drawing.Size(606, 314);
            // 
            // itemWorkTime
            // 
            this.itemWorkTime.Control = this.cmbWorkTimeType;
            this.itemWorkTime.CustomizationFormText = "Work time";
            this.itemWorkTime.Location = new System.Drawing.Point(0, 0);
            this.itemWorkTime.Name = "itemWorkTime";
            this.itemWorkTime.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemWorkTime.Size = new System.Drawing.Size(606, 28);
            this.itemWorkTime.TextSize = new System.Drawing.Size(67, 13);
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.panelWorkTimeControl;
            this.layoutControlItem20.CustomizationFormText = "layoutControlItem20";
            this.layoutControlItem20.Location = new System.Drawing.Point(0, 28);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItem20.Size = new System.Drawing.Size(606, 286);
            this.layoutControlItem20.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem20.TextVisible = false;
            // 
            // tabAdvancedSettings
            // 
            this.tabAdvancedSettings.CustomizationFormText = "tabAdvancedSettings";
            this.tabAdvancedSettings.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.tabAdvancedSettings.Location = new System.Drawing.Point(0, 0);
            this.tabAdvancedSettings.Name = "tabAdvancedSettings";
            this.tabAdvancedSettings.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignLocal;
            this.tabAdvancedSettings.Size = new System.Drawing.Size(606, 314);
            // 
            // tabRounding
            // 
            this.tabRounding.CustomizationFormText = "tabRounding";
            this.tabRounding.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlItem4,
            this.itemCountStartEvery,
            this.itemCountEndEvery,
            this.emptySpaceItem11,
            this.emptySpaceItem12,
            this.emptySpaceItem13,
            this.itemAllowDepartureBeforeEndLimit,
            this.itemAllowArrivalAfterStartLimit,
            this.layoutControlItem8,
            this.layoutControlItem6,
            this.layoutControlItem13,
            this.layoutControlItem16,
            this.emptySpaceItem4,
            this.layoutControlItem21,
            this.itemRoundCalcTimeCountStart,
            this.itemRoundCalcTimeMargin,
            this.layoutControlItem22,
            this.layoutControlItem23});
            this.tabRounding.Location = new System.Drawing.Point(0, 0);
            this.tabRounding.Name = "tabRounding";
            this.tabRounding.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignLocal;
            this.tabRounding.Size = new System.Drawing.Size(606, 314);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.checkStartOfWork;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem2.Size = new System.Drawing.Size(606, 28);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.checkEndOfWork;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 84);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem4.Size = new System.Drawing.Size(606, 28);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // itemCountStartEvery
            // 
            this.itemCountStartEvery.Control = this.cmbCountStartEvery;
            this.itemCountStartEvery.ControlAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.itemCountStartEvery.CustomizationFormText = "itemCountStartEvery";
            this.itemCountStartEvery.Location = new System.Drawing.Point(40, 28);
            this.itemCountStartEvery.Name = "itemCountStartEvery";
            this.itemCountStartEvery.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemCountStartEvery.Size = new System.Drawing.Size(542, 28);
            this.itemCountStartEvery.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemCountStartEvery.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.itemCountStartEvery.TextSize = new System.Drawing.Size(101, 13);
            this.itemCountStartEvery.TextToControlDistance = 5;
            // 
            // itemCountEndEvery
            // 
            this.itemCountEndEvery.Control = this.cmbCountEndEvery;
            this.itemCountEndEvery.ControlAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.itemCountEndEvery.CustomizationFormText = "itemCountEndEvery";
            this.itemCountEndEvery.Location = new System.Drawing.Point(38, 112);
            this.itemCountEndEvery.Name = "itemCountEndEvery";
            this.itemCountEndEvery.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemCountEndEvery.Size = new System.Drawing.Size(544, 28);
            this.itemCountEndEvery.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemCountEndEvery.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.itemCountEndEvery.TextSize = new System.Drawing.Size(95, 13);
            this.itemCountEndEvery.TextToControlDistance = 5;
            // 
            // emptySpaceItem11
            // 
            this.emptySpaceItem11.AllowHotTrack = false;
            this.emptySpaceItem11.CustomizationFormText = "emptySpaceItem11";
            this.emptySpaceItem11.Location = new System.Drawing.Point(0, 28);
            this.emptySpaceItem11.Name = "emptySpaceItem11";
            this.emptySpaceItem11.Size = new System.Drawing.Size(40, 56);
            this.emptySpaceItem11.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem12
            // 
            this.emptySpaceItem12.AllowHotTrack = false;
            this.emptySpaceItem12.CustomizationFormText = "emptySpaceItem12";
            this.emptySpaceItem12.Location = new System.Drawing.Point(0, 112);
            this.emptySpaceItem12.Name = "emptySpaceItem12";
            this.emptySpaceItem12.Size = new System.Drawing.Size(38, 56);
            this.emptySpaceItem12.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem13
            // 
            this.emptySpaceItem13.AllowHotTrack = false;
            this.emptySpaceItem13.CustomizationFormText = "emptySpaceItem13";
            this.emptySpaceItem13.Location = new System.Drawing.Point(0, 248);
            this.emptySpaceItem13.Name = "emptySpaceItem13";
            this.emptySpaceItem13.Size = new System.Drawing.Size(606, 66);
            this.emptySpaceItem13.TextSize = new System.Drawing.Size(0, 0);
            // 
            // itemAllowDepartureBeforeEndLimit
            // 
            this.itemAllowDepartureBeforeEndLimit.Control = this.spinArrivalBeforeEndLimit;
            this.itemAllowDepartureBeforeEndLimit.ControlAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.itemAllowDepartureBeforeEndLimit.CustomizationFormText = "itemAllowDepartureBeforeEndLimit";
            this.itemAllowDepartureBeforeEndLimit.Location = new System.Drawing.Point(38, 140);
            this.itemAllowDepartureBeforeEndLimit.Name = "itemAllowDepartureBeforeEndLimit";
            this.itemAllowDepartureBeforeEndLimit.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemAllowDepartureBeforeEndLimit.Size = new System.Drawing.Size(544, 28);
            this.itemAllowDepartureBeforeEndLimit.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemAllowDepartureBeforeEndLimit.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.itemAllowDepartureBeforeEndLimit.TextSize = new System.Drawing.Size(165, 13);
            this.itemAllowDepartureBeforeEndLimit.TextToControlDistance = 5;
            // 
            // itemAllowArrivalAfterStartLimit
            // 
            this.itemAllowArrivalAfterStartLimit.Control = this.spinArrivalAfterStartLimit;
            this.itemAllowArrivalAfterStartLimit.ControlAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.itemAllowArrivalAfterStartLimit.CustomizationFormText = "itemAllowArrivalAfterStartLimit";
            this.itemAllowArrivalAfterStartLimit.Location = new System.Drawing.Point(40, 56);
            this.itemAllowArrivalAfterStartLimit.Name = "itemAllowArrivalAfterStartLimit";
            this.itemAllowArrivalAfterStartLimit.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemAllowArrivalAfterStartLimit.Size = new System.Drawing.Size(542, 28);
            this.itemAllowArrivalAfterStartLimit.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemAllowArrivalAfterStartLimit.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.itemAllowArrivalAfterStartLimit.TextSize = new System.Drawing.Size(146, 13);
            this.itemAllowArrivalAfterStartLimit.TextToControlDistance = 5;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.lblMin2;
            this.layoutControlItem8.ControlAlignment = System.Drawing.ContentAlignment.BottomLeft;
            this.layoutControlItem8.CustomizationFormText = "layoutControlItem8";
            this.layoutControlItem8.Location = new System.Drawing.Point(582, 56);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem8.Size = new System.Drawing.Size(24, 28);
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            this.layoutControlItem8.TrimClientAreaToControl = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.lblMin1;
            this.layoutControlItem6.ControlAlignment = System.Drawing.ContentAlignment.BottomLeft;
            this.layoutControlItem6.CustomizationFormText = "layoutControlItem6";
            this.layoutControlItem6.Location = new System.Drawing.Point(582, 28);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem6.Size = new System.Drawing.Size(24, 28);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            this.layoutControlItem6.TrimClientAreaToControl = false;
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.lblMin3;
            this.layoutControlItem13.ControlAlignment = System.Drawing.ContentAlignment.BottomLeft;
            this.layoutControlItem13.CustomizationFormText = "layoutControlItem13";
            this.layoutControlItem13.Location = new System.Drawing.Point(582, 112);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem13.Size = new System.Drawing.Size(24, 28);
            this.layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem13.TextVisible = false;
            this.layoutControlItem13.TrimClientAreaToControl = false;
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.lblMin4;
            this.layoutControlItem16.ControlAlignment = System.Drawing.ContentAlignment.BottomLeft;
            this.layoutControlItem16.CustomizationFormText = "layoutControlItem16";
            this.layoutControlItem16.Location = new System.Drawing.Point(582, 140);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem16.Size = new System.Drawing.Size(24, 28);
            this.layoutControlItem16.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem16.TextVisible = false;
            this.layoutControlItem16.TrimClientAreaToControl = false;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(0, 192);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(40, 56);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.Control = this.checkRoundCalcTime;
            this.layoutControlItem21.Location = new System.Drawing.Point(0, 168);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(606, 24);
            this.layoutControlItem21.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem21.TextVisible = false;
            // 
            // itemRoundCalcTimeCountStart
            // 
            this.itemRoundCalcTimeCountStart.Control = this.cmbRoundCalcTimeCountStart;
            this.itemRoundCalcTimeCountStart.ControlAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.itemRoundCalcTimeCountStart.CustomizationFormText = "itemCountStartEvery";
            this.itemRoundCalcTimeCountStart.Location = new System.Drawing.Point(40, 192);
            this.itemRoundCalcTimeCountStart.Name = "itemRoundCalcTimeCountStart";
            this.itemRoundCalcTimeCountStart.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemRoundCalcTimeCountStart.Size = new System.Drawing.Size(542, 28);
            this.itemRoundCalcTimeCountStart.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemRoundCalcTimeCountStart.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.itemRoundCalcTimeCountStart.TextSize = new System.Drawing.Size(146, 13);
            this.itemRoundCalcTimeCountStart.TextToControlDistance = 5;
            // 
            // itemRoundCalcTimeMargin
            // 
            this.itemRoundCalcTimeMargin.Control = this.spinRoundCalcTimeMargin;
            this.itemRoundCalcTimeMargin.ControlAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.itemRoundCalcTimeMargin.CustomizationFormText = "itemAllowArrivalAfterStartLimit";
            this.itemRoundCalcTimeMargin.Location = new System.Drawing.Point(40, 220);
            this.itemRoundCalcTimeMargin.Name = "itemRoundCalcTimeMargin";
            this.itemRoundCalcTimeMargin.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemRoundCalcTimeMargin.Size = new System.Drawing.Size(542, 28);
            this.itemRoundCalcTimeMargin.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemRoundCalcTimeMargin.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.itemRoundCalcTimeMargin.TextSize = new System.Drawing.Size(125, 13);
            this.itemRoundCalcTimeMargin.TextToControlDistance = 5;
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.ContentVertAlignment = DevExpress.Utils.VertAlignment.Bottom;
            this.layoutControlItem22.Control = this.labelControl2;
            this.layoutControlItem22.Location = new System.Drawing.Point(582, 192);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem22.Size = new System.Drawing.Size(24, 28);
            this.layoutControlItem22.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem22.TextVisible = false;
            // 
            // layoutControlItem23
            // 
            this.layoutControlItem23.Control = this.lblMin11;
            this.layoutControlItem23.ControlAlignment = System.Drawing.ContentAlignment.BottomLeft;
            this.layoutControlItem23.CustomizationFormText = "layoutControlItem6";
            this.layoutControlItem23.Location = new System.Drawing.Point(582, 220);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem23.Size = new System.Drawing.Size(24, 28);
            this.layoutControlItem23.Text = "layoutControlItem6";
            this.layoutControlItem23.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem23.TextVisible = false;
            this.layoutControlItem23.TrimClientAreaToControl = false;
            // 
            // tabAdditionalSettings
            // 
            this.tabAdditionalSettings.CustomizationFormText = "tabAdditionalSettings";
            this.tabAdditionalSettings.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem1,
            this.layoutControlItem15});
            this.tabAdditionalSettings.Location = new System.Drawing.Point(0, 0);
            this.tabAdditionalSettings.Name = "tabAdditionalSettings";
            this.tabAdditionalSettings.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignLocal;
            this.tabAdditionalSettings.Size = new System.Drawing.Size(606, 314);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 247);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(606, 67);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.calendarDayTypeAdditionalSettingsControl1;
            this.layoutControlItem15.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(606, 247);
            this.layoutControlItem15.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem15.TextVisible = false;
            // 
            // calendarDayTypeTabAdvancedSettingsControl1
            // 
            this.controlIdExtender.SetControlId((System.Windows.Forms.Control)this.calendarDayTypeTabAdvancedSettingsControl1, (string)null);
            this.calendarDayTypeTabAdvancedSettingsControl1.Location = new System.Drawing.Point(14, 208);
            this.calendarDayTypeTabAdvancedSettingsControl1.Name = "calendarDayTypeTabAdvancedSettingsControl1";
            this.calendarDayTypeTabAdvancedSettingsControl1.Size = new System.Drawing.Size(602, 310);
            this.calendarDayTypeTabAdvancedSettingsControl1.TabIndex = 58;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.calendarDayTypeTabAdvancedSettingsControl1;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(606, 314);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // CalendarDayTypeAddView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId((System.Windows.Forms.Control)this, (string)null);
            this.Controls.Add(this.layoutControl2);
            this.Name = "CalendarDayTypeAddView";
            this.ParentHeight = 580;
            this.ParentWidth = 630;
            this.Size = new System.Drawing.Size(630, 580);
            this.Controls.SetChildIndex(this.layoutControlBase, 0);
            this.Controls.SetChildIndex(this.lblError, 0);
            this.Controls.SetChildIndex(this.layoutControl2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).EndInit();
            this.layoutControlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.editBottomEmptySpaceItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bottomBarLayoutControlGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkRoundCalcTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelWorkTimeControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinArrivalBeforeEndLimit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCountEndEvery.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinArrivalAfterStartLimit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCountStartEvery.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkStartOfWork.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEndOfWork.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCalendarDayTypes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWorkTimeType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRoundCalcTimeCountStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinRoundCalcTimeMargin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlCalendarDayType1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabWorkTimeSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemWorkTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabAdvancedSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabRounding)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCountStartEvery)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCountEndEvery)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAllowDepartureBeforeEndLimit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAllowArrivalAfterStartLimit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemRoundCalcTimeCountStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemRoundCalcTimeMargin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabAdditionalSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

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
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup tabAdvancedSettings;
        private DevExpress.XtraLayout.LayoutControlGroup tabRounding;
        private DevExpress.XtraLayout.LayoutControlGroup tabWorkTimeSettings;
        private DevExpress.XtraLayout.LayoutControlItem itemWorkTime;
        private DevExpress.XtraEditors.SpinEdit spinArrivalBeforeEndLimit;
        private DevExpress.XtraEditors.ComboBoxEdit cmbCountEndEvery;
        private DevExpress.XtraEditors.SpinEdit spinArrivalAfterStartLimit;
        private DevExpress.XtraEditors.ComboBoxEdit cmbCountStartEvery;
        private DevExpress.XtraEditors.CheckEdit checkEndOfWork;
        private DevExpress.XtraEditors.CheckEdit checkStartOfWork;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem itemCountStartEvery;
        private DevExpress.XtraLayout.LayoutControlItem itemCountEndEvery;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem11;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem12;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem13;
        private DevExpress.XtraLayout.LayoutControlItem itemAllowArrivalAfterStartLimit;
        private DevExpress.XtraLayout.LayoutControlItem itemAllowDepartureBeforeEndLimit;
        private DevExpress.XtraEditors.LabelControl lblMin4;
        private DevExpress.XtraEditors.LabelControl lblMin3;
        private DevExpress.XtraEditors.LabelControl lblMin2;
        private DevExpress.XtraEditors.LabelControl lblMin1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbCalendarDayTypes;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbWorkTimeType;
        private DevExpress.XtraEditors.PanelControl panelWorkTimeControl;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControlGroup tabAdditionalSettings;
        private CalendarDayTypeAdditionalSettingsControl calendarDayTypeAdditionalSettingsControl1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraEditors.CheckEdit checkRoundCalcTime;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraEditors.ComboBoxEdit cmbRoundCalcTimeCountStart;
        private DevExpress.XtraLayout.LayoutControlItem itemRoundCalcTimeCountStart;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SpinEdit spinRoundCalcTimeMargin;
        private DevExpress.XtraLayout.LayoutControlItem itemRoundCalcTimeMargin;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraEditors.LabelControl lblMin11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private CalendarDayTypeTabAdvancedSettingsControl calendarDayTypeTabAdvancedSettingsControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
    }
}
