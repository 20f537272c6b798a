/*
 * A WinForms screen that builds one day-type list view and four detail child views inside a
 * DevExpress layout, and hands them to the MasterDetailsView base through overrides. The base
 * reads ListView and DetailsView for the fixed pair, and CurrentTabDetailsView or GetChildView
 * when it needs whichever child view matches the selected tab or a requested type. A tab switch in
 * the layout reaches the base through the SelectedPageChanged handler. Captions come from outside
 * through write-only string properties, and test commands go out to the typed events handler.
 * Every child-view field stays null until the constructor's InitializeComponent call has built and
 * placed it.
 */
using System;
using Dratara.Daldefen.Application.Views.StandardView;
using Dratara.Presentation.WindowsForms.StandardView.Core;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    /// <summary>
    /// Master-details screen for calendar day types: the day-type list sits above a tabbed details
    /// area with pages for the day type, its breaks, its overtime rules and its hours-at-work
    /// rules.
    /// </summary>
    public class CalendarDayTypeMasterDetailsView : MasterDetailsView, ICalendarDayTypeMasterDetailsView, ICalendarDayTypeMasterDetailsViewEvents
    {
        #region Constructors

        /// <summary>
        /// Runs InitializeComponent, which creates every child view, layout group and tab page. Any
        /// override that is read before this finishes gets null from the fields.
        /// </summary>
        public CalendarDayTypeMasterDetailsView()
        {
            InitializeComponent();
        }

        #endregion

        #region Implementation of IMasterDetailsView

        /// <summary>
        /// Always returns the day-type list control, whichever tab is showing, so the base can
        /// reach the list through IListView.
        /// </summary>
        public override Dratara.Application.Views.StandardView.Core.IListView ListView
        {
            get { return CalendarDayTypeListControl; }
        }

        /// <summary>
        /// Fixed to the day-type details control even while a breaks, overtime or hours-at-work tab
        /// is selected. CurrentTabDetailsView is the member that follows the tab.
        /// </summary>
        public override Dratara.Application.Views.StandardView.Core.IDetailsView DetailsView
        {
            get { return CalendarDayTypeDetailControl; }
        }

        public override Dratara.Application.Views.Core.IView CurrentTabDetailsView
        {
            get
            {
                // The case numbers follow the order of tabbedControlGroup.TabPages: Details,
                // Breaks, Overtime, HoursAtWork. If tabs are reordered, added or removed, this
                // switch must change with them. Any other index throws.
                switch (tabbedControlGroup.SelectedTabPageIndex)
                {
                    // Example: selecting the third page (tabOvertime) sets the index to 2, which
                    // returns calendarDayTypeOvertimeListView.
                    case 0: return CalendarDayTypeDetailControl;
                    case 1: return calendarDayTypeBreakListView;
                    case 2: return calendarDayTypeOvertimeListView;
                    case 3: return calendarDayTypeHoursAtWorkListView;
                    default: throw new ApplicationException("Unexpected details view tab page index");
                }
            }
        }

        /// <summary>
        /// Checks run in this order, and the first view whose type fits is returned. A base type or
        /// interface shared by several views therefore always yields the detail control. Returns
        /// null when nothing fits. A null viewType throws NullReferenceException.
        /// </summary>
        public override Dratara.Application.Views.Core.IView GetChildView(Type viewType)
        {
            // IsAssignableFrom is true when the child's runtime type equals viewType, derives from
            // it or implements it. A concrete view type or one of its interfaces can therefore
            // match.
            if(viewType.IsAssignableFrom(CalendarDayTypeDetailControl.GetType())) return CalendarDayTypeDetailControl;
            if(viewType.IsAssignableFrom(calendarDayTypeBreakListView.GetType())) return calendarDayTypeBreakListView;
            if(viewType.IsAssignableFrom(calendarDayTypeOvertimeListView.GetType())) return calendarDayTypeOvertimeListView;
            if(viewType.IsAssignableFrom(calendarDayTypeHoursAtWorkListView.GetType())) return calendarDayTypeHoursAtWorkListView;
            return null;
        }

        /// <summary>
        /// The splitter is hidden together with the list group, so no bare splitter remains above
        /// the details when the list is hidden.
        /// </summary>
        public override void SetListVisible(bool visible)
        {
            groupList.Visibility = visible ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            splitterItem1.Visibility = visible ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never; 

        }

        /// <summary>
        /// Gives the base direct access to the tab group. Changing its pages here also changes the
        /// indices that CurrentTabDetailsView depends on.
        /// </summary>
        public override DevExpress.XtraLayout.TabbedControlGroup GetTabbedControlGroup()
        {
            return tabbedControlGroup;
        }

        #endregion

        #region Implementation of ICalendarDayTypeMasterDetailsView

        /// <summary>
        /// Hides the base property so callers get the typed handler. The getter cast throws
        /// InvalidCastException if the base handler was set, through the base type, to an object
        /// that does not implement ICalendarDayTypeMasterDetailsViewEvents.
        /// </summary>
        public new ICalendarDayTypeMasterDetailsViewEvents EventsHandler
        {
            get
            {
                return (ICalendarDayTypeMasterDetailsViewEvents)base.EventsHandler;
            }
            set
            {
                base.EventsHandler = value;
            }
        }

        /// <summary>
        /// Does nothing when no handler is attached.
        /// </summary>
        public void OnTestCommand()
        {
            if(EventsHandler != null) EventsHandler.OnTestCommand();
        }


        /// <summary>
        /// Write-only. It sets the caption of the group that holds the day-type list above the
        /// splitter.
        /// </summary>
        public string ListCalendarDayTypeHeaderText
        {
            set { groupList.Text = value; }
        }

        /// <summary>
        /// Write-only. It sets the caption of the group that wraps the tabbed details area.
        /// </summary>
        public string DetailsCalendarDayTypeHeaderText
        {
            set { groupDetails.Text = value; }
        }

        /// <summary>
        /// CustomizationFormText is set as well, so the layout customization form shows the same
        /// localized caption as the tab.
        /// </summary>
        public string TabDetailsText
        {
            set { tabDetails.Text = tabDetails.CustomizationFormText = value; }
        }

        public string TabBreaksText
        {
            // Uses the same two-caption assignment as TabDetailsText, for the breaks page.
            set { tabBreaks.Text = tabBreaks.CustomizationFormText = value; }
        }

        public string TabOvertimeText
        {
            set { tabOvertime.Text = tabOvertime.CustomizationFormText = value; }
        }

        public string TabHoursAtWorkText
        {
            set { tabHoursAtWork.Text = tabHoursAtWork.CustomizationFormText = value; }
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Wired to tabbedControlGroup.SelectedPageChanged in InitializeComponent. It forwards
        /// every page change, so CurrentTabDetailsView should be read after this fires.
        /// </summary>
        private void TabbedControlGroupSelectedPageChanged(object sender, DevExpress.XtraLayout.LayoutTabPageChangedEventArgs e)
        {
            // The event arguments are ignored. The inherited notifier only reports that a change
            // happened, and listeners have to read CurrentTabDetailsView to find the new page.
            OnCurrentDetailsTabChanged();
        }
        #endregion

        #region IDisposable Members

        /// <summary>
        /// The designer container is disposed only on explicit disposal, not from the finalizer
        /// path.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing && (components != null) )
            {
                components.Dispose();
            }
            // The base dispose runs on both the explicit and the finalizer path, whether or not
            // components was disposed.
            base.Dispose( disposing );
        }

        #endregion

        #region Code Analysis: "InitializeComponent()"
        /// <summary>
        ///     Required for Designer support - do not modify the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CalendarDayTypeMasterDetailsView));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.calendarDayTypeHoursAtWorkListView = new Dratara.Daldefen.Presentation.WindowsForms.Views.CalendarDayTypeHoursAtWorkListView();
            this.calendarDayTypeOvertimeListView = new Dratara.Daldefen.Presentation.WindowsForms.Views.CalendarDayTypeOvertimeListView();
            this.calendarDayTypeBreakListView = new Dratara.Daldefen.Presentation.WindowsForms.Views.CalendarDayTypeBreakListView();
            this.CalendarDayTypeDetailControl = new Dratara.Daldefen.Presentation.WindowsForms.Views.CalendarDayTypeDetailsView();
            this.CalendarDayTypeListControl = new Dratara.Daldefen.Presentation.WindowsForms.Views.CalendarDayTypeListView();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.groupDetails = new DevExpress.XtraLayout.LayoutControlGroup();
            this.tabbedControlGroup = new DevExpress.XtraLayout.TabbedControlGroup();
            this.tabDetails = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabBreaks = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabOvertime = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabHoursAtWork = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupList = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabBreaks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabOvertime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabHoursAtWork)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            this.SuspendLayout();
            // 
            // lblError
            // 
            this.lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblError.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblError.Appearance.Image")));
            this.lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblError.Appearance.ImageIndex = 0;
            this.lblError.Size = new System.Drawing.Size(1280, 20);
            // 
            // layoutControl1
            // 
            this.controlIdExtender.SetControlId(this.layoutControl1, null);
            this.layoutControl1.Controls.Add(this.calendarDayTypeHoursAtWorkListView);
            this.layoutControl1.Controls.Add(this.calendarDayTypeOvertimeListView);
            this.layoutControl1.Controls.Add(this.calendarDayTypeBreakListView);
            this.layoutControl1.Controls.Add(this.CalendarDayTypeDetailControl);
            this.layoutControl1.Controls.Add(this.CalendarDayTypeListControl);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 20);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(640, 484, 250, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1280, 700);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // calendarDayTypeHoursAtWorkListView
            // 
            this.calendarDayTypeHoursAtWorkListView.AddButtonCaption = "Dodaj";
            this.calendarDayTypeHoursAtWorkListView.AddButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.calendarDayTypeHoursAtWorkListView.Caption = null;
            this.controlIdExtender.SetControlId(this.calendarDayTypeHoursAtWorkListView, null);
            this.calendarDayTypeHoursAtWorkListView.DeleteButtonCaption = "Usuń";
            this.calendarDayTypeHoursAtWorkListView.DeleteButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.calendarDayTypeHoursAtWorkListView.EditButtonCaption = "Edytuj";
            this.calendarDayTypeHoursAtWorkListView.EditButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.calendarDayTypeHoursAtWorkListView.EventsHandler = null;
            this.calendarDayTypeHoursAtWorkListView.GridColumnAttendanceTypeCaption = null;
            this.calendarDayTypeHoursAtWorkListView.GridColumnDescriptionCaption = null;
            this.calendarDayTypeHoursAtWorkListView.GridColumnMaxCaption = null;
            this.calendarDayTypeHoursAtWorkListView.GridColumnMinCaption = null;
            this.calendarDayTypeHoursAtWorkListView.GridColumnNameCaption = null;
            this.calendarDayTypeHoursAtWorkListView.GridColumnNotCountWhenAboveMaxCaption = null;
            this.calendarDayTypeHoursAtWorkListView.HelpButtonCaption = "Pomoc";
            this.calendarDayTypeHoursAtWorkListView.HelpButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.calendarDayTypeHoursAtWorkListView.Identifier = null;
            this.calendarDayTypeHoursAtWorkListView.Image = null;
            this.calendarDayTypeHoursAtWorkListView.Location = new System.Drawing.Point(8, 411);
            this.calendarDayTypeHoursAtWorkListView.Name = "calendarDayTypeHoursAtWorkListView";
            this.calendarDayTypeHoursAtWorkListView.ObjectCode = ((short)(0));
            this.calendarDayTypeHoursAtWorkListView.Padding = new System.Windows.Forms.Padding(2);
            this.calendarDayTypeHoursAtWorkListView.RefreshButtonCaption = "Odśwież";
            this.calendarDayTypeHoursAtWorkListView.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.calendarDayTypeHoursAtWorkListView.ReportButtonCaption = "Raport";
            this.calendarDayTypeHoursAtWorkListView.ReportButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.calendarDayTypeHoursAtWorkListView.SearchText = null;
            this.calendarDayTypeHoursAtWorkListView.SelecedObjectName = null;
            this.calendarDayTypeHoursAtWorkListView.SelectedObjectChildViewType = null;
            this.calendarDayTypeHoursAtWorkListView.SelectedObjectId = 0;
            this.calendarDayTypeHoursAtWorkListView.Size = new System.Drawing.Size(1264, 281);
            this.calendarDayTypeHoursAtWorkListView.TabIndex = 12;
            this.calendarDayTypeHoursAtWorkListView.ToolTipObjectDeletedText = null;
            this.calendarDayTypeHoursAtWorkListView.ToolTipSynchronizationErrorText = null;
            this.calendarDayTypeHoursAtWorkListView.ToolTipSynchronizationNotExecutedText = null;
            this.calendarDayTypeHoursAtWorkListView.ToolTipSynchronizationSuccessText = null;
            // 
            // calendarDayTypeOvertimeListView
            // 
            this.calendarDayTypeOvertimeListView.AddButtonCaption = "Dodaj";
            this.calendarDayTypeOvertimeListView.AddButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.calendarDayTypeOvertimeListView.Caption = null;
            this.controlIdExtender.SetControlId(this.calendarDayTypeOvertimeListView, null);
            this.calendarDayTypeOvertimeListView.DeleteButtonCaption = "Usuń";
            this.calendarDayTypeOvertimeListView.DeleteButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.calendarDayTypeOvertimeListView.EditButtonCaption = "Edytuj";
            this.calendarDayTypeOvertimeListView.EditButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.calendarDayTypeOvertimeListView.EventsHandler = null;
            this.calendarDayTypeOvertimeListView.GridColumnAttendanceTypeCaption = null;
            this.calendarDayTypeOvertimeListView.GridColumnDescriptionCaption = null;
            this.calendarDayTypeOvertimeListView.GridColumnFromCaption = null;
            this.calendarDayTypeOvertimeListView.GridColumnNameCaption = null;
            this.calendarDayTypeOvertimeListView.GridColumnOvertimeCountTypeCaption = null;
            this.calendarDayTypeOvertimeListView.GridColumnToCaption = null;
            this.calendarDayTypeOvertimeListView.HelpButtonCaption = "Pomoc";
            this.calendarDayTypeOvertimeListView.HelpButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.calendarDayTypeOvertimeListView.Identifier = null;
            this.calendarDayTypeOvertimeListView.Image = null;
            this.calendarDayTypeOvertimeListView.Location = new System.Drawing.Point(8, 411);
            this.calendarDayTypeOvertimeListView.Name = "calendarDayTypeOvertimeListView";
            this.calendarDayTypeOvertimeListView.NullValueText = null;
            this.calendarDayTypeOvertimeListView.ObjectCode = ((short)(0));
            this.calendarDayTypeOvertimeListView.Padding = new System.Windows.Forms.Padding(2);
            this.calendarDayTypeOvertimeListView.RefreshButtonCaption = "Odśwież";
            this.calendarDayTypeOvertimeListView.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.calendarDayTypeOvertimeListView.ReportButtonCaption = "Raport";
            this.calendarDayTypeOvertimeListView.ReportButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.calendarDayTypeOvertimeListView.SearchText = null;
            this.calendarDayTypeOvertimeListView.SelecedObjectName = null;
            this.calendarDayTypeOvertimeListView.SelectedObjectChildViewType = null;
            this.calendarDayTypeOvertimeListView.SelectedObjectId = 0;
            this.calendarDayTypeOvertimeListView.Size = new System.Drawing.Size(1264, 281);
            this.calendarDayTypeOvertimeListView.TabIndex = 11;
            this.calendarDayTypeOvertimeListView.ToolTipObjectDeletedText = null;
            this.calendarDayTypeOvertimeListView.ToolTipSynchronizationErrorText = null;
            this.calendarDayTypeOvertimeListView.ToolTipSynchronizationNotExecutedText = null;
            this.calendarDayTypeOvertimeListView.ToolTipSynchronizationSuccessText = null;
            // 
            // calendarDayTypeBreakListView
            // 
            this.calendarDayTypeBreakListView.AddButtonCaption = "Dodaj";
            this.calendarDayTypeBreakListView.AddButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.calendarDayTypeBreakListView.Caption = null;
            this.controlIdExtender.SetControlId(this.calendarDayTypeBreakListView, null);
            this.calendarDayTypeBreakListView.DeleteButtonCaption = "Usuń";
            this.calendarDayTypeBreakListView.DeleteButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.calendarDayTypeBreakListView.EditButtonCaption = "Edytuj";
            this.calendarDayTypeBreakListView.EditButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.calendarDayTypeBreakListView.EventsHandler = null;
            this.calendarDayTypeBreakListView.GridColumnAttendanceTypeCaption = null;
            this.calendarDayTypeBreakListView.GridColumnDescriptionCaption = null;
            this.calendarDayTypeBreakListView.GridColumnFromCaption = null;
            this.calendarDayTypeBreakListView.GridColumnNameCaption = null;
            this.calendarDayTypeBreakListView.GridColumnToCaption = null;
            this.calendarDayTypeBreakListView.HelpButtonCaption = "Pomoc";
            this.calendarDayTypeBreakListView.HelpButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.calendarDayTypeBreakListView.Identifier = null;
            this.calendarDayTypeBreakListView.Image = null;
            this.calendarDayTypeBreakListView.Location = new System.Drawing.Point(8, 411);
            this.calendarDayTypeBreakListView.Name = "calendarDayTypeBreakListView";
            this.calendarDayTypeBreakListView.ObjectCode = ((short)(0));
            this.calendarDayTypeBreakListView.Padding = new System.Windows.Forms.Padding(2);
            this.calendarDayTypeBreakListView.RefreshButtonCaption = "Odśwież";
            this.calendarDayTypeBreakListView.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.calendarDayTypeBreakListView.ReportButtonCaption = "Raport";
            this.calendarDayTypeBreakListView.ReportButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.calendarDayTypeBreakListView.SearchText = null;
            this.calendarDayTypeBreakListView.SelecedObjectName = null;
            this.calendarDayTypeBreakListView.SelectedObjectChildViewType = null;
            this.calendarDayTypeBreakListView.SelectedObjectId = 0;
            this.calendarDayTypeBreakListView.Size = new System.Drawing.Size(1264, 281);
            this.calendarDayTypeBreakListView.TabIndex = 10;
            this.calendarDayTypeBreakListView.ToolTipObjectDeletedText = null;
            this.calendarDayTypeBreakListView.ToolTipSynchronizationErrorText = null;
            this.calendarDayTypeBreakListView.ToolTipSynchronizationNotExecutedText = null;
            this.calendarDayTypeBreakListView.ToolTipSynchronizationSuccessText = null;
            // 
            // CalendarDayTypeDetailControl
            // 
            this.CalendarDayTypeDetailControl.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.CalendarDayTypeDetailControl.Caption = null;
            this.controlIdExtender.SetControlId(this.CalendarDayTypeDetailControl, null);
            this.CalendarDayTypeDetailControl.DeleteButtonCaption = "Usuń";
            this.CalendarDayTypeDetailControl.DeleteButtonGlyph = ((System.Drawing.Image)(resources.GetObject("CalendarDayTypeDetailControl.DeleteButtonGlyph")));
            this.CalendarDayTypeDetailControl.DeleteButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.CalendarDayTypeDetailControl.EditButtonCaption = "Edytuj";
            this.CalendarDayTypeDetailControl.EditButtonGlyph = ((System.Drawing.Image)(resources.GetObject("CalendarDayTypeDetailControl.EditButtonGlyph")));
            this.CalendarDayTypeDetailControl.EditButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.CalendarDayTypeDetailControl.EventsHandler = null;
            this.CalendarDayTypeDetailControl.HelpButtonCaption = "Pomoc";
            this.CalendarDayTypeDetailControl.HelpButtonGlyph = ((System.Drawing.Image)(resources.GetObject("CalendarDayTypeDetailControl.HelpButtonGlyph")));
            this.CalendarDayTypeDetailControl.Identifier = null;
            this.CalendarDayTypeDetailControl.Image = null;
            this.CalendarDayTypeDetailControl.Location = new System.Drawing.Point(8, 411);
            this.CalendarDayTypeDetailControl.Name = "CalendarDayTypeDetailControl";
            this.CalendarDayTypeDetailControl.Padding = new System.Windows.Forms.Padding(2);
            this.CalendarDayTypeDetailControl.PrintButtonCaption = "Raport";
            this.CalendarDayTypeDetailControl.PrintButtonGlyph = ((System.Drawing.Image)(resources.GetObject("CalendarDayTypeDetailControl.PrintButtonGlyph")));
            this.CalendarDayTypeDetailControl.PrintButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.CalendarDayTypeDetailControl.RefreshButtonCaption = "Odśwież";
            this.CalendarDayTypeDetailControl.RefreshButtonGlyph = ((System.Drawing.Image)(resources.GetObject("CalendarDayTypeDetailControl.RefreshButtonGlyph")));
            this.CalendarDayTypeDetailControl.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.CalendarDayTypeDetailControl.Size = new System.Drawing.Size(1264, 281);
            this.CalendarDayTypeDetailControl.TabIndex = 9;
            // 
            // CalendarDayTypeListControl
            // 
            this.CalendarDayTypeListControl.AddButtonCaption = "Dodaj";
            this.CalendarDayTypeListControl.AddButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.CalendarDayTypeListControl.Caption = null;
            this.controlIdExtender.SetControlId(this.CalendarDayTypeListControl, null);
            this.CalendarDayTypeListControl.DeleteButtonCaption = "Usuń";
            this.CalendarDayTypeListControl.DeleteButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.CalendarDayTypeListControl.EditButtonCaption = "Edytuj";
            this.CalendarDayTypeListControl.EditButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.CalendarDayTypeListControl.EventsHandler = null;
            this.CalendarDayTypeListControl.GridColumnCodeCaption = null;
            this.CalendarDayTypeListControl.GridColumnColorCaption = null;
            this.CalendarDayTypeListControl.GridColumnDayEndTimeCaption = null;
            this.CalendarDayTypeListControl.GridColumnDayStartTimeCaption = null;
            this.CalendarDayTypeListControl.GridColumnDescriptionCaption = "Opis";
            this.CalendarDayTypeListControl.GridColumnNameCaption = "Nazwa";
            this.CalendarDayTypeListControl.GridColumnOvertimeCalcTypeCaption = null;
            this.CalendarDayTypeListControl.GridColumnTypeCaption = null;
            this.CalendarDayTypeListControl.GridColumnWorkTimeTypeCaption = null;
            this.CalendarDayTypeListControl.HelpButtonCaption = "Pomoc";
            this.CalendarDayTypeListControl.HelpButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.CalendarDayTypeListControl.Identifier = null;
            this.CalendarDayTypeListControl.Image = null;
            this.CalendarDayTypeListControl.Location = new System.Drawing.Point(5, 24);
            this.CalendarDayTypeListControl.Name = "CalendarDayTypeListControl";
            this.CalendarDayTypeListControl.NullValueText = null;
            this.CalendarDayTypeListControl.ObjectCode = ((short)(0));
            this.CalendarDayTypeListControl.Padding = new System.Windows.Forms.Padding(2);
            this.CalendarDayTypeListControl.RefreshButtonCaption = "Odśwież";
            this.CalendarDayTypeListControl.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.CalendarDayTypeListControl.ReportButtonCaption = "Raport";
            this.CalendarDayTypeListControl.ReportButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.CalendarDayTypeListControl.SearchText = null;
            this.CalendarDayTypeListControl.SelecedObjectName = null;
            this.CalendarDayTypeListControl.SelectedObjectChildViewType = null;
            this.CalendarDayTypeListControl.SelectedObjectId = 0;
            this.CalendarDayTypeListControl.Size = new System.Drawing.Size(1270, 328);
            this.CalendarDayTypeListControl.TabIndex = 4;
            this.CalendarDayTypeListControl.ToolTipObjectDeletedText = null;
            this.CalendarDayTypeListControl.ToolTipSynchronizationErrorText = null;
            this.CalendarDayTypeListControl.ToolTipSynchronizationNotExecutedText = null;
            this.CalendarDayTypeListControl.ToolTipSynchronizationSuccessText = null;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "Root";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.groupDetails,
            this.groupList,
            this.splitterItem1});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(1280, 700);
            this.layoutControlGroup1.Text = "Root";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // groupDetails
            // 
            this.groupDetails.CustomizationFormText = "layoutControlGroup7";
            this.groupDetails.ExpandButtonLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.groupDetails.ExpandButtonVisible = true;
            this.groupDetails.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.tabbedControlGroup});
            this.groupDetails.Location = new System.Drawing.Point(0, 362);
            this.groupDetails.Name = "groupDetails";
            this.groupDetails.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.groupDetails.Size = new System.Drawing.Size(1280, 338);
            this.groupDetails.Text = "Group Details";
            // 
            // tabbedControlGroup
            // 
            this.tabbedControlGroup.CustomizationFormText = "tabbedControlGroup1";
            this.tabbedControlGroup.Location = new System.Drawing.Point(0, 0);
            this.tabbedControlGroup.Name = "tabbedControlGroup";
            this.tabbedControlGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.tabbedControlGroup.SelectedTabPage = this.tabDetails;
            this.tabbedControlGroup.SelectedTabPageIndex = 0;
            this.tabbedControlGroup.ShowTabHeader = DevExpress.Utils.DefaultBoolean.True;
            this.tabbedControlGroup.Size = new System.Drawing.Size(1274, 313);
            this.tabbedControlGroup.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.tabDetails,
            this.tabBreaks,
            this.tabOvertime,
            this.tabHoursAtWork});
            this.tabbedControlGroup.Text = "tabbedControlGroup";
            this.tabbedControlGroup.SelectedPageChanged += new DevExpress.XtraLayout.LayoutTabPageChangedEventHandler(this.TabbedControlGroupSelectedPageChanged);
            // 
            // tabDetails
            // 
            this.tabDetails.CustomizationFormText = "layoutControlGroup3";
            this.tabDetails.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2});
            this.tabDetails.Location = new System.Drawing.Point(0, 0);
            this.tabDetails.Name = "tabDetails";
            this.tabDetails.Size = new System.Drawing.Size(1268, 285);
            this.tabDetails.Text = "Details";
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.CalendarDayTypeDetailControl;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(1268, 285);
            this.layoutControlItem2.Text = "layoutControlItem2";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextToControlDistance = 0;
            this.layoutControlItem2.TextVisible = false;
            // 
            // tabBreaks
            // 
            this.tabBreaks.CustomizationFormText = "tabBreaks";
            this.tabBreaks.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem4});
            this.tabBreaks.Location = new System.Drawing.Point(0, 0);
            this.tabBreaks.Name = "tabBreaks";
            this.tabBreaks.Size = new System.Drawing.Size(1268, 285);
            this.tabBreaks.Text = "tabBreaks";
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.calendarDayTypeBreakListView;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(1268, 285);
            this.layoutControlItem4.Text = "layoutControlItem4";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextToControlDistance = 0;
            this.layoutControlItem4.TextVisible = false;
            // 
            // tabOvertime
            // 
            this.tabOvertime.CustomizationFormText = "tabOvertime";
            this.tabOvertime.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem5});
            this.tabOvertime.Location = new System.Drawing.Point(0, 0);
            this.tabOvertime.Name = "tabOvertime";
            this.tabOvertime.Size = new System.Drawing.Size(1268, 285);
            this.tabOvertime.Text = "tabOvertime";
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.calendarDayTypeOvertimeListView;
            this.layoutControlItem5.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(1268, 285);
            this.layoutControlItem5.Text = "layoutControlItem5";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextToControlDistance = 0;
            this.layoutControlItem5.TextVisible = false;
            // 
            // tabHoursAtWork
            // 
            this.tabHoursAtWork.CustomizationFormText = "tabHoursAtWork";
            this.tabHoursAtWork.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem6});
            this.tabHoursAtWork.Location = new System.Drawing.Point(0, 0);
            this.tabHoursAtWork.Name = "tabHoursAtWork";
            this.tabHoursAtWork.Size = new System.Drawing.Size(1268, 285);
            this.tabHoursAtWork.Text = "tabHoursAtWork";
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.calendarDayTypeHoursAtWorkListView;
            this.layoutControlItem6.CustomizationFormText = "layoutControlItem6";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(1268, 285);
            this.layoutControlItem6.Text = "layoutControlItem6";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextToControlDistance = 0;
            this.layoutControlItem6.TextVisible = false;
            // 
            // groupList
            // 
            this.groupList.CustomizationFormText = "Group List";
            this.groupList.ExpandButtonLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.groupList.ExpandButtonVisible = true;
            this.groupList.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.groupList.Location = new System.Drawing.Point(0, 0);
            this.groupList.Name = "groupList";
            this.groupList.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.groupList.Size = new System.Drawing.Size(1280, 357);
            this.groupList.Text = "Group List";
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.CalendarDayTypeListControl;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1274, 332);
            this.layoutControlItem1.Text = "layoutControlItem1";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextToControlDistance = 0;
            this.layoutControlItem1.TextVisible = false;
            // 
            // splitterItem1
            // 
            this.splitterItem1.AllowHotTrack = true;
            this.splitterItem1.CustomizationFormText = "splitterItem1";
            this.splitterItem1.Location = new System.Drawing.Point(0, 357);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.Size = new System.Drawing.Size(1280, 5);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(1264, 287);
            this.layoutControlItem3.Text = "layoutControlItem3";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextToControlDistance = 0;
            this.layoutControlItem3.TextVisible = false;
            // 
            // CalendarDayTypeMasterDetailsView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Controls.Add(this.layoutControl1);
            this.Name = "CalendarDayTypeMasterDetailsView";
            this.Size = new System.Drawing.Size(1280, 720);
            this.Controls.SetChildIndex(this.lblError, 0);
            this.Controls.SetChildIndex(this.layoutControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabBreaks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabOvertime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabHoursAtWork)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        /// <summary>
        /// Returned by ListView. It sits in groupList through layoutControlItem1.
        /// </summary>
        private CalendarDayTypeListView CalendarDayTypeListControl;
        private DevExpress.XtraLayout.LayoutControlGroup groupDetails;
        /// <summary>
        /// Its TabPages order (Details, Breaks, Overtime, HoursAtWork) fixes the case numbers in
        /// CurrentTabDetailsView.
        /// </summary>
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup;
        private DevExpress.XtraLayout.LayoutControlGroup tabDetails;
        /// <summary>
        /// Hidden or shown together with splitterItem1 by SetListVisible.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlGroup groupList;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        /// <summary>
        /// Returned by DetailsView, by tab index 0, and first in the GetChildView checks.
        /// </summary>
        private CalendarDayTypeDetailsView CalendarDayTypeDetailControl;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlGroup tabBreaks;
        private DevExpress.XtraLayout.LayoutControlGroup tabOvertime;
        private DevExpress.XtraLayout.LayoutControlGroup tabHoursAtWork;
        private CalendarDayTypeBreakListView calendarDayTypeBreakListView;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private CalendarDayTypeHoursAtWorkListView calendarDayTypeHoursAtWorkListView;
        private CalendarDayTypeOvertimeListView calendarDayTypeOvertimeListView;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        /// <summary>
        /// Created in InitializeComponent and disposed in Dispose only when disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


    }
    
}
