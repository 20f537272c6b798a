/*
 * Lays out an employee list above a splitter and a details group whose five tab pages hold the
 * employee details, card, absence-day, leave and calendar child views, and exposes these to the
 * base master-details logic. Selecting a tab raises OnCurrentDetailsTabChanged.
 * CurrentTabDetailsView maps the selected index to a child view, and GetChildView finds a child by
 * type. SetListVisible, SetTabAsActive and SetControlsVisibility work by position in TabPages, so
 * they rely on the page order fixed in InitializeComponent. The string setters push localized
 * captions into the groups and tabs, and the date setters feed the absence-day view.
 */
using System;
using System.ComponentModel;

using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;

using Dratara.Application.Commands;
using Dratara.Application.Services.LookAndFeel;
using Dratara.Application.Views.Core;
using Dratara.Daldefen.Application.Views.MainView;
using Dratara.Daldefen.Application.Views.StandardView;
using Dratara.Daldefen.Application.Views.TreeView;
using Dratara.Daldefen.Presentation.Utils;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Presentation.WindowsForms.Common;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views {

	/// <summary>
	/// View for employee master details.
	/// </summary>
	public class EmployeeMasterDetailsView : MasterDetailsView, IEmployeeMasterDetailsView {

		/// <summary>
		/// InitializeComponent creates every child view and layout item the other members use, so
		/// those fields are null until it has run.
		/// </summary>
		public EmployeeMasterDetailsView() {
			InitializeComponent();
		}

		/// <summary>
		/// Wired to SelectedPageChanged of tabbedControlGroup in InitializeComponent; the event
		/// arguments are ignored and only the base notification is raised.
		/// </summary>
		private void TabbedControlGroupSelectedPageChanged(object sender, LayoutTabPageChangedEventArgs e) {
			this.OnCurrentDetailsTabChanged();
		}

		/// <summary>
		/// Commands with code 1 or 2045 never reach the base class, so their state is left as it is
		/// on this view.
		/// </summary>
		public override void SetCommandState(ICommand command, Dratara.Application.Commands.CommandState commandState) {
			switch(command.CommandCode) {
				case 1:
				case 2045:
					break;
				default:
					base.SetCommandState(command, commandState);
					break;
			}
		}

		/// <summary>
		/// The instance returned here is the one placed in layoutControlGroup2, above the splitter.
		/// </summary>
		public override Dratara.Application.Views.StandardView.Core.IListView ListView {
			get {

				return EmployeeListControl;
			}
		}

		/// <summary>
		/// Always returns the control on tabDetails, whichever tab is selected;
		/// CurrentTabDetailsView is the member that follows the selection.
		/// </summary>
		public override Dratara.Application.Views.StandardView.Core.IDetailsView DetailsView {
			get {
				return EmployeeDetailControl;
			}
		}

		public override IView CurrentTabDetailsView{
			get{
				// Indices outside 0 to 3 throw, so a tab page added to or reordered in
				// tabbedControlGroup needs a matching case here.
				switch ((this.tabbedControlGroup as TabbedGroup).SelectedTabPageIndex)
				{
					case 0:
						return EmployeeDetailControl;
					case 1:
						return employeeAbsenceDayDetailsView;
					case 2:
						return employeeLeaveListView;
					case 3:
						return employeeCalendarDayDetailsView;
					default:
						throw new ApplicationException("Unexpected details view tab page index");
				}
			}
		}

		/// <summary>
		/// Tests run in a fixed order and the first child view that is an instance of viewType
		/// wins, so a base type or interface shared by several children returns the earliest one.
		/// Returns null when none match.
		/// </summary>
		public override IView GetChildView(Type viewType) {
			// A null viewType throws NullReferenceException on this first test. IsInstanceOfType
			// returns false for a null control, so a child that was never created is skipped
			// rather than matched.
			if(viewType.IsInstanceOfType(EmployeeDetailControl))
				return EmployeeDetailControl;
			else
			if (viewType.IsInstanceOfType(employeeCardListView))
				return employeeCardListView;
			else
			if (viewType.IsInstanceOfType(employeeAbsenceDayDetailsView))
				return employeeAbsenceDayDetailsView;
			else
			if (viewType.IsInstanceOfType(employeeLeaveListView))
				return employeeLeaveListView;
			else
			if (viewType.IsInstanceOfType(employeeCalendarDayDetailsView))
				return employeeCalendarDayDetailsView;
			else
				return null;
		}

		/// <summary>
		/// Hiding the list also hides the splitter and the border of the details group, leaving
		/// only the tabs.
		/// </summary>
		public override void SetListVisible(bool visible) {
			// Passing true sets Always rather than restoring any earlier visibility, so a group
			// hidden another way is shown again.
			layoutControlGroup2.Visibility= visible?LayoutVisibility.Always:LayoutVisibility.Never;
			layoutControlGroup7.GroupBordersVisible = visible;
			splitterItem1.Visibility = visible ? LayoutVisibility.Always : LayoutVisibility.Never;
			// Index 1 is the second page in TabPages, tabCards.
			if (!visible) {
				// A tab is selected only when hiding; showing the list again leaves the current
				// tab as it is.
				SetTabAsActive(1);
			}
		}

		/// <summary>
		/// Returns the live group, so a caller that changes its pages also changes what the
		/// index-based members of this class refer to.
		/// </summary>
		public override TabbedControlGroup GetTabbedControlGroup() {
			return this.tabbedControlGroup;
		}

		/// <summary>
		/// The explicit cast throws InvalidCastException if the base handler is set to an object
		/// that is not an IEmployeeMasterDetailsViewEvents; null passes through.
		/// </summary>
		public new IEmployeeMasterDetailsViewEvents EventsHandler {
			get {
				return (IEmployeeMasterDetailsViewEvents)base.EventsHandler;
			}
			set {
				base.EventsHandler = value;
			}
		}

		/// <summary>
		/// idTab is a zero-based position in TabPages, not an identifier.
		/// </summary>
		public void SetTabAsActive(int idTab) {
			(this.tabbedControlGroup as TabbedGroup).SelectedTabPageIndex = idTab;
		}

		/// <summary>
		/// Both bounds are assigned before SetDateTimeRange is raised, so the flag is never set
		/// while only one bound has changed.
		/// </summary>
		public void SetDateRange(DateTime from, DateTime to) {
			employeeAbsenceDayDetailsView.DateTimeRangeFrom = from;
			employeeAbsenceDayDetailsView.DateTimeRangeTo = to;
			employeeAbsenceDayDetailsView.SetDateTimeRange = true;
		}

		/// <summary>
		/// Unlike SetDateRange, this does not set SetDateTimeRange.
		/// </summary>
		public void SetDateToView(DateTime dateToView) {
			employeeAbsenceDayDetailsView.DateToView = dateToView;
		}

		/// <summary>
		/// Hides tabCards, the page at index 1; SetListVisible(false) still selects that index.
		/// </summary>
		public void SetControlsVisibility() {
			this.tabbedControlGroup.TabPages[1].Visibility = LayoutVisibility.Never;
		}

		/// <summary>
		/// Does nothing while no events handler is attached.
		/// </summary>
		public void OnTestCommand() {
			EventsHandler?.OnTestCommand();
		}

		public void OnRefreshView() {
			// Reads the typed EventsHandler, so a base handler of another type throws
			// InvalidCastException here before the null check is reached.
			EventsHandler?.OnRefreshCommand();
		}

		#region IEmployeeMasterDetailsViewLocalizableElements Members

		/// <summary>
		/// Replaces the "Group List" caption set in InitializeComponent.
		/// </summary>
		public string ListGroupHeaderText {
			set {
				this.layoutControlGroup2.Text = value;
			}
		}

		/// <summary>
		/// Unlike the tab setters, this leaves the group's CustomizationFormText at its designer
		/// value.
		/// </summary>
		public string DetailsGroupHeaderText {
			set {
				this.layoutControlGroup7.Text = value;
			}
		}

		/// <summary>
		/// CustomizationFormText gets the same value so the layout customization form shows the
		/// localized tab name.
		/// </summary>
		public string TabDetailsText {
			set {
				this.tabDetails.Text = this.tabDetails.CustomizationFormText = value;
			}
		}

		/// <summary>
		/// InitializeComponent gives tabCards, tabWorkHistory, tabLeaveEntilements and
		/// tabWorkCalendar no Text, so their headers come only from these setters.
		/// </summary>
		public string TabCardsText {
			set {
				this.tabCards.Text = this.tabCards.CustomizationFormText = value;
			}
		}

		public string TabWorkHistoryText {
			set {
				this.tabWorkHistory.Text = this.tabWorkHistory.CustomizationFormText = value;
			}
		}

		public string TabLeaveEntitlementsText {
			set {
				this.tabLeaveEntilements.Text = this.tabLeaveEntilements.CustomizationFormText = value;
			}
		}

		public string TabWorkCalendarText {
			set {
				this.tabWorkCalendar.Text = this.tabWorkCalendar.CustomizationFormText = value;
			}
		}

		#endregion //IEmployeeMasterDetailsViewLocalizableElements Members

		#region Component Designer generated code
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// components is assigned only in InitializeComponent, so the null check covers
			// disposal before that has run.
			if( disposing && (components != null) )
			{
				components.Dispose();
			}
			// The base call disposes the child controls, including layoutControl1 and the views it
			// holds.
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EmployeeMasterDetailsView));
			this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
			this.employeeAbsenceDayDetailsView = new EmployeeAbsenceDayDetailsView();
			this.employeeCalendarDayDetailsView = new EmployeeCalendarDayDetailsView();
			this.employeeLeaveListView = new EmployeeLeaveListView();
			this.employeeCardListView = new EmployeeCardListView();
			this.EmployeeDetailControl = new EmployeeDetailsView();
			this.EmployeeListControl = new EmployeeListView();
			this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlGroup7 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.tabbedControlGroup = new DevExpress.XtraLayout.TabbedControlGroup();
			this.tabDetails = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
			this.tabCards = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
			this.tabWorkHistory = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
			this.tabLeaveEntilements = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
			this.tabWorkCalendar = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
			this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
			this.layoutControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tabDetails)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tabCards)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tabWorkHistory)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tabLeaveEntilements)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tabWorkCalendar)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
			this.SuspendLayout();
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
			this.lblError.Size = new System.Drawing.Size(1280, 20);
			// 
			// controlIdExtender
			// 
			this.controlIdExtender.SetControlId(this.layoutControl1, null);
			this.layoutControl1.Controls.Add(this.employeeAbsenceDayDetailsView);
			this.layoutControl1.Controls.Add(this.employeeLeaveListView);
			this.layoutControl1.Controls.Add(this.employeeCardListView);
			this.layoutControl1.Controls.Add(this.employeeCalendarDayDetailsView);
			this.layoutControl1.Controls.Add(this.EmployeeDetailControl);
			this.layoutControl1.Controls.Add(this.EmployeeListControl);
			this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.layoutControl1.Location = new System.Drawing.Point(0, 20);
			this.layoutControl1.Name = "layoutControl1";
			this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(719, 223, 882, 614);
			this.layoutControl1.Root = this.layoutControlGroup1;
			this.layoutControl1.Size = new System.Drawing.Size(1280, 700);
			this.layoutControl1.TabIndex = 0;
			this.layoutControl1.Text = "layoutControl1";
			// 
			// employeeAbsenceDayDetailsView
			// 
			this.employeeAbsenceDayDetailsView.Caption = null;
			this.controlIdExtender.SetControlId(this.employeeAbsenceDayDetailsView, null);
			this.employeeAbsenceDayDetailsView.DateRangeSelectButtonCancelText = null;
			this.employeeAbsenceDayDetailsView.DateRangeSelectButtonOKText = null;
			this.employeeAbsenceDayDetailsView.DateRangeSelectLabelFrom = null;
			this.employeeAbsenceDayDetailsView.DateRangeSelectLabelTo = null;
			this.employeeAbsenceDayDetailsView.DateRangeSelectLabelYear = null;
			this.employeeAbsenceDayDetailsView.DateRangeSelectRadioButtonPeriodText = null;
			this.employeeAbsenceDayDetailsView.DateRangeSelectRadioButtonMonthText = null;
			this.employeeAbsenceDayDetailsView.DateRangeSelectTitle = null;
			this.employeeAbsenceDayDetailsView.DateTimeRangeFrom = new System.DateTime(((long)(0)));
			this.employeeAbsenceDayDetailsView.DateTimeRangeTo = new System.DateTime(((long)(0)));
			this.employeeAbsenceDayDetailsView.DeleteButtonCaption = "Usuń";
			this.employeeAbsenceDayDetailsView.DeleteButtonGlyph = ((System.Drawing.Image)(resources.GetObject("employeeAbsenceDayDetailsView.DeleteButtonGlyph")));
			this.employeeAbsenceDayDetailsView.DeleteButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
			this.employeeAbsenceDayDetailsView.EditButtonCaption = "Edytuj";
			this.employeeAbsenceDayDetailsView.EditButtonGlyph = ((System.Drawing.Image)(resources.GetObject("employeeAbsenceDayDetailsView.EditButtonGlyph")));
			this.employeeAbsenceDayDetailsView.EditButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
			this.employeeAbsenceDayDetailsView.EventsHandler = null;
			this.employeeAbsenceDayDetailsView.HelpButtonCaption = "Pomoc";
			this.employeeAbsenceDayDetailsView.HelpButtonGlyph = ((System.Drawing.Image)(resources.GetObject("employeeAbsenceDayDetailsView.HelpButtonGlyph")));
			this.employeeAbsenceDayDetailsView.Identifier = null;
			this.employeeAbsenceDayDetailsView.Image = null;
			this.employeeAbsenceDayDetailsView.LabelCalendar = null;
			this.employeeAbsenceDayDetailsView.LabelDateRange = null;
			this.employeeAbsenceDayDetailsView.Location = new System.Drawing.Point(8, 271);
			this.employeeAbsenceDayDetailsView.Margin = new System.Windows.Forms.Padding(0);
			this.employeeAbsenceDayDetailsView.Name = "employeeAbsenceDayDetailsView";
			this.employeeAbsenceDayDetailsView.Padding = new System.Windows.Forms.Padding(2);
			this.employeeAbsenceDayDetailsView.PrintButtonCaption = "Raport";
			this.employeeAbsenceDayDetailsView.PrintButtonGlyph = ((System.Drawing.Image)(resources.GetObject("employeeAbsenceDayDetailsView.PrintButtonGlyph")));
			this.employeeAbsenceDayDetailsView.PrintButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
			this.employeeAbsenceDayDetailsView.QuestionDateOutOfRangeMessage = null;
			this.employeeAbsenceDayDetailsView.RefreshButtonCaption = "Odśwież";
			this.employeeAbsenceDayDetailsView.RefreshButtonGlyph = ((System.Drawing.Image)(resources.GetObject("employeeAbsenceDayDetailsView.RefreshButtonGlyph")));
			this.employeeAbsenceDayDetailsView.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
			this.employeeAbsenceDayDetailsView.SetDateTimeRange = false;
			this.employeeAbsenceDayDetailsView.ShowEventsUnderRangeDefinition = true;
			this.employeeAbsenceDayDetailsView.Size = new System.Drawing.Size(1264, 421);
			this.employeeAbsenceDayDetailsView.TabIndex = 13;
			this.employeeAbsenceDayDetailsView.WarningDateOutOfRangeMessage = null;
			this.employeeAbsenceDayDetailsView.WorkPeriodTotalSumsColumnCaption = null;
			this.employeeAbsenceDayDetailsView.WorkPeriodTotalSumsColumnValue = null;
			// 
			// employeeCalendarDayDetailsView
			// 
			this.employeeCalendarDayDetailsView.Caption = null;
			this.controlIdExtender.SetControlId(this.employeeCalendarDayDetailsView, null);
			this.employeeCalendarDayDetailsView.DeleteButtonCaption = "Usuń";
			this.employeeCalendarDayDetailsView.DeleteButtonGlyph = ((System.Drawing.Image)(resources.GetObject("employeeCalendarDayDetailsView.DeleteButtonGlyph")));
			this.employeeCalendarDayDetailsView.DeleteButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
			this.employeeCalendarDayDetailsView.EditButtonCaption = "Edytuj";
			this.employeeCalendarDayDetailsView.EditButtonGlyph = ((System.Drawing.Image)(resources.GetObject("employeeCalendarDayDetailsView.EditButtonGlyph")));
			this.employeeCalendarDayDetailsView.EditButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
			this.employeeCalendarDayDetailsView.EventsHandler = null;
			this.employeeCalendarDayDetailsView.HelpButtonCaption = "Pomoc";
			this.employeeCalendarDayDetailsView.HelpButtonGlyph = ((System.Drawing.Image)(resources.GetObject("employeeCalendarDayDetailsView.HelpButtonGlyph")));
			this.employeeCalendarDayDetailsView.Identifier = null;
			this.employeeCalendarDayDetailsView.Image = null;
			this.employeeCalendarDayDetailsView.LabelCalendar = null;
			this.employeeCalendarDayDetailsView.Location = new System.Drawing.Point(8, 271);
			this.employeeCalendarDayDetailsView.Margin = new System.Windows.Forms.Padding(0);
			this.employeeCalendarDayDetailsView.Name = "employeeCalendarDayDetailsView";
			this.employeeCalendarDayDetailsView.Padding = new System.Windows.Forms.Padding(2);
			this.employeeCalendarDayDetailsView.PrintButtonCaption = "Raport";
			this.employeeCalendarDayDetailsView.PrintButtonGlyph = ((System.Drawing.Image)(resources.GetObject("employeeCalendarDayDetailsView.PrintButtonGlyph")));
			this.employeeCalendarDayDetailsView.PrintButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
			this.employeeCalendarDayDetailsView.RefreshButtonCaption = "Odśwież";
			this.employeeCalendarDayDetailsView.RefreshButtonGlyph = ((System.Drawing.Image)(resources.GetObject("employeeCalendarDayDetailsView.RefreshButtonGlyph")));
			this.employeeCalendarDayDetailsView.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
			this.employeeCalendarDayDetailsView.Size = new System.Drawing.Size(1264, 421);
			this.employeeCalendarDayDetailsView.TabIndex = 10;
			// 
			// employeeLeaveListView
			// 
			this.employeeLeaveListView.AddButtonCaption = "Dodaj";
			this.employeeLeaveListView.AddButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
			this.employeeLeaveListView.Caption = null;
			this.controlIdExtender.SetControlId(this.employeeLeaveListView, null);
			this.employeeLeaveListView.CustomizeColumnsText = null;
			this.employeeLeaveListView.DeleteButtonCaption = "Usuń";
			this.employeeLeaveListView.DeleteButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
			this.employeeLeaveListView.EditButtonCaption = "Edytuj";
			this.employeeLeaveListView.EditButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
			this.employeeLeaveListView.EventsHandler = null;
			this.employeeLeaveListView.GridColumnAbsenceTypeCodeCaption = null;
			this.employeeLeaveListView.GridColumnAbsenceTypeColorCaption = null;
			this.employeeLeaveListView.GridColumnAbsenceTypeNameCaption = null;
			this.employeeLeaveListView.GridColumnDaysLeavePerYearCaption = null;
			this.employeeLeaveListView.GridColumnDescriptionCaption = null;
			this.employeeLeaveListView.GridColumnIncludeIntoWorkingHoursCaption = null;
			this.employeeLeaveListView.GridColumnDaysFromPreviousYearsCaption = null;
			this.employeeLeaveListView.GridColumnNameCaption = null;
			this.employeeLeaveListView.GridColumnRemainingLeaveDaysCaption = null;
			this.employeeLeaveListView.GridColumnUsedLeaveDaysCaption = null;
			this.employeeLeaveListView.HelpButtonCaption = "Pomoc";
			this.employeeLeaveListView.HelpButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
			this.employeeLeaveListView.Identifier = null;
			this.employeeLeaveListView.Image = null;
			this.employeeLeaveListView.Location = new System.Drawing.Point(8, 271);
			this.employeeLeaveListView.Name = "employeeLeaveListView";
			this.employeeLeaveListView.ObjectCode = ((short)(0));
			this.employeeLeaveListView.Padding = new System.Windows.Forms.Padding(2);
			this.employeeLeaveListView.RefreshButtonCaption = "Odśwież";
			this.employeeLeaveListView.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
			this.employeeLeaveListView.ReportButtonCaption = "Raport";
			this.employeeLeaveListView.ReportButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
			this.employeeLeaveListView.SearchText = null;
			this.employeeLeaveListView.SelecedObjectName = null;
			this.employeeLeaveListView.SelectAllButtonCaption = "Zaznacz wszystko";
			this.employeeLeaveListView.SelectAllButtonEnabled = true;
			this.employeeLeaveListView.SelectAllButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
			this.employeeLeaveListView.SelectedObjectChildViewType = null;
			this.employeeLeaveListView.SelectedObjectId = 0;
			this.employeeLeaveListView.ShowLeaveHistoricalDetailsButtonCaption = "Pokaż historię limitów";
			this.employeeLeaveListView.Size = new System.Drawing.Size(1264, 421);
			this.employeeLeaveListView.TabIndex = 12;
			this.employeeLeaveListView.ToolbarItemYearText = null;
			this.employeeLeaveListView.ToolTipObjectDeletedText = null;
			this.employeeLeaveListView.ToolTipSynchronizationErrorText = null;
			this.employeeLeaveListView.ToolTipSynchronizationNotExecutedText = null;
			this.employeeLeaveListView.ToolTipSynchronizationSuccessText = null;
			// 
			// employeeCardListView
			// 
			this.employeeCardListView.AddButtonCaption = "Dodaj";
			this.employeeCardListView.AddButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
			this.employeeCardListView.ButtonAddPinViewToolbarItem = "";
			this.employeeCardListView.CanAdd = false;
			this.employeeCardListView.Caption = null;
			this.controlIdExtender.SetControlId(this.employeeCardListView, null);
			this.employeeCardListView.CustomizeColumnsText = null;
			this.employeeCardListView.DeleteButtonCaption = "Usuń";
			this.employeeCardListView.DeleteButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
			this.employeeCardListView.EditButtonCaption = "Edytuj";
			this.employeeCardListView.EditButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
			this.employeeCardListView.EventsHandler = null;
			this.employeeCardListView.GridColumnCardPinNumberCaption = null;
			this.employeeCardListView.GridColumnDescriptionCaption = null;
			this.employeeCardListView.GridColumnFactorTypeCaption = null;
			this.employeeCardListView.GridColumnGroupNullText = null;
			this.employeeCardListView.GridColumnNameCaption = null;
			this.employeeCardListView.HelpButtonCaption = "Pomoc";
			this.employeeCardListView.HelpButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
			this.employeeCardListView.Identifier = null;
			this.employeeCardListView.Image = null;
			this.employeeCardListView.Location = new System.Drawing.Point(8, 271);
			this.employeeCardListView.MasterEmployeeId = 0;
			this.employeeCardListView.Name = "employeeCardListView";
			this.employeeCardListView.ObjectCode = ((short)(0));
			this.employeeCardListView.Padding = new System.Windows.Forms.Padding(2);
			this.employeeCardListView.RefreshButtonCaption = "Odśwież";
			this.employeeCardListView.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
			this.employeeCardListView.ReportButtonCaption = "Raport";
			this.employeeCardListView.ReportButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
			this.employeeCardListView.SearchText = null;
			this.employeeCardListView.SelecedObjectName = null;
			this.employeeCardListView.SelectAllButtonCaption = "Zaznacz wszystko";
			this.employeeCardListView.SelectAllButtonEnabled = true;
			this.employeeCardListView.SelectAllButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
			this.employeeCardListView.SelectedObjectChildViewType = null;
			this.employeeCardListView.SelectedObjectId = 0;
			this.employeeCardListView.Size = new System.Drawing.Size(1264, 421);
			this.employeeCardListView.TabIndex = 11;
			this.employeeCardListView.ToolTipObjectDeletedText = null;
			this.employeeCardListView.ToolTipSynchronizationErrorText = null;
			this.employeeCardListView.ToolTipSynchronizationNotExecutedText = null;
			this.employeeCardListView.ToolTipSynchronizationSuccessText = null;
			// 
			// EmployeeDetailControl
			// 
			this.EmployeeDetailControl.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.EmployeeDetailControl.Caption = null;
			this.controlIdExtender.SetControlId(this.EmployeeDetailControl, null);
			this.EmployeeDetailControl.DeleteButtonCaption = "Usuń";
			this.EmployeeDetailControl.DeleteButtonGlyph = ((System.Drawing.Image)(resources.GetObject("EmployeeDetailControl.DeleteButtonGlyph")));
			this.EmployeeDetailControl.DeleteButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
			this.EmployeeDetailControl.EditButtonCaption = "Edytuj";
			this.EmployeeDetailControl.EditButtonGlyph = ((System.Drawing.Image)(resources.GetObject("EmployeeDetailControl.EditButtonGlyph")));
			this.EmployeeDetailControl.EditButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
			this.EmployeeDetailControl.EventsHandler = null;
			this.EmployeeDetailControl.HelpButtonCaption = "Pomoc";
			this.EmployeeDetailControl.HelpButtonGlyph = ((System.Drawing.Image)(resources.GetObject("EmployeeDetailControl.HelpButtonGlyph")));
			this.EmployeeDetailControl.Identifier = null;
			this.EmployeeDetailControl.Image = null;
			this.EmployeeDetailControl.Location = new System.Drawing.Point(8, 271);
			this.EmployeeDetailControl.Margin = new System.Windows.Forms.Padding(0);
			this.EmployeeDetailControl.Name = "EmployeeDetailControl";
			this.EmployeeDetailControl.Padding = new System.Windows.Forms.Padding(2);
			this.EmployeeDetailControl.PrintButtonCaption = "Raport";
			this.EmployeeDetailControl.PrintButtonGlyph = ((System.Drawing.Image)(resources.GetObject("EmployeeDetailControl.PrintButtonGlyph")));
			this.EmployeeDetailControl.PrintButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
			this.EmployeeDetailControl.RefreshButtonCaption = "Odśwież";
			this.EmployeeDetailControl.RefreshButtonGlyph = ((System.Drawing.Image)(resources.GetObject("EmployeeDetailControl.RefreshButtonGlyph")));
			this.EmployeeDetailControl.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
			this.EmployeeDetailControl.Size = new System.Drawing.Size(1264, 421);
			this.EmployeeDetailControl.TabIndex = 9;
			// 
			// EmployeeListControl
			// 
			this.EmployeeListControl.AddButtonCaption = "Dodaj";
			this.EmployeeListControl.AddButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
			this.EmployeeListControl.Caption = null;
			this.controlIdExtender.SetControlId(this.EmployeeListControl, null);
			this.EmployeeListControl.CustomizeColumnsText = null;
			this.EmployeeListControl.DeleteButtonCaption = "Usuń";
			this.EmployeeListControl.DeleteButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
			this.EmployeeListControl.EditButtonCaption = "Edytuj";
			this.EmployeeListControl.EditButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
			this.EmployeeListControl.EventsHandler = null;
			this.EmployeeListControl.GridColumnCalendarNameCaption = null;
			this.EmployeeListControl.GridColumnCalendarYearCaption = null;
			this.EmployeeListControl.GridColumnDescriptionCaption = null;
			this.EmployeeListControl.GridColumnEmailCaption = null;
			this.EmployeeListControl.GridColumnEmploymentDateCaption = null;
			this.EmployeeListControl.GridColumnFirstNameCaption = null;
			this.EmployeeListControl.GridColumnGroupCaption = null;
			this.EmployeeListControl.GridColumnGroupNullText = null;
			this.EmployeeListControl.GridColumnGroupRepositoryColumnNameCaption = null;
			this.EmployeeListControl.GridColumnLastNameCaption = null;
			this.EmployeeListControl.GridColumnNameCaption = null;
			this.EmployeeListControl.GridColumnDaldefenIDCaption = null;
			this.EmployeeListControl.GridColumnReleaseDateCaption = null;
			this.EmployeeListControl.HelpButtonCaption = "Pomoc";
			this.EmployeeListControl.HelpButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
			this.EmployeeListControl.Identifier = null;
			this.EmployeeListControl.Image = null;
			this.EmployeeListControl.Location = new System.Drawing.Point(5, 26);
			this.EmployeeListControl.Name = "EmployeeListControl";
			this.EmployeeListControl.ObjectCode = ((short)(0));
			this.EmployeeListControl.Padding = new System.Windows.Forms.Padding(2);
			this.EmployeeListControl.RefreshButtonCaption = "Odśwież";
			this.EmployeeListControl.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
			this.EmployeeListControl.ReportButtonCaption = "Raport";
			this.EmployeeListControl.ReportButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
			this.EmployeeListControl.SearchText = null;
			this.EmployeeListControl.SelecedObjectName = null;
			this.EmployeeListControl.SelectAllButtonCaption = "Zaznacz wszystko";
			this.EmployeeListControl.SelectAllButtonEnabled = true;
			this.EmployeeListControl.SelectAllButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
			this.EmployeeListControl.SelectedObjectChildViewType = null;
			this.EmployeeListControl.SelectedObjectId = 0;
			this.EmployeeListControl.Size = new System.Drawing.Size(1270, 178);
			this.EmployeeListControl.TabIndex = 4;
			this.EmployeeListControl.ToolTipObjectDeletedText = null;
			this.EmployeeListControl.ToolTipSynchronizationErrorText = null;
			this.EmployeeListControl.ToolTipSynchronizationNotExecutedText = null;
			this.EmployeeListControl.ToolTipSynchronizationSuccessText = null;
			this.EmployeeListControl.WorkMode = Dratara.Daldefen.Domain.Enumerations.WorkMode.DaldefenMasterWorkModeTypes.Management;
			// 
			// layoutControlGroup1
			// 
			this.layoutControlGroup1.CustomizationFormText = "Root";
			this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.layoutControlGroup1.GroupBordersVisible = false;
			this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup7,
            this.layoutControlGroup2,
            this.splitterItem1});
			this.layoutControlGroup1.Name = "Root";
			this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			this.layoutControlGroup1.Size = new System.Drawing.Size(1280, 700);
			this.layoutControlGroup1.TextVisible = false;
			// 
			// layoutControlGroup7
			// 
			this.layoutControlGroup7.CustomizationFormText = "Employee Details";
			this.layoutControlGroup7.ExpandButtonVisible = true;
			this.layoutControlGroup7.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
			this.layoutControlGroup7.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.tabbedControlGroup});
			this.layoutControlGroup7.Location = new System.Drawing.Point(0, 219);
			this.layoutControlGroup7.Name = "layoutControlGroup7";
			this.layoutControlGroup7.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			this.layoutControlGroup7.Size = new System.Drawing.Size(1280, 481);
			this.layoutControlGroup7.Text = "Employee Details";
			// 
			// tabbedControlGroup
			// 
			this.tabbedControlGroup.CustomizationFormText = "tabbedControlGroup1";
			this.tabbedControlGroup.Location = new System.Drawing.Point(0, 0);
			this.tabbedControlGroup.Name = "tabbedControlGroup";
			this.tabbedControlGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			this.tabbedControlGroup.SelectedTabPage = this.tabDetails;
			this.tabbedControlGroup.ShowTabHeader = DevExpress.Utils.DefaultBoolean.True;
			this.tabbedControlGroup.Size = new System.Drawing.Size(1274, 454);
			this.tabbedControlGroup.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.tabDetails,
            this.tabCards,
            this.tabWorkHistory,
            this.tabLeaveEntilements,
            this.tabWorkCalendar});
			this.tabbedControlGroup.SelectedPageChanged += new DevExpress.XtraLayout.LayoutTabPageChangedEventHandler(this.TabbedControlGroupSelectedPageChanged);
			// 
			// tabDetails
			// 
			this.tabDetails.CustomizationFormText = "layoutControlGroup3";
			this.tabDetails.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2});
			this.tabDetails.Location = new System.Drawing.Point(0, 0);
			this.tabDetails.Name = "tabDetails";
			this.tabDetails.Size = new System.Drawing.Size(1268, 425);
			this.tabDetails.Text = "Details";
			// 
			// layoutControlItem2
			// 
			this.layoutControlItem2.Control = this.EmployeeDetailControl;
			this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
			this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem2.Name = "layoutControlItem2";
			this.layoutControlItem2.Size = new System.Drawing.Size(1268, 425);
			this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem2.TextVisible = false;
			// 
			// tabCards
			// 
			this.tabCards.CustomizationFormText = "tabCards";
			this.tabCards.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem4});
			this.tabCards.Location = new System.Drawing.Point(0, 0);
			this.tabCards.Name = "tabCards";
			this.tabCards.Size = new System.Drawing.Size(1268, 425);
			// 
			// layoutControlItem4
			// 
			this.layoutControlItem4.Control = this.employeeCardListView;
			this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
			this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem4.Name = "layoutControlItem4";
			this.layoutControlItem4.Size = new System.Drawing.Size(1268, 425);
			this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem4.TextVisible = false;
			// 
			// tabWorkHistory
			// 
			this.tabWorkHistory.CustomizationFormText = "tabWorkHistory";
			this.tabWorkHistory.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem6});
			this.tabWorkHistory.Location = new System.Drawing.Point(0, 0);
			this.tabWorkHistory.Name = "tabWorkHistory";
			this.tabWorkHistory.Size = new System.Drawing.Size(1268, 425);
			// 
			// layoutControlItem6
			// 
			this.layoutControlItem6.Control = this.employeeAbsenceDayDetailsView;
			this.layoutControlItem6.CustomizationFormText = "layoutControlItem6";
			this.layoutControlItem6.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem6.MinSize = new System.Drawing.Size(173, 150);
			this.layoutControlItem6.Name = "layoutControlItem6";
			this.layoutControlItem6.Size = new System.Drawing.Size(1268, 425);
			this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem6.TextVisible = false;
			// 
			// tabLeaveEntilements
			// 
			this.tabLeaveEntilements.CustomizationFormText = "tabLeaveEntilements";
			this.tabLeaveEntilements.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem5});
			this.tabLeaveEntilements.Location = new System.Drawing.Point(0, 0);
			this.tabLeaveEntilements.Name = "tabLeaveEntilements";
			this.tabLeaveEntilements.Size = new System.Drawing.Size(1268, 425);
			// 
			// layoutControlItem5
			// 
			this.layoutControlItem5.Control = this.employeeLeaveListView;
			this.layoutControlItem5.CustomizationFormText = "layoutControlItem5";
			this.layoutControlItem5.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem5.Name = "layoutControlItem5";
			this.layoutControlItem5.Size = new System.Drawing.Size(1268, 425);
			this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem5.TextVisible = false;
			// 
			// tabWorkCalendar
			// 
			this.tabWorkCalendar.CustomizationFormText = "tabWorkCalendar";
			this.tabWorkCalendar.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3});
			this.tabWorkCalendar.Location = new System.Drawing.Point(0, 0);
			this.tabWorkCalendar.Name = "tabWorkCalendar";
			this.tabWorkCalendar.Size = new System.Drawing.Size(1268, 425);
			// 
			// layoutControlItem3
			// 
			this.layoutControlItem3.Control = this.employeeCalendarDayDetailsView;
			this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
			this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem3.MinSize = new System.Drawing.Size(223, 86);
			this.layoutControlItem3.Name = "layoutControlItem3";
			this.layoutControlItem3.Size = new System.Drawing.Size(1268, 425);
			this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem3.TextVisible = false;
			// 
			// layoutControlGroup2
			// 
			this.layoutControlGroup2.CustomizationFormText = "Group List";
			this.layoutControlGroup2.ExpandButtonVisible = true;
			this.layoutControlGroup2.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
			this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
			this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
			this.layoutControlGroup2.Name = "layoutControlGroup2";
			this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			this.layoutControlGroup2.Size = new System.Drawing.Size(1280, 209);
			this.layoutControlGroup2.Text = "Group List";
			// 
			// layoutControlItem1
			// 
			this.layoutControlItem1.Control = this.EmployeeListControl;
			this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
			this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem1.Name = "layoutControlItem1";
			this.layoutControlItem1.Size = new System.Drawing.Size(1274, 182);
			this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem1.TextVisible = false;
			// 
			// splitterItem1
			// 
			this.splitterItem1.AllowHotTrack = true;
			this.splitterItem1.CustomizationFormText = "splitterItem1";
			this.splitterItem1.Location = new System.Drawing.Point(0, 209);
			this.splitterItem1.Name = "splitterItem1";
			this.splitterItem1.Size = new System.Drawing.Size(1280, 10);
			// 
			// EmployeeMasterDetailsView
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.controlIdExtender.SetControlId(this, null);
			this.Controls.Add(this.layoutControl1);
			this.Name = "EmployeeMasterDetailsView";
			this.Size = new System.Drawing.Size(1280, 720);
			this.Controls.SetChildIndex(this.lblError, 0);
			this.Controls.SetChildIndex(this.layoutControl1, 0);
			((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
			this.layoutControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tabDetails)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tabCards)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tabWorkHistory)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tabLeaveEntilements)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tabWorkCalendar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion
		#endregion
		/// <summary>
		/// Holds all six child views; each one is placed through a LayoutControlItem under the root
		/// group layoutControlGroup1.
		/// </summary>
		private LayoutControl layoutControl1;
		private LayoutControlGroup layoutControlGroup1;

		/// <summary>
		/// Returned by ListView; InitializeComponent sets its WorkMode to Management.
		/// </summary>
		private EmployeeListView EmployeeListControl;

		/// <summary>
		/// Details group around the tabs; SetListVisible toggles its border and
		/// DetailsGroupHeaderText sets its caption.
		/// </summary>
		private LayoutControlGroup layoutControlGroup7;
		/// <summary>
		/// Pages in order Details, Cards, WorkHistory, LeaveEntilements, WorkCalendar; the members
		/// that take or read an index depend on this order.
		/// </summary>
		private TabbedControlGroup tabbedControlGroup;
		private LayoutControlGroup tabDetails;
		/// <summary>
		/// List group; SetListVisible hides it and ListGroupHeaderText sets its caption.
		/// </summary>
		private LayoutControlGroup layoutControlGroup2;
		private LayoutControlItem layoutControlItem1;
		/// <summary>
		/// Sits between the list and details groups and is hidden together with the list.
		/// </summary>
		private SplitterItem splitterItem1;
		private EmployeeDetailsView EmployeeDetailControl;
		private LayoutControlItem layoutControlItem2;

		private LayoutControlGroup tabCards;
		private LayoutControlGroup tabWorkHistory;
		private LayoutControlGroup tabLeaveEntilements;
		private LayoutControlGroup tabWorkCalendar;
		private EmployeeCalendarDayDetailsView employeeCalendarDayDetailsView;
		private LayoutControlItem layoutControlItem3;
		
		private EmployeeLeaveListView employeeLeaveListView;
		private EmployeeCardListView employeeCardListView;
		private LayoutControlItem layoutControlItem4;
		private LayoutControlItem layoutControlItem5;
		/// <summary>
		/// The only child view that receives dates from this class, through SetDateRange and
		/// SetDateToView.
		/// </summary>
		private EmployeeAbsenceDayDetailsView employeeAbsenceDayDetailsView;
		private LayoutControlItem layoutControlItem6;

	}
}
