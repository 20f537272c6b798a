namespace Dratara.Daldefen.Presentation.WindowsForms.Views.Standard
{
    partial class WorkScheduleListView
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WorkScheduleListView));
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraGrid.StyleFormatCondition();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.btnShowCodesOfDays = new DevExpress.XtraEditors.SimpleButton();
            this.groupAndPersonSelectorControl = new Dratara.Daldefen.Presentation.WindowsForms.Views.Standard.Common.GroupAndPersonSelectorControl();
            this.timeRangeSelectorLayoutControl = new Dratara.Daldefen.Presentation.WindowsForms.Views.Standard.Common.TimeRangeSelector.TimeRangeSelectorLayoutControl();
            this.btnReportGenerator = new DevExpress.XtraEditors.SimpleButton();
            this.btnShowHolidaysAndDaysOff = new DevExpress.XtraEditors.SimpleButton();
            this.btnShowBgColor = new DevExpress.XtraEditors.SimpleButton();
            this.btnShowAdditionalDays = new DevExpress.XtraEditors.SimpleButton();
            this.btnShowWorkingDays = new DevExpress.XtraEditors.SimpleButton();
            this.btnShowAbsence = new DevExpress.XtraEditors.SimpleButton();
            this.btnShowCorrectsOfDays = new DevExpress.XtraEditors.SimpleButton();
            this.btnShowNamesOfDays = new DevExpress.XtraEditors.SimpleButton();
            this.btnGetResults = new DevExpress.XtraEditors.SimpleButton();
            this.gridControlSource = new DevExpress.XtraGrid.GridControl();
            this.gridViewSource = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnShowAbsenceNames = new DevExpress.XtraEditors.SimpleButton();
            this.btnChangeView = new DevExpress.XtraEditors.SimpleButton();
            this.btnShowNumberOfHoursToWork = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroupPropreties = new DevExpress.XtraLayout.LayoutControlGroup();
            this.groupWho = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem19 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.groupOptions = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem8 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem9 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem10 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem11 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem18 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem16 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem13 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem12 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem15 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem17 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem20 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupResults = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.radioTimeRangeMonth = new System.Windows.Forms.RadioButton();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem14 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.btnShowGroups = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupPropreties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupWho)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupOptions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupResults)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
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
            this.lblError.Size = new System.Drawing.Size(1283, 20);
            // 
            // layoutControl1
            // 
            this.controlIdExtender.SetControlId(this.layoutControl1, null);
            this.layoutControl1.Controls.Add(this.btnShowCodesOfDays);
            this.layoutControl1.Controls.Add(this.groupAndPersonSelectorControl);
            this.layoutControl1.Controls.Add(this.timeRangeSelectorLayoutControl);
            this.layoutControl1.Controls.Add(this.btnReportGenerator);
            this.layoutControl1.Controls.Add(this.btnShowHolidaysAndDaysOff);
            this.layoutControl1.Controls.Add(this.btnShowBgColor);
            this.layoutControl1.Controls.Add(this.btnShowAdditionalDays);
            this.layoutControl1.Controls.Add(this.btnShowWorkingDays);
            this.layoutControl1.Controls.Add(this.btnShowAbsence);
            this.layoutControl1.Controls.Add(this.btnShowCorrectsOfDays);
            this.layoutControl1.Controls.Add(this.btnShowNamesOfDays);
            this.layoutControl1.Controls.Add(this.btnGetResults);
            this.layoutControl1.Controls.Add(this.gridControlSource);
            this.layoutControl1.Controls.Add(this.btnShowAbsenceNames);
            this.layoutControl1.Controls.Add(this.btnChangeView);
            this.layoutControl1.Controls.Add(this.btnShowNumberOfHoursToWork);
            this.layoutControl1.Controls.Add(this.btnShowGroups);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 20);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1912, -9, 1936, 1096);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1283, 642);
            this.layoutControl1.TabIndex = 1;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // btnShowCodesOfDays
            // 
            this.controlIdExtender.SetControlId(this.btnShowCodesOfDays, null);
            this.btnShowCodesOfDays.Location = new System.Drawing.Point(691, 76);
            this.btnShowCodesOfDays.Name = "btnShowCodesOfDays";
            this.btnShowCodesOfDays.Size = new System.Drawing.Size(257, 22);
            this.btnShowCodesOfDays.StyleController = this.layoutControl1;
            this.btnShowCodesOfDays.TabIndex = 31;
            this.btnShowCodesOfDays.Text = "btnShowCodesOfDays";
            this.btnShowCodesOfDays.Click += new System.EventHandler(this.BtnShowCodesOfDaysOnClick);
            // 
            // groupAndPersonSelectorControl
            // 
            this.controlIdExtender.SetControlId(this.groupAndPersonSelectorControl, null);
            this.groupAndPersonSelectorControl.Location = new System.Drawing.Point(329, 33);
            this.groupAndPersonSelectorControl.Name = "groupAndPersonSelectorControl";
            this.groupAndPersonSelectorControl.Size = new System.Drawing.Size(331, 97);
            this.groupAndPersonSelectorControl.TabIndex = 28;
            // 
            // timeRangeSelectorLayoutControl
            // 
            this.controlIdExtender.SetControlId(this.timeRangeSelectorLayoutControl, null);
            this.timeRangeSelectorLayoutControl.Location = new System.Drawing.Point(7, 7);
            this.timeRangeSelectorLayoutControl.MaximumSize = new System.Drawing.Size(0, 185);
            this.timeRangeSelectorLayoutControl.MinimumSize = new System.Drawing.Size(0, 200);
            this.timeRangeSelectorLayoutControl.Name = "timeRangeSelectorLayoutControl";
            this.timeRangeSelectorLayoutControl.Size = new System.Drawing.Size(303, 200);
            this.timeRangeSelectorLayoutControl.TabIndex = 26;
            // 
            // btnReportGenerator
            // 
            this.controlIdExtender.SetControlId(this.btnReportGenerator, null);
            this.btnReportGenerator.ImageOptions.Image = global::Dratara.Daldefen.Presentation.WindowsForms.Properties.Resources.print_16x16;
            this.btnReportGenerator.Location = new System.Drawing.Point(514, 186);
            this.btnReportGenerator.Name = "btnReportGenerator";
            this.btnReportGenerator.Size = new System.Drawing.Size(146, 22);
            this.btnReportGenerator.StyleController = this.layoutControl1;
            this.btnReportGenerator.TabIndex = 25;
            this.btnReportGenerator.Text = "btnReportGenerator";
            this.btnReportGenerator.Click += new System.EventHandler(this.BtnReportGeneratorOnClick);
            // 
            // btnShowHolidaysAndDaysOff
            // 
            this.controlIdExtender.SetControlId(this.btnShowHolidaysAndDaysOff, null);
            this.btnShowHolidaysAndDaysOff.Location = new System.Drawing.Point(971, 112);
            this.btnShowHolidaysAndDaysOff.Name = "btnShowHolidaysAndDaysOff";
            this.btnShowHolidaysAndDaysOff.Size = new System.Drawing.Size(293, 22);
            this.btnShowHolidaysAndDaysOff.StyleController = this.layoutControl1;
            this.btnShowHolidaysAndDaysOff.TabIndex = 24;
            this.btnShowHolidaysAndDaysOff.Text = "btnShowHolidaysAndDaysOff";
            this.btnShowHolidaysAndDaysOff.Click += new System.EventHandler(this.BtnShowHolidaysAndDaysOffOnClick);
            // 
            // btnShowBgColor
            // 
            this.controlIdExtender.SetControlId(this.btnShowBgColor, null);
            this.btnShowBgColor.Location = new System.Drawing.Point(971, 148);
            this.btnShowBgColor.Name = "btnShowBgColor";
            this.btnShowBgColor.Size = new System.Drawing.Size(293, 22);
            this.btnShowBgColor.StyleController = this.layoutControl1;
            this.btnShowBgColor.TabIndex = 23;
            this.btnShowBgColor.Text = "btnShowBgColor";
            this.btnShowBgColor.Click += new System.EventHandler(this.BtnShowBgColorOnClick);
            // 
            // btnShowAdditionalDays
            // 
            this.controlIdExtender.SetControlId(this.btnShowAdditionalDays, null);
            this.btnShowAdditionalDays.Location = new System.Drawing.Point(971, 76);
            this.btnShowAdditionalDays.Name = "btnShowAdditionalDays";
            this.btnShowAdditionalDays.Size = new System.Drawing.Size(293, 22);
            this.btnShowAdditionalDays.StyleController = this.layoutControl1;
            this.btnShowAdditionalDays.TabIndex = 22;
            this.btnShowAdditionalDays.Text = "btnShowAdditionalDays";
            this.btnShowAdditionalDays.Click += new System.EventHandler(this.BtnShowAdditionalDaysOnClick);
            // 
            // btnShowWorkingDays
            // 
            this.controlIdExtender.SetControlId(this.btnShowWorkingDays, null);
            this.btnShowWorkingDays.Location = new System.Drawing.Point(971, 40);
            this.btnShowWorkingDays.Name = "btnShowWorkingDays";
            this.btnShowWorkingDays.Size = new System.Drawing.Size(293, 22);
            this.btnShowWorkingDays.StyleController = this.layoutControl1;
            this.btnShowWorkingDays.TabIndex = 21;
            this.btnShowWorkingDays.Text = "btnShowWorkingDays";
            this.btnShowWorkingDays.Click += new System.EventHandler(this.BtnShowWorkingDaysOnClick);
            // 
            // btnShowAbsence
            // 
            this.controlIdExtender.SetControlId(this.btnShowAbsence, null);
            this.btnShowAbsence.Location = new System.Drawing.Point(691, 148);
            this.btnShowAbsence.Name = "btnShowAbsence";
            this.btnShowAbsence.Size = new System.Drawing.Size(257, 22);
            this.btnShowAbsence.StyleController = this.layoutControl1;
            this.btnShowAbsence.TabIndex = 20;
            this.btnShowAbsence.Text = "btnShowAbsence";
            this.btnShowAbsence.Click += new System.EventHandler(this.BtnShowAbsenceOnClick);
            // 
            // btnShowCorrectsOfDays
            // 
            this.controlIdExtender.SetControlId(this.btnShowCorrectsOfDays, null);
            this.btnShowCorrectsOfDays.Location = new System.Drawing.Point(691, 112);
            this.btnShowCorrectsOfDays.Name = "btnShowCorrectsOfDays";
            this.btnShowCorrectsOfDays.Size = new System.Drawing.Size(257, 22);
            this.btnShowCorrectsOfDays.StyleController = this.layoutControl1;
            this.btnShowCorrectsOfDays.TabIndex = 19;
            this.btnShowCorrectsOfDays.Text = "btnShowCorrectsOfDays";
            this.btnShowCorrectsOfDays.Click += new System.EventHandler(this.BtnShowCorrentsOfDaysOnClick);
            // 
            // btnShowNamesOfDays
            // 
            this.controlIdExtender.SetControlId(this.btnShowNamesOfDays, null);
            this.btnShowNamesOfDays.Location = new System.Drawing.Point(691, 40);
            this.btnShowNamesOfDays.Name = "btnShowNamesOfDays";
            this.btnShowNamesOfDays.Size = new System.Drawing.Size(257, 22);
            this.btnShowNamesOfDays.StyleController = this.layoutControl1;
            this.btnShowNamesOfDays.TabIndex = 18;
            this.btnShowNamesOfDays.Text = "btnShowNamesOfDays";
            this.btnShowNamesOfDays.Click += new System.EventHandler(this.BtnShowNamesOfDaysOnClick);
            // 
            // btnGetResults
            // 
            this.controlIdExtender.SetControlId(this.btnGetResults, null);
            this.btnGetResults.ImageOptions.Image = global::Dratara.Daldefen.Presentation.WindowsForms.Properties.Resources.refresh_16x16;
            this.btnGetResults.Location = new System.Drawing.Point(329, 186);
            this.btnGetResults.Name = "btnGetResults";
            this.btnGetResults.Size = new System.Drawing.Size(149, 22);
            this.btnGetResults.StyleController = this.layoutControl1;
            this.btnGetResults.TabIndex = 8;
            this.btnGetResults.Text = "btnGetResults";
            this.btnGetResults.Click += new System.EventHandler(this.BtnGetResultsOnClick);
            // 
            // gridControlSource
            // 
            this.controlIdExtender.SetControlId(this.gridControlSource, null);
            this.gridControlSource.Location = new System.Drawing.Point(5, 297);
            this.gridControlSource.MainView = this.gridViewSource;
            this.gridControlSource.Name = "gridControlSource";
            this.gridControlSource.Size = new System.Drawing.Size(1273, 340);
            this.gridControlSource.TabIndex = 4;
            this.gridControlSource.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewSource});
            // 
            // gridViewSource
            // 
            this.gridViewSource.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gridViewSource.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition1});
            this.gridViewSource.GridControl = this.gridControlSource;
            this.gridViewSource.Name = "gridViewSource";
            this.gridViewSource.OptionsBehavior.Editable = false;
            this.gridViewSource.OptionsPrint.AutoWidth = false;
            this.gridViewSource.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridViewSource.OptionsView.ColumnAutoWidth = false;
            this.gridViewSource.OptionsView.ShowGroupPanel = false;
            // 
            // btnShowAbsenceNames
            // 
            this.controlIdExtender.SetControlId(this.btnShowAbsenceNames, null);
            this.btnShowAbsenceNames.Location = new System.Drawing.Point(691, 184);
            this.btnShowAbsenceNames.Name = "btnShowAbsenceNames";
            this.btnShowAbsenceNames.Size = new System.Drawing.Size(257, 22);
            this.btnShowAbsenceNames.StyleController = this.layoutControl1;
            this.btnShowAbsenceNames.TabIndex = 27;
            this.btnShowAbsenceNames.Text = "btnShowAbsenceNames";
            this.btnShowAbsenceNames.Click += new System.EventHandler(this.BtnShowAbsenceNamesOnClick);
            // 
            // btnChangeView
            // 
            this.controlIdExtender.SetControlId(this.btnChangeView, null);
            this.btnChangeView.Location = new System.Drawing.Point(971, 184);
            this.btnChangeView.Name = "btnChangeView";
            this.btnChangeView.Size = new System.Drawing.Size(293, 22);
            this.btnChangeView.StyleController = this.layoutControl1;
            this.btnChangeView.TabIndex = 29;
            this.btnChangeView.Text = "btnChangeView";
            this.btnChangeView.Click += new System.EventHandler(this.BtnChangeViewOnClick);
            // 
            // btnShowNumberOfHoursToWork
            // 
            this.controlIdExtender.SetControlId(this.btnShowNumberOfHoursToWork, null);
            this.btnShowNumberOfHoursToWork.Location = new System.Drawing.Point(691, 220);
            this.btnShowNumberOfHoursToWork.Name = "btnShowNumberOfHoursToWork";
            this.btnShowNumberOfHoursToWork.Size = new System.Drawing.Size(257, 22);
            this.btnShowNumberOfHoursToWork.StyleController = this.layoutControl1;
            this.btnShowNumberOfHoursToWork.TabIndex = 30;
            this.btnShowNumberOfHoursToWork.Text = "btnShowNumberOfHoursToWork";
            this.btnShowNumberOfHoursToWork.Click += new System.EventHandler(this.BtnShowNumberOfHoursToWorkOnClick);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroupPropreties,
            this.groupResults,
            this.emptySpaceItem5});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(1283, 642);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroupPropreties
            // 
            this.layoutControlGroupPropreties.CustomizationFormText = "Propreties:";
            this.layoutControlGroupPropreties.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.groupWho,
            this.emptySpaceItem3,
            this.groupOptions,
            this.emptySpaceItem2,
            this.layoutControlItem4});
            this.layoutControlGroupPropreties.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupPropreties.Name = "layoutControlGroupPropreties";
            this.layoutControlGroupPropreties.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroupPropreties.Size = new System.Drawing.Size(1283, 261);
            this.layoutControlGroupPropreties.Text = "Propreties:";
            this.layoutControlGroupPropreties.TextVisible = false;
            // 
            // groupWho
            // 
            this.groupWho.CustomizationFormText = "groupWho";
            this.groupWho.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem6,
            this.emptySpaceItem7,
            this.emptySpaceItem1,
            this.layoutControlItem2,
            this.layoutControlItem5,
            this.emptySpaceItem19,
            this.layoutControlItem3});
            this.groupWho.Location = new System.Drawing.Point(317, 0);
            this.groupWho.Name = "groupWho";
            this.groupWho.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.groupWho.Size = new System.Drawing.Size(345, 251);
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.Location = new System.Drawing.Point(0, 132);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(335, 21);
            // 
            // emptySpaceItem7
            // 
            this.emptySpaceItem7.Location = new System.Drawing.Point(0, 101);
            this.emptySpaceItem7.Name = "emptySpaceItem7";
            this.emptySpaceItem7.Size = new System.Drawing.Size(335, 31);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 179);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(335, 41);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.btnGetResults;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 153);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(0, 26);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(129, 26);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(153, 26);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.btnReportGenerator;
            this.layoutControlItem5.Location = new System.Drawing.Point(185, 153);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(150, 26);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // emptySpaceItem19
            // 
            this.emptySpaceItem19.Location = new System.Drawing.Point(153, 153);
            this.emptySpaceItem19.Name = "emptySpaceItem19";
            this.emptySpaceItem19.Size = new System.Drawing.Size(32, 26);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.groupAndPersonSelectorControl;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(335, 101);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(307, 0);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(10, 251);
            // 
            // groupOptions
            // 
            this.groupOptions.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem9,
            this.emptySpaceItem8,
            this.emptySpaceItem9,
            this.layoutControlItem10,
            this.emptySpaceItem10,
            this.layoutControlItem11,
            this.emptySpaceItem11,
            this.emptySpaceItem18,
            this.layoutControlItem12,
            this.layoutControlItem13,
            this.emptySpaceItem16,
            this.layoutControlItem15,
            this.emptySpaceItem13,
            this.emptySpaceItem12,
            this.layoutControlItem6,
            this.layoutControlItem7,
            this.layoutControlItem8,
            this.layoutControlItem16,
            this.emptySpaceItem15,
            this.emptySpaceItem17,
            this.layoutControlItem14,
            this.emptySpaceItem20,
            this.layoutControlItem17});
            this.groupOptions.Location = new System.Drawing.Point(672, 0);
            this.groupOptions.Name = "groupOptions";
            this.groupOptions.Size = new System.Drawing.Size(601, 251);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.btnShowNamesOfDays;
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(261, 26);
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            // 
            // emptySpaceItem8
            // 
            this.emptySpaceItem8.Location = new System.Drawing.Point(0, 134);
            this.emptySpaceItem8.Name = "emptySpaceItem8";
            this.emptySpaceItem8.Size = new System.Drawing.Size(261, 10);
            // 
            // emptySpaceItem9
            // 
            this.emptySpaceItem9.Location = new System.Drawing.Point(0, 26);
            this.emptySpaceItem9.Name = "emptySpaceItem9";
            this.emptySpaceItem9.Size = new System.Drawing.Size(261, 10);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.btnShowCorrectsOfDays;
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(261, 26);
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextVisible = false;
            // 
            // emptySpaceItem10
            // 
            this.emptySpaceItem10.Location = new System.Drawing.Point(0, 98);
            this.emptySpaceItem10.Name = "emptySpaceItem10";
            this.emptySpaceItem10.Size = new System.Drawing.Size(261, 10);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.btnShowAbsence;
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 108);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(261, 26);
            this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem11.TextVisible = false;
            // 
            // emptySpaceItem11
            // 
            this.emptySpaceItem11.Location = new System.Drawing.Point(280, 26);
            this.emptySpaceItem11.Name = "emptySpaceItem11";
            this.emptySpaceItem11.Size = new System.Drawing.Size(297, 10);
            // 
            // emptySpaceItem18
            // 
            this.emptySpaceItem18.Location = new System.Drawing.Point(280, 62);
            this.emptySpaceItem18.Name = "emptySpaceItem18";
            this.emptySpaceItem18.Size = new System.Drawing.Size(297, 10);
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.btnShowWorkingDays;
            this.layoutControlItem12.Location = new System.Drawing.Point(280, 0);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(297, 26);
            this.layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem12.TextVisible = false;
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.btnShowAdditionalDays;
            this.layoutControlItem13.Location = new System.Drawing.Point(280, 36);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(297, 26);
            this.layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem13.TextVisible = false;
            // 
            // emptySpaceItem16
            // 
            this.emptySpaceItem16.Location = new System.Drawing.Point(261, 0);
            this.emptySpaceItem16.Name = "emptySpaceItem16";
            this.emptySpaceItem16.Size = new System.Drawing.Size(19, 206);
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.btnShowHolidaysAndDaysOff;
            this.layoutControlItem15.Location = new System.Drawing.Point(280, 72);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(297, 26);
            this.layoutControlItem15.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem15.TextVisible = false;
            // 
            // emptySpaceItem13
            // 
            this.emptySpaceItem13.Location = new System.Drawing.Point(280, 98);
            this.emptySpaceItem13.Name = "emptySpaceItem13";
            this.emptySpaceItem13.Size = new System.Drawing.Size(297, 10);
            // 
            // emptySpaceItem12
            // 
            this.emptySpaceItem12.Location = new System.Drawing.Point(0, 170);
            this.emptySpaceItem12.Name = "emptySpaceItem12";
            this.emptySpaceItem12.Size = new System.Drawing.Size(261, 10);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.btnShowAbsenceNames;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 144);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(261, 26);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.btnChangeView;
            this.layoutControlItem7.Location = new System.Drawing.Point(280, 144);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(297, 26);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.btnShowNumberOfHoursToWork;
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 180);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(261, 26);
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.btnShowCodesOfDays;
            this.layoutControlItem16.Location = new System.Drawing.Point(0, 36);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(261, 26);
            this.layoutControlItem16.TextVisible = false;
            // 
            // emptySpaceItem15
            // 
            this.emptySpaceItem15.Location = new System.Drawing.Point(0, 62);
            this.emptySpaceItem15.Name = "emptySpaceItem15";
            this.emptySpaceItem15.Size = new System.Drawing.Size(261, 10);
            // 
            // emptySpaceItem17
            // 
            this.emptySpaceItem17.Location = new System.Drawing.Point(280, 134);
            this.emptySpaceItem17.Name = "emptySpaceItem17";
            this.emptySpaceItem17.Size = new System.Drawing.Size(297, 10);
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.btnShowBgColor;
            this.layoutControlItem14.Location = new System.Drawing.Point(280, 108);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(297, 26);
            this.layoutControlItem14.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem14.TextVisible = false;
            // 
            // emptySpaceItem20
            // 
            this.emptySpaceItem20.Location = new System.Drawing.Point(280, 170);
            this.emptySpaceItem20.Name = "emptySpaceItem20";
            this.emptySpaceItem20.Size = new System.Drawing.Size(297, 10);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.Location = new System.Drawing.Point(662, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(10, 251);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.timeRangeSelectorLayoutControl;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(307, 251);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // groupResults
            // 
            this.groupResults.CustomizationFormText = "Results:";
            this.groupResults.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.groupResults.Location = new System.Drawing.Point(0, 271);
            this.groupResults.Name = "groupResults";
            this.groupResults.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.groupResults.Size = new System.Drawing.Size(1283, 371);
            this.groupResults.Text = "Results:";
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gridControlSource;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1277, 344);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.Location = new System.Drawing.Point(0, 261);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(1283, 10);
            // 
            // radioTimeRangeMonth
            // 
            this.controlIdExtender.SetControlId(this.radioTimeRangeMonth, null);
            this.radioTimeRangeMonth.Location = new System.Drawing.Point(14, 171);
            this.radioTimeRangeMonth.Name = "radioTimeRangeMonth";
            this.radioTimeRangeMonth.Size = new System.Drawing.Size(405, 25);
            this.radioTimeRangeMonth.TabIndex = 17;
            this.radioTimeRangeMonth.TabStop = true;
            this.radioTimeRangeMonth.Text = "Miesiąc";
            this.radioTimeRangeMonth.UseVisualStyleBackColor = true;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.Location = new System.Drawing.Point(0, 142);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(302, 40);
            // 
            // emptySpaceItem14
            // 
            this.emptySpaceItem14.Location = new System.Drawing.Point(149, 160);
            this.emptySpaceItem14.Name = "emptySpaceItem14";
            this.emptySpaceItem14.Size = new System.Drawing.Size(150, 10);
            // 
            // btnShowGroups
            // 
            this.controlIdExtender.SetControlId(this.btnShowGroups, null);
            this.btnShowGroups.Location = new System.Drawing.Point(971, 220);
            this.btnShowGroups.Name = "btnShowGroups";
            this.btnShowGroups.Size = new System.Drawing.Size(293, 22);
            this.btnShowGroups.StyleController = this.layoutControl1;
            this.btnShowGroups.TabIndex = 32;
            this.btnShowGroups.Text = "btnShowGroups";
            this.btnShowGroups.Click += new System.EventHandler(this.BtnShowGroupsOnClick);
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.btnShowGroups;
            this.layoutControlItem17.Location = new System.Drawing.Point(280, 180);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(297, 26);
            this.layoutControlItem17.TextVisible = false;
            // 
            // WorkScheduleListView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Controls.Add(this.layoutControl1);
            this.Name = "WorkScheduleListView";
            this.Size = new System.Drawing.Size(1283, 662);
            this.Load += new System.EventHandler(this.WorkScheduleView_Load);
            this.Controls.SetChildIndex(this.lblError, 0);
            this.Controls.SetChildIndex(this.layoutControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupPropreties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupWho)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupOptions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupResults)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraGrid.GridControl gridControlSource;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewSource;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupPropreties;
        private DevExpress.XtraLayout.LayoutControlGroup groupResults;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlGroup groupWho;
        private DevExpress.XtraEditors.SimpleButton btnGetResults;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private System.Windows.Forms.RadioButton radioTimeRangeMonth;
        private DevExpress.XtraEditors.SimpleButton btnShowNamesOfDays;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraEditors.SimpleButton btnShowCorrectsOfDays;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraEditors.SimpleButton btnShowAbsence;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraEditors.SimpleButton btnShowWorkingDays;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraEditors.SimpleButton btnShowAdditionalDays;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraEditors.SimpleButton btnShowBgColor;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlGroup groupOptions;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem9;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem10;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem16;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem11;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem13;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem18;
        private DevExpress.XtraEditors.SimpleButton btnShowHolidaysAndDaysOff;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem14;
        private DevExpress.XtraEditors.SimpleButton btnReportGenerator;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem12;
        private Dratara.Daldefen.Presentation.WindowsForms.Views.Standard.Common.TimeRangeSelector.TimeRangeSelectorLayoutControl timeRangeSelectorLayoutControl;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.SimpleButton btnShowAbsenceNames;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private Dratara.Daldefen.Presentation.WindowsForms.Views.Standard.Common.GroupAndPersonSelectorControl groupAndPersonSelectorControl;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.SimpleButton btnChangeView;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.SimpleButton btnShowNumberOfHoursToWork;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraEditors.SimpleButton btnShowCodesOfDays;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem15;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem17;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem20;
        private DevExpress.XtraEditors.SimpleButton btnShowGroups;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
    }
}
