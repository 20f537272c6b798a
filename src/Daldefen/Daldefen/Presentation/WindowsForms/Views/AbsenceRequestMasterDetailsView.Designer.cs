namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
	partial class AbsenceRequestMasterDetailsView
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AbsenceRequestMasterDetailsView));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.AbsenceRequestEmployeeAbsenceAssignedListControl = new Dratara.Daldefen.Presentation.WindowsForms.Views.AbsenceRequestEmployeeAbsenceAssignedListView();
            this.AbsenceRequestCalendarDetailsControl = new Dratara.Daldefen.Presentation.WindowsForms.Views.AbsenceRequestCalendarDetailsView();
            this.AbsenceRequestDetailControl = new Dratara.Daldefen.Presentation.WindowsForms.Views.AbsenceRequestDetailsView();
            this.AbsenceRequestListControl = new Dratara.Daldefen.Presentation.WindowsForms.Views.AbsenceRequestListView();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.absenceRequestDetails = new DevExpress.XtraLayout.LayoutControlGroup();
            this.tabbedControlGroup = new DevExpress.XtraLayout.TabbedControlGroup();
            this.tabDetails = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.absenceRequestList = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupCalendar = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabEmployeeAbsences = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.absenceRequestDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.absenceRequestList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupCalendar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabEmployeeAbsences)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            this.SuspendLayout();
            // 
            // lblError
            // 
            this.lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblError.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblError.Appearance.Image")));
            this.lblError.Appearance.Options.UseBackColor = true;
            this.lblError.Appearance.Options.UseForeColor = true;
            this.lblError.Appearance.Options.UseImage = true;
            this.lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblError.Appearance.ImageIndex = 0;
            this.lblError.Appearance.Options.UseImageAlign = true;
            this.lblError.Appearance.Options.UseImageIndex = true;
            this.lblError.Appearance.Options.UseImageList = true;
            this.lblError.Size = new System.Drawing.Size(1280, 20);
            // 
            // layoutControl1
            // 
            this.controlIdExtender.SetControlId(this.layoutControl1, null);
            this.layoutControl1.Controls.Add(this.AbsenceRequestEmployeeAbsenceAssignedListControl);
            this.layoutControl1.Controls.Add(this.AbsenceRequestCalendarDetailsControl);
            this.layoutControl1.Controls.Add(this.AbsenceRequestDetailControl);
            this.layoutControl1.Controls.Add(this.AbsenceRequestListControl);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 20);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(640, 484, 938, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1280, 700);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // AbsenceRequestEmployeeAbsenceAssignedListControl
            // 
            this.AbsenceRequestEmployeeAbsenceAssignedListControl.AddButtonCaption = "Dodaj";
            this.AbsenceRequestEmployeeAbsenceAssignedListControl.AddButtonEnabled = true;
            this.AbsenceRequestEmployeeAbsenceAssignedListControl.AddButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.AbsenceRequestEmployeeAbsenceAssignedListControl.AssignButtonCaption = "Przypisz";
            this.AbsenceRequestEmployeeAbsenceAssignedListControl.AssignButtonEnabled = true;
            this.AbsenceRequestEmployeeAbsenceAssignedListControl.AssignButtonGlyph = null;
            this.AbsenceRequestEmployeeAbsenceAssignedListControl.AssignButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.AbsenceRequestEmployeeAbsenceAssignedListControl.Caption = null;
            this.controlIdExtender.SetControlId(this.AbsenceRequestEmployeeAbsenceAssignedListControl, null);
            this.AbsenceRequestEmployeeAbsenceAssignedListControl.CustomizeColumnsText = null;
            this.AbsenceRequestEmployeeAbsenceAssignedListControl.EventsHandler = null;
            this.AbsenceRequestEmployeeAbsenceAssignedListControl.GridColumnDescriptionCaption = null;
            this.AbsenceRequestEmployeeAbsenceAssignedListControl.GridColumnNameCaption = null;
            this.AbsenceRequestEmployeeAbsenceAssignedListControl.HelpButtonCaption = "Pomoc";
            this.AbsenceRequestEmployeeAbsenceAssignedListControl.HelpButtonEnabled = true;
            this.AbsenceRequestEmployeeAbsenceAssignedListControl.HelpButtonGlyph = null;
            this.AbsenceRequestEmployeeAbsenceAssignedListControl.HelpButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.AbsenceRequestEmployeeAbsenceAssignedListControl.Identifier = null;
            this.AbsenceRequestEmployeeAbsenceAssignedListControl.Image = null;
            this.AbsenceRequestEmployeeAbsenceAssignedListControl.Location = new System.Drawing.Point(8, 369);
            this.AbsenceRequestEmployeeAbsenceAssignedListControl.Name = "AbsenceRequestEmployeeAbsenceAssignedListControl";
            this.AbsenceRequestEmployeeAbsenceAssignedListControl.ObjectCode = ((short)(0));
            this.AbsenceRequestEmployeeAbsenceAssignedListControl.RefreshButtonCaption = "Odśwież";
            this.AbsenceRequestEmployeeAbsenceAssignedListControl.RefreshButtonEnabled = true;
            this.AbsenceRequestEmployeeAbsenceAssignedListControl.RefreshButtonGlyph = null;
            this.AbsenceRequestEmployeeAbsenceAssignedListControl.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.AbsenceRequestEmployeeAbsenceAssignedListControl.RemoveAssignButtonCaption = "Usuń przypisanie";
            this.AbsenceRequestEmployeeAbsenceAssignedListControl.RemoveAssignButtonEnabled = true;
            this.AbsenceRequestEmployeeAbsenceAssignedListControl.RemoveAssignButtonGlyph = null;
            this.AbsenceRequestEmployeeAbsenceAssignedListControl.RemoveAssignButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.AbsenceRequestEmployeeAbsenceAssignedListControl.ReportButtonCaption = "Raport";
            this.AbsenceRequestEmployeeAbsenceAssignedListControl.ReportButtonEnabled = true;
            this.AbsenceRequestEmployeeAbsenceAssignedListControl.ReportButtonGlyph = null;
            this.AbsenceRequestEmployeeAbsenceAssignedListControl.ReportButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.AbsenceRequestEmployeeAbsenceAssignedListControl.SelecedObjectName = null;
            this.AbsenceRequestEmployeeAbsenceAssignedListControl.SelectAllAssignButtonCaption = "Zaznacz wszystko";
            this.AbsenceRequestEmployeeAbsenceAssignedListControl.SelectAllAssignButtonEnabled = true;
            this.AbsenceRequestEmployeeAbsenceAssignedListControl.SelectAllAssignButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.AbsenceRequestEmployeeAbsenceAssignedListControl.SelectedObjectId = 0;
            this.AbsenceRequestEmployeeAbsenceAssignedListControl.Size = new System.Drawing.Size(1264, 323);
            this.AbsenceRequestEmployeeAbsenceAssignedListControl.TabIndex = 11;
            this.AbsenceRequestEmployeeAbsenceAssignedListControl.ToolTipObjectDeletedText = null;
            this.AbsenceRequestEmployeeAbsenceAssignedListControl.ToolTipSynchronizationErrorText = null;
            this.AbsenceRequestEmployeeAbsenceAssignedListControl.ToolTipSynchronizationNotExecutedText = null;
            this.AbsenceRequestEmployeeAbsenceAssignedListControl.ToolTipSynchronizationSuccessText = null;
            // 
            // AbsenceRequestCalendarDetailsControl
            // 
            this.AbsenceRequestCalendarDetailsControl.ButtonShowHideEmployeeCalendarDaysText = null;
            this.AbsenceRequestCalendarDetailsControl.Caption = null;
            this.controlIdExtender.SetControlId(this.AbsenceRequestCalendarDetailsControl, null);
            this.AbsenceRequestCalendarDetailsControl.DeleteButtonCaption = "Usuń";
            this.AbsenceRequestCalendarDetailsControl.DeleteButtonGlyph = null;
            this.AbsenceRequestCalendarDetailsControl.DeleteButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.AbsenceRequestCalendarDetailsControl.EditButtonCaption = "Edytuj";
            this.AbsenceRequestCalendarDetailsControl.EditButtonGlyph = null;
            this.AbsenceRequestCalendarDetailsControl.EditButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.AbsenceRequestCalendarDetailsControl.EventsHandler = null;
            this.AbsenceRequestCalendarDetailsControl.HelpButtonCaption = "Pomoc";
            this.AbsenceRequestCalendarDetailsControl.HelpButtonGlyph = null;
            this.AbsenceRequestCalendarDetailsControl.Identifier = null;
            this.AbsenceRequestCalendarDetailsControl.Image = null;
            this.AbsenceRequestCalendarDetailsControl.Location = new System.Drawing.Point(1006, 59);
            this.AbsenceRequestCalendarDetailsControl.Margin = new System.Windows.Forms.Padding(0);
            this.AbsenceRequestCalendarDetailsControl.Name = "AbsenceRequestCalendarDetailsControl";
            this.AbsenceRequestCalendarDetailsControl.PrintButtonCaption = "Raport";
            this.AbsenceRequestCalendarDetailsControl.PrintButtonGlyph = null;
            this.AbsenceRequestCalendarDetailsControl.PrintButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.AbsenceRequestCalendarDetailsControl.RefreshButtonCaption = "Odśwież";
            this.AbsenceRequestCalendarDetailsControl.RefreshButtonGlyph = null;
            this.AbsenceRequestCalendarDetailsControl.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.AbsenceRequestCalendarDetailsControl.Size = new System.Drawing.Size(257, 231);
            this.AbsenceRequestCalendarDetailsControl.TabIndex = 10;
            // 
            // AbsenceRequestDetailControl
            // 
            this.AbsenceRequestDetailControl.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.AbsenceRequestDetailControl.Caption = null;
            this.controlIdExtender.SetControlId(this.AbsenceRequestDetailControl, null);
            this.AbsenceRequestDetailControl.DeleteButtonCaption = "Usuń";
            this.AbsenceRequestDetailControl.DeleteButtonGlyph = null;
            this.AbsenceRequestDetailControl.DeleteButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.AbsenceRequestDetailControl.EditButtonCaption = "Edytuj";
            this.AbsenceRequestDetailControl.EditButtonGlyph = null;
            this.AbsenceRequestDetailControl.EditButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.AbsenceRequestDetailControl.EventsHandler = null;
            this.AbsenceRequestDetailControl.HelpButtonCaption = "Pomoc";
            this.AbsenceRequestDetailControl.HelpButtonGlyph = null;
            this.AbsenceRequestDetailControl.Identifier = null;
            this.AbsenceRequestDetailControl.Image = null;
            this.AbsenceRequestDetailControl.Location = new System.Drawing.Point(8, 369);
            this.AbsenceRequestDetailControl.Margin = new System.Windows.Forms.Padding(0);
            this.AbsenceRequestDetailControl.Name = "AbsenceRequestDetailControl";
            this.AbsenceRequestDetailControl.Padding = new System.Windows.Forms.Padding(2);
            this.AbsenceRequestDetailControl.PrintButtonCaption = "Raport";
            this.AbsenceRequestDetailControl.PrintButtonGlyph = null;
            this.AbsenceRequestDetailControl.PrintButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.AbsenceRequestDetailControl.RefreshButtonCaption = "Odśwież";
            this.AbsenceRequestDetailControl.RefreshButtonGlyph = null;
            this.AbsenceRequestDetailControl.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.AbsenceRequestDetailControl.Size = new System.Drawing.Size(1264, 323);
            this.AbsenceRequestDetailControl.TabIndex = 9;
            // 
            // AbsenceRequestListControl
            // 
            this.AbsenceRequestListControl.AddButtonCaption = "Dodaj";
            this.AbsenceRequestListControl.AddButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.AbsenceRequestListControl.Caption = null;
            this.controlIdExtender.SetControlId(this.AbsenceRequestListControl, null);
            this.AbsenceRequestListControl.CustomizeColumnsText = null;
            this.AbsenceRequestListControl.DeleteButtonCaption = "Usuń";
            this.AbsenceRequestListControl.DeleteButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.AbsenceRequestListControl.EditButtonCaption = "Edytuj";
            this.AbsenceRequestListControl.EditButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.AbsenceRequestListControl.EventsHandler = null;
            this.AbsenceRequestListControl.GridColumnCommentCaption = null;
            this.AbsenceRequestListControl.GridColumnDescriptionCaption = null;
            this.AbsenceRequestListControl.GridColumnNameCaption = null;
            this.AbsenceRequestListControl.GridColumnStatusCaption = null;
            this.AbsenceRequestListControl.GridColumnWhoCaption = null;
            this.AbsenceRequestListControl.HelpButtonCaption = "Pomoc";
            this.AbsenceRequestListControl.HelpButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.AbsenceRequestListControl.Identifier = null;
            this.AbsenceRequestListControl.Image = null;
            this.AbsenceRequestListControl.Location = new System.Drawing.Point(5, 26);
            this.AbsenceRequestListControl.Name = "AbsenceRequestListControl";
            this.AbsenceRequestListControl.ObjectCode = ((short)(0));
            this.AbsenceRequestListControl.Padding = new System.Windows.Forms.Padding(2);
            this.AbsenceRequestListControl.RefreshButtonCaption = "Odśwież";
            this.AbsenceRequestListControl.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.AbsenceRequestListControl.ReportButtonCaption = "Raport";
            this.AbsenceRequestListControl.ReportButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.AbsenceRequestListControl.SearchText = null;
            this.AbsenceRequestListControl.SelecedObjectName = null;
            this.AbsenceRequestListControl.SelectAllButtonCaption = "Zaznacz wszystko";
            this.AbsenceRequestListControl.SelectAllButtonEnabled = true;
            this.AbsenceRequestListControl.SelectAllButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.AbsenceRequestListControl.SelectedObjectChildViewType = null;
            this.AbsenceRequestListControl.SelectedObjectId = 0;
            this.AbsenceRequestListControl.Size = new System.Drawing.Size(985, 276);
            this.AbsenceRequestListControl.TabIndex = 4;
            this.AbsenceRequestListControl.ToolTipObjectDeletedText = null;
            this.AbsenceRequestListControl.ToolTipSynchronizationErrorText = null;
            this.AbsenceRequestListControl.ToolTipSynchronizationNotExecutedText = null;
            this.AbsenceRequestListControl.ToolTipSynchronizationSuccessText = null;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "Root";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.absenceRequestDetails,
            this.absenceRequestList,
            this.splitterItem1});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(1280, 700);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // absenceRequestDetails
            // 
            this.absenceRequestDetails.CustomizationFormText = "AbsenceRequest Details";
            this.absenceRequestDetails.ExpandButtonVisible = true;
            this.absenceRequestDetails.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.absenceRequestDetails.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.tabbedControlGroup});
            this.absenceRequestDetails.Location = new System.Drawing.Point(0, 317);
            this.absenceRequestDetails.Name = "absenceRequestDetails";
            this.absenceRequestDetails.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.absenceRequestDetails.Size = new System.Drawing.Size(1280, 383);
            this.absenceRequestDetails.Text = "AbsenceRequest Details";
            // 
            // tabbedControlGroup
            // 
            this.tabbedControlGroup.CustomizationFormText = "tabbedControlGroup1";
            this.tabbedControlGroup.Location = new System.Drawing.Point(0, 0);
            this.tabbedControlGroup.Name = "tabbedControlGroup";
            this.tabbedControlGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.tabbedControlGroup.SelectedTabPage = this.tabDetails;
            this.tabbedControlGroup.ShowTabHeader = DevExpress.Utils.DefaultBoolean.True;
            this.tabbedControlGroup.Size = new System.Drawing.Size(1274, 356);
            this.tabbedControlGroup.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.tabDetails,
            this.tabEmployeeAbsences});
            this.tabbedControlGroup.SelectedPageChanged += new DevExpress.XtraLayout.LayoutTabPageChangedEventHandler(this.TabbedControlGroupSelectedPageChanged);
            // 
            // tabDetails
            // 
            this.tabDetails.CustomizationFormText = "layoutControlGroup3";
            this.tabDetails.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2});
            this.tabDetails.Location = new System.Drawing.Point(0, 0);
            this.tabDetails.Name = "tabDetails";
            this.tabDetails.Size = new System.Drawing.Size(1268, 327);
            this.tabDetails.Text = "Details";
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.AbsenceRequestDetailControl;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(1268, 327);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // absenceRequestList
            // 
            this.absenceRequestList.CustomizationFormText = "AbsenceRequest List";
            this.absenceRequestList.ExpandButtonVisible = true;
            this.absenceRequestList.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.absenceRequestList.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.groupCalendar});
            this.absenceRequestList.Location = new System.Drawing.Point(0, 0);
            this.absenceRequestList.Name = "absenceRequestList";
            this.absenceRequestList.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.absenceRequestList.Size = new System.Drawing.Size(1280, 307);
            this.absenceRequestList.Text = "AbsenceRequest List";
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.AbsenceRequestListControl;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(989, 280);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // groupCalendar
            // 
            this.groupCalendar.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem4});
            this.groupCalendar.Location = new System.Drawing.Point(989, 0);
            this.groupCalendar.Name = "groupCalendar";
            this.groupCalendar.Size = new System.Drawing.Size(285, 280);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.AbsenceRequestCalendarDetailsControl;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(261, 235);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // splitterItem1
            // 
            this.splitterItem1.AllowHotTrack = true;
            this.splitterItem1.CustomizationFormText = "splitterItem1";
            this.splitterItem1.Location = new System.Drawing.Point(0, 307);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.Size = new System.Drawing.Size(1280, 10);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(1264, 287);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // tabEmployeeAbsences
            // 
            this.tabEmployeeAbsences.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem5});
            this.tabEmployeeAbsences.Location = new System.Drawing.Point(0, 0);
            this.tabEmployeeAbsences.Name = "tabEmployeeAbsences";
            this.tabEmployeeAbsences.Size = new System.Drawing.Size(1268, 327);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.AbsenceRequestEmployeeAbsenceAssignedListControl;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(1268, 327);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // AbsenceRequestMasterDetailsView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Controls.Add(this.layoutControl1);
            this.Name = "AbsenceRequestMasterDetailsView";
            this.Size = new System.Drawing.Size(1280, 720);
            this.Controls.SetChildIndex(this.lblError, 0);
            this.Controls.SetChildIndex(this.layoutControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.absenceRequestDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.absenceRequestList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupCalendar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabEmployeeAbsences)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private AbsenceRequestListView AbsenceRequestListControl;
        private DevExpress.XtraLayout.LayoutControlGroup absenceRequestDetails;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup;
        private DevExpress.XtraLayout.LayoutControlGroup tabDetails;
        private DevExpress.XtraLayout.LayoutControlGroup absenceRequestList;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        private AbsenceRequestDetailsView AbsenceRequestDetailControl;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private AbsenceRequestCalendarDetailsView AbsenceRequestCalendarDetailsControl;
        private DevExpress.XtraLayout.LayoutControlGroup groupCalendar;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private AbsenceRequestEmployeeAbsenceAssignedListView AbsenceRequestEmployeeAbsenceAssignedListControl;
        private DevExpress.XtraLayout.LayoutControlGroup tabEmployeeAbsences;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
	}
}
