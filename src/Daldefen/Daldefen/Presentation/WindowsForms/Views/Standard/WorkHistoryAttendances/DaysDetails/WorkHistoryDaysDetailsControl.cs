/*
 * Shows a work history's day-detail rows in a DevExpress grid and turns toolbar, context-menu,
 * double-click and row-focus actions into plain events for whichever presenter subscribes.
 * FillControls binds the wrapper's DaysDetailsItems and can focus a date; the subscriber then
 * reads SelectedId and ProposedDateTime, both taken from the focused row. The caption setters from
 * the localization interface write straight into bar items and grid columns. The accept and reject
 * popup captions are only stored, and a right-click copies them in according to the kind of row
 * under the cursor. CustomDrawCell styles summary, warning, corrected, out-of-range and pending
 * rows each time a cell is painted.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Daldefen.Application.Services.CalculationEngine.Common;
using Dratara.Daldefen.Application.Services.CalculationEngine.Common.TaWorkResults;
using Dratara.Daldefen.Application.Views.StandardView.WorkHistoryAttendances.DaysDetails;
using Dratara.Daldefen.Presentation.WindowsForms.Properties;
using FontStyle = System.Drawing.FontStyle;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views.Standard.WorkHistoryAttendances.DaysDetails
{
	public partial class WorkHistoryDaysDetailsControl: DevExpress.XtraEditors.XtraUserControl, IWorkHistoryDaysDetailsControl
		, IWorkHistoryDaysDetailsControlLocalizableElements
	{
		/// <summary>
		/// Built once in the constructor from the group-row font, so CustomDrawCell can assign them
		/// without creating a Font for every painted cell.
		/// </summary>
		private readonly Font _fontBold;
		private readonly Font _fontItalic;
		private readonly Font _fontRegular;

		/// <summary>
		/// Each handler below forwards its sender and args to one of these events, and only when it
		/// has a subscriber; the designer points toolbar and popup items with the same action at
		/// one handler, so one subscription covers both.
		/// </summary>
		public event System.EventHandler OnAddEventLogEntry;
		public event System.EventHandler OnUpdateEventLogEntry;
		public event System.EventHandler OnAcceptEventLogEntry;
		public event System.EventHandler OnRejectEventLogEntry;
		public event System.EventHandler OnDeleteEventLogEntry;
		public event EventHandler OnSelectedEventLogEntryChanged;
		public event EventHandler OnTransformOvertime;
		public event EventHandler OnRestoreOvertime;
		public event EventHandler OnReportCommand;
		public event EventHandler OnReviseCurrentDefinitionCommand;
		public event EventHandler OnMakeSnapshotCommand;
		public event EventHandler OnShowSelectedDayCommand;
		/// <summary>
		/// These three are delegate fields, not events, so a subscriber assigns or combines them
		/// directly; their handlers check them for null in the same way.
		/// </summary>
		public EventHandler<ItemClickEventArgs> OnAddEmployeeAbsenceCommand;
		public EventHandler<ItemClickEventArgs> OnEditEmployeeAbsenceCommand;
		public EventHandler<ItemClickEventArgs> OnDeleteEmployeeAbsenceCommand;
		public event EventHandler OnShowHideEventsUnderDefinition;

		#region Constructor

		public WorkHistoryDaysDetailsControl()
		{
			// Must run first: it creates the bar items, columns and grid view that the following
			// lines change.
			InitializeComponent();

			// The absence add and remove items and the snapshot button stay wired to handlers but
			// are hidden from the bar and menu until some code sets their Visibility again.
			addEmployeeAbsenceBarButton.Visibility = BarItemVisibility.Never;
			removeAbsencePopupMenuItem.Visibility = BarItemVisibility.Never;

			barButtonItemMakeSnapshot.Visibility = BarItemVisibility.Never;

			//repozitor za ikonice errora
			gridView1
				.Columns["StatusImg"]
				.RepositoryItem(RepositoryItemHelper.CreatePictureEdit(PictureSizeMode.Clip));
			// Family and size follow the grid's group-row appearance; only the style differs
			// between the three fonts.
			_fontRegular = new Font(gridView1.Appearance.GroupRow.Font, FontStyle.Regular);
			_fontBold = new Font(gridView1.Appearance.GroupRow.Font, FontStyle.Bold);
			_fontItalic = new Font(gridView1.Appearance.GroupRow.Font, FontStyle.Italic);
		}

		#endregion Constructor

		#region IAttendanceEventsUserControl Members

		/// <summary>
		/// BeginUpdate and EndUpdate make the grid redraw once for the new source, and focusing
		/// happens afterwards because LocateByValue searches the rows that are already bound.
		/// </summary>
		public void FillControls(TaWorkHistoryWrapper workHistory, DateTime? focusRowDay)
		{
			gridControl1.BeginUpdate();
			gridControl1.DataSource = workHistory.DaysDetailsItems;
			gridControl1.EndUpdate();
			if(focusRowDay.HasValue)
				SetRowsToSelectedDate(focusRowDay.Value);
		}

		/// <summary>
		/// Fokusira red koji sadrzi dat. datum
		/// </summary>
		/// <param name="date">datum koji se trazi i kojeg fokusiramo</param>
		public void SetRowsToSelectedDate(DateTime date)
		{
			// DateTime.MinValue counts as "no date" and leaves the focus unchanged.
			if(!date.Equals(DateTime.MinValue))
			{
				// The time part is removed before the search, so 14:30 of a day finds a row whose
				// WorkDayDate is that day with no time part.
				var index = gridView1.LocateByValue("WorkDayDate", date.Date);

				// LocateByValue returns Int32.MinValue when no row matches, and then the current
				// focus is kept.
				if(index != Int32.MinValue)
					gridView1.FocusedRowHandle = index;
			}
		}

		#endregion

		#region IAttendanceEventsUserControlLocalizableElements Members

		#region buttons

		/// <summary>
		/// The caption setters are write-only and change the bar item at once, so a caption set
		/// before or after binding takes effect the same way.
		/// </summary>
		public string ButtonAddCaption
		{
			set { addEventBarButton.Caption = value; }
		}

		public string ButtonEditCaption
		{
			set { editEventBarButton.Caption = value; }
		}

		public string ButtonRemoveCaption
		{
			set { removeEventBarButton.Caption = value; }
		}

		public string ButtonAcceptCaption
		{
			set { acceptEventBarButton.Caption = value; }
		}

		public string ButtonRejectCaption
		{
			set { rejectBarButton.Caption = value; }
		}

		public string ButtonReportCaption
		{
			set { reportBarButtonItem.Caption = value; }
		}

		public string ButtonMakeSnapshotCaption
		{
			set { barButtonItemMakeSnapshot.Caption = value; }
		}

		public string ButtonItemShowHideEventsUnderDefinitionCaption 
		{ 
			set { barButtonItemShowHideEventsUnderDefinition.Caption = value; }
		}

		#endregion buttons

		#region columns

		/// <summary>
		/// Columns are found by FieldName, so if a designer FieldName changes, ColumnByFieldName
		/// returns null and the setter throws.
		/// </summary>
		public string GridColumnWorkDateStr
		{
			set { gridView1.Columns.ColumnByFieldName("WorkDateStr").Caption = value; }
		}

		public string GridColumnColorCode
		{
			set { gridView1.Columns.ColumnByFieldName("StatusImg").Caption = value; }
		}

		public string GridColumnTotalTime
		{
			set { gridView1.Columns.ColumnByFieldName("TotalTime").Caption = value; }
		}

		public string GridColumnCalculatedTime
		{
			set { gridView1.Columns.ColumnByFieldName("CalculatedTimeDisplay").Caption = value; }
		}

		public string GridColumnAttendanceTypeName
		{
			set { gridView1.Columns.ColumnByFieldName("AttTypeName").Caption = value; }
		}

		public string GridColumnEventName
		{
			set { gridView1.Columns.ColumnByFieldName("EventName").Caption = value; }
		}

		public string GridColumnAttendanceTerminalName
		{
			set { gridView1.Columns.ColumnByFieldName("AttTerminalName").Caption = value; }
		}

		public string GridColumnAddedFlag
		{
			set { gridView1.Columns.ColumnByFieldName("Added").Caption = value; }
		}

		public string GridColumnComment
		{
			set { gridView1.Columns.ColumnByFieldName("Comment").Caption = value; }
		}

		#endregion columns

		#region popupmenuitem

		public string PopupMenuItemButtonAddEventCaption
		{
			set { addEventPopupMenuItem.Caption = value; }
		}

		public string PopupMenuItemButtonEditEventCaption
		{
			set { editPopupMenuItem.Caption = value; }
		}

		public string PopupMenuItemButtonRemoveEventCaption
		{
			set { removePopupMenuItem.Caption = value; }
		}

		/// <summary>
		/// Stored rather than applied: AdjustViewAcceptAndRejectLocalize copies the event, absence
		/// or overtime caption pair into the shared accept and reject popup items on every
		/// right-click.
		/// </summary>
		public string PopupMenuItemButtonAcceptEventCaption { private get; set; }

		public string PopupMenuItemButtonRejectEventCaption { private get; set; }

		public string PopupMenuItemButtonAddAbsenceCaption
		{
			set { addEmployeeAbsenceBarButton.Caption = value; }
		}

		public string PopupMenuItemButtonEditAbsenceCaption
		{
			set { editAbsencePopupMenuItem.Caption = value; }
		}

		public string PopupMenuItemButtonDeleteAbsenceCaption
		{
			set { removeAbsencePopupMenuItem.Caption = value; }
		}

		public string PopupMenuItemButtonAcceptAbsenceCaption { private get; set; }

		public string PopupMenuItemButtonRejectAbsenceCaption { private get; set; }

		/// <summary>
		/// Unlike the other stored caption pairs, these two can also be read from outside.
		/// </summary>
		public string PopupMenuItemButtonAcceptOvertimeCaption { get; set; }
		public string PopupMenuItemButtonRejectOvertimeCaption { get; set; }

		public string PopupMenuItemButtonTransformOvertimeCaption
		{
			set { transformPopupMenuItem.Caption = value; }
		}

		public string PopupMenuItemButtonRestoreOvertimeCaption
		{
			set { restorePopupMenuItem.Caption = value; }
		}

		public string PopupMenuItemButtonReviseCurrentDefinitionCaption
		{
			set { reviseCurrentDefinitionPopupMenuItem.Caption = value; }
		}

		public string PopupMenuItemButtonShowSelectedDayCaption
		{
			set { showSelectedDayPopupMenuItem.Caption = value; }
		}

		#endregion popupmenuitem

		/// <summary>
		/// Get Id selected event
		/// </summary>
		public int SelectedId
		{
			// Returns -1 unless exactly one row is selected and the focused row has an EventId.
			get { return GetSelectedIdFromGrid(); }
		}

		public DateTime ProposedDateTime
		{
			get { return GetProposedDateTime(); }
		}

		#endregion

		#region GridView eventHandlers

		//Metoda koja boji sive sve one evente koji nisu vazeci i zatim boji u crveno sve one koji imaju gresku
		private void gridView1_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
		{
			// Only painting from a GridView is handled, and rows that are not TaDaysDetailsItem
			// keep the default look.
			if(!(sender is DevExpress.XtraGrid.Views.Grid.GridView view))
				return;

			TaDaysDetailsItem obj = view.GetRow(e.RowHandle) as TaDaysDetailsItem;
			if(obj == null)
				return;

			// Summary rows get a bold font in every column and an AliceBlue background, except on
			// the focused row, whose focus colour is left as it is.
			if(obj.IsSummary)
			{
				if (e.RowHandle != view.FocusedRowHandle)
				{
					e.Appearance.BackColor = Color.AliceBlue;
				}
				e.Appearance.Font = _fontBold;
			}
			// The designer makes the Comment column bold, so only summary rows keep a bold
			// comment.
			if(e.Column.FieldName == "Comment" && !(obj.IsSummary))
				e.Appearance.Font = _fontRegular;

			if(e.Column.FieldName == "AttTypeName")
			{
				if(obj.IsWarning)
					e.Appearance.ForeColor = Color.Red;
				// The bullet is added only when the text does not already contain one, so a
				// corrected row shows a single mark.
				if(obj.IsCorrected)
					e.DisplayText += e.DisplayText.Contains("•") ? "" : " •";
				if(obj.IsOutOfDefRange || obj.IsWaitingToAccept)
					e.Appearance.Font = _fontItalic;
			}

			//Boja sve one evente koji se nalaze van vazecih
			bool outOfDefRange = (Boolean)gridView1.GetRowCellValue(e.RowHandle, "IsOutOfDefRange");
			// Both flags come from the bound row through the grid and are unboxed to bool, so a
			// null value throws here. This step runs last, so silver replaces the red warning
			// colour.
			bool waitingToAccept = (Boolean)gridView1.GetRowCellValue(e.RowHandle, "IsWaitingToAccept");
			if(outOfDefRange || waitingToAccept)
				e.Appearance.ForeColor = Color.Silver;
		}

		#endregion GridView eventHandlers

		#region Button and MenuItem eventHandlers
		//add event button
		private void AddEventBarButtonClick(object sender, ItemClickEventArgs e)
		{
			// sender is the clicked bar item, either the toolbar button or its popup twin.
			if (OnAddEventLogEntry != null)
				OnAddEventLogEntry(sender, e);
		}

		//edit event button
		private void EditEventBarButtonClick(object sender, ItemClickEventArgs e)
		{
			if (OnUpdateEventLogEntry != null)
				OnUpdateEventLogEntry(sender, e);
		}

		private void AcceptEventBarButtonClick(object sender, ItemClickEventArgs e)
		{
			if(OnAcceptEventLogEntry != null)
				OnAcceptEventLogEntry(sender, e);
		}

		private void RejectEventBarButtonClick(object sender, ItemClickEventArgs e)
		{
			if(OnRejectEventLogEntry != null)
				OnRejectEventLogEntry(sender, e);
		}

		private void TransformEventBarButtonClick(object sender, ItemClickEventArgs e)
		{
			if(OnTransformOvertime != null)
				OnTransformOvertime(sender, e);
		}

		private void RestoreEventBarButtonClick(object sender, ItemClickEventArgs e)
		{
			if(OnRestoreOvertime != null)
				OnRestoreOvertime(sender, e);
		}

		/// <summary>
		/// Checks the single selected row handle but reads the item from the focused row. With no
		/// selection, several selected rows, or handle -1, the result is -1.
		/// </summary>
		private int GetSelectedIdFromGrid()
		{
			if(gridView1.SelectedRowsCount == 1)
			{
				var selRow = gridView1.GetSelectedRows()[0];
				if(selRow != -1)
				{
					TaDaysDetailsItem wrapper = (TaDaysDetailsItem) gridView1.GetFocusedRow();
					return wrapper?.EventId ?? -1;
				}
			}

			return -1;
		}

		/// <summary>
		/// With no focused row the previous value is returned again; before the first call that is
		/// the time the control was created.
		/// </summary>
		private DateTime GetProposedDateTime()
		{
			var wrapper = (TaDaysDetailsItem) gridView1.GetFocusedRow();

			if(wrapper != null)
			{
				//Ako je task predstavlja summary red znaci da se nista jos nije ni radilo za taj datum
				if(wrapper.IsSummary)
					_currentDateTime = wrapper.WorkDayDate; //Datum koji je selektiran
				else
				{
					// The conditional gives a zero span in both branches, so for a row whose
					// WorkDayDate is a day at midnight the result is 00:01 of that day; summary
					// rows get the bare date with no added minute.
					DateTime start = DateTime.Parse(wrapper.WorkDayDate.ToString()); //Datum koji je selektiran
					TimeSpan current = wrapper.WorkTimeStr != null ? new TimeSpan(0, 0, 0) : TimeSpan.Zero; //Trenutno vrijeme

					_currentDateTime = (start + current).AddMinutes(1); //DatumSelektiran + trenutno vrijeme + 1 minuta koja se inicijalno dodaje
				}
			}

			return _currentDateTime;
		}

		#endregion Button and MenuItem eventHandlers

		private void removeEventBarButton_ItemClick(object sender, ItemClickEventArgs e)
		{
			if (OnDeleteEventLogEntry != null)
				OnDeleteEventLogEntry(sender, e);
		}

		private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
		{
			if(OnSelectedEventLogEntryChanged != null)
				OnSelectedEventLogEntryChanged(sender, e);
		}

		private void gridView1_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Captions are adjusted before the menu opens so its text matches the clicked row, and
			// the menu opens at the screen cursor position.
			if(e.Button == MouseButtons.Right)
			{
				AdjustViewAcceptAndRejectLocalize(sender, e);
				Point p = new Point(Control.MousePosition.X, Control.MousePosition.Y);

				popupMenu1.ShowPopup(barManager1, p);
			}
		}

		private void AdjustViewAcceptAndRejectLocalize(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Uses the row under the mouse, not the focused row; outside any row GetRow yields
			// null and the captions from the previous right-click stay.
			DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
			DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hitInfo = view?.CalcHitInfo(new System.Drawing.Point(e.X, e.Y));

			if(hitInfo != null)
			{
				TaDaysDetailsItem obj = gridView1.GetRow(hitInfo.RowHandle) as TaDaysDetailsItem;

				if(obj == null)
					return;
				// The absence test comes first, so a row that matches both the absence and the
				// overtime tests gets the absence captions.
				if(obj.ObjectIsAbsenceDaily || obj.ObjectIsAbsenceHourly || obj.StatusCode == 31 || obj.StatusCode == 32)
				{
					acceptPopupMenuItem.Caption = PopupMenuItemButtonAcceptAbsenceCaption;
					rejectPopupMenuItem.Caption = PopupMenuItemButtonRejectAbsenceCaption;
				}
				else if(obj.ObjectIsOvertime || obj.StatusCode == 30)
				{
					acceptPopupMenuItem.Caption = PopupMenuItemButtonAcceptOvertimeCaption;
					rejectPopupMenuItem.Caption = PopupMenuItemButtonRejectOvertimeCaption;
				}
				else
				{
					acceptPopupMenuItem.Caption = PopupMenuItemButtonAcceptEventCaption;
					rejectPopupMenuItem.Caption = PopupMenuItemButtonRejectEventCaption;			
				}
			}
		}

		private void barButtonItem1_ItemClick(object sender, ItemClickEventArgs e)
		{
			if (OnReportCommand != null)
				OnReportCommand(sender, e);
		}

		private void reviseCurrentDefinitionPopupMenuItem_ItemClick(object sender, ItemClickEventArgs e)
		{
			if (OnReviseCurrentDefinitionCommand != null)
				OnReviseCurrentDefinitionCommand(sender, e);
		}

		private void showSelectedDayPopupMenuItem_ItemClick(object sender, ItemClickEventArgs e)
		{
			if (OnShowSelectedDayCommand != null)
				OnShowSelectedDayCommand(sender, e);
		}

		/// <summary>
		/// Revise is enabled only when the focused row is a summary row, so with nothing focused it
		/// is disabled.
		/// </summary>
		private void popupMenu1_BeforePopup(object sender, CancelEventArgs e)
		{
			var work = (TaDaysDetailsItem) gridView1.GetFocusedRow();

			bool revisingEnabled = work != null && work.IsSummary;

			reviseCurrentDefinitionPopupMenuItem.Enabled = revisingEnabled;
		}

		private void barButtonItemMakeSnapshot_ItemClick(object sender, ItemClickEventArgs e)
		{
			if (OnMakeSnapshotCommand != null)
				OnMakeSnapshotCommand(sender, e);
		}

		private void AddEmployeeAbsenceBarButtonClick(object sender, ItemClickEventArgs e)
		{
			if (OnAddEmployeeAbsenceCommand != null)
				OnAddEmployeeAbsenceCommand(sender, e);
		}

		/// <summary>
		/// A double-click on a summary row raises the same event as the revise menu item, but with
		/// the grid control as sender and plain EventArgs.
		/// </summary>
		private void gridControl1_DoubleClick(object sender, EventArgs e)
		{
			var work = (TaDaysDetailsItem) gridView1.GetFocusedRow();

			if(work != null && work.IsSummary)
			{
				if(OnReviseCurrentDefinitionCommand != null)
					OnReviseCurrentDefinitionCommand(sender, e);
			}
		}

		private void barButtonItemShowHideEventsUnderDefinition_ItemClick(object sender, ItemClickEventArgs e)
		{
			if(OnShowHideEventsUnderDefinition != null)
				OnShowHideEventsUnderDefinition(sender, e);
		}

		private void EditAbsence_ItemClick(object sender, ItemClickEventArgs e)
		{
			if(OnEditEmployeeAbsenceCommand != null)
				OnEditEmployeeAbsenceCommand(sender, e);
		}

		private void DeleteAbsence_ItemClick(object sender, ItemClickEventArgs e)
		{
			if(OnDeleteEmployeeAbsenceCommand != null)
				OnDeleteEmployeeAbsenceCommand(sender, e);
		}

		#region Ostalo
		/// <summary>
		/// Holds the last value GetProposedDateTime computed, which it returns again when no row is
		/// focused.
		/// </summary>
		private DateTime _currentDateTime = DateTime.Now;
		public bool ShowHideEventsUnderRangeDefinitionStatus = true;
		#endregion Ostalo

		#region IDisposable override

		/// <summary>
		/// components owns the bar manager, image collection and popup menu created with it, so
		/// disposing it releases them before the base control disposes its child controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#endregion IDisposable override
	}
}
