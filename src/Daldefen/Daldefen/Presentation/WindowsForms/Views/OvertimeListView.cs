/*
 * Shows employee overtime records in a DevExpress grid with a check column, and turns toolbar and
 * popup clicks into accept, reject, transform, restore, check-all, date-range and checked-row
 * notifications to the EventsHandler. The constructor builds the grid editor, the toolbar and
 * popup items and the grid event hooks before any data arrives. FillControls wraps the incoming
 * records in a CheckableEmployeeOvertimeCollection, and that collection is then shared by the
 * checking logic, the command-state logic and the row update methods. A row can be checked only if
 * its status is Accepted, PartialAccepted or Rejected and it is not incompatible. Incompatible
 * rows are drawn struck out and disable the command buttons. The chosen month and date range are
 * kept in fields, so later picks reuse the same year.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Daldefen.Application.Services.CalculationEngine.Common;
using Dratara.Daldefen.Application.Views.StandardView;
using Dratara.Daldefen.Domain;
using Dratara.Daldefen.Domain.Colors;
using Dratara.Daldefen.Domain.Collections;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Daldefen.Domain.Enumerations;
using Dratara.Daldefen.Presentation.WindowsForms.Properties;
using Dratara.Daldefen.Presentation.WindowsForms.Views.Standard.Employee;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
	public class OvertimeListView : Dratara.Presentation.WindowsForms.StandardView.Core.ListView, IOvertimeListView
	{
		public OvertimeListView()
		{
			// InitializeComponent runs first because it finishes setting up the inherited toolbar
			// and popup menu. The Initialize steps after it add items to those controls, and event
			// hooks go last once the disabled editor they swap in already exists.
			InitializeComponent();
			InitializeSelectedDisabledRepositoryItem();
			InitializeToolbarItems();
			InitializePopupMenuItems();
			InitializeEventHandlers();
		}

		#region Init controls

		private void InitializeSelectedDisabledRepositoryItem()
		{
			// Read-only, disabled check editor. GridViewSource_CustomRowCellEdit puts it in the
			// Selected cell of rows that may not be checked, so those rows show a greyed box
			// instead of an editable one.
			_selectedDisabledRepositoryItem = new RepositoryItemCheckEdit
			{
				Enabled = false,
				ReadOnly = true
			};
		}

		private void InitializeToolbarItems()
		{
			_toolbarItemCheckUncheckAll = ListControlToolbar.AddBarButton("toolbarItemCheckUncheckAll", "",
				4, Resources.edit_16x16, true);
			_toolbarItemCheckUncheckAll.ItemClick += ToolbarItemCheckUncheckAllItemClick;

			_toolbarItemAccept = ListControlToolbar.AddBarButton("toolbarItemAccept", "",
			                                                     2, Resources.edit_16x16, false);
			_toolbarItemAccept.ItemClick += ToolbarItemAcceptItemClick;

			_toolbarItemReject = ListControlToolbar.AddBarButton("toolbarItemReject", "",
				3, Resources.edit_16x16, false);
			_toolbarItemReject.ItemClick += ToolbarItemRejectItemClick;

			_toolbarItemTransform = ListControlToolbar.AddBarButton("toolbarItemTransform", "",
				4, Resources.V371_16x16, false);
			_toolbarItemTransform.ItemClick += ToolbarItemTransformItemClick;

			_toolbarItemRestoreToAccept = ListControlToolbar.AddBarButton("toolbarItemRestoreToAccept", "",
				5, Resources.edit_undel_16x16, false);
			_toolbarItemRestoreToAccept.ItemClick += ToolbarItemRestoreToAcceptItemClick;

			// The sub item must exist before AddDateRangeMonthButtons and AddCustomDateRangeButton
			// run, because both create their buttons through its Manager.
			_toolbarDateRangeFilterSubItem = ListControlToolbar.AddBarSubItem("", "",
				2, Resources.Filter2HS, true);

			AddDateRangeMonthButtons();
			AddCustomDateRangeButton();
		}

		private void AddDateRangeMonthButtons()
		{
			for (var month = 1; month <= 12; month++)
			{
				var monthName = CalendarHelper.GetMonthName(month);
				// Tag holds the month number from 1 to 12. MonthButtonItemClick reads it back to
				// know which month was picked.
				var toolbarItem = new BarButtonItem(_toolbarDateRangeFilterSubItem.Manager, monthName) { Tag = month };

				var monthItem = toolbarItem;
				monthItem.ItemClick += MonthButtonItemClick;
				_toolbarDateRangeFilterSubItem.AddItem(monthItem);
			}
		}

		private void MonthButtonItemClick(object sender, ItemClickEventArgs e)
		{
			if (!(e.Item is BarButtonItem item))
				return;

			// Tag is parsed through its string form. A value that cannot be parsed falls back to
			// month 1.
			var month = ConversionHelper.ToIntValue(item.Tag.ToString(), 1);
			_lastSelectedMonth = month;
			// The new range keeps the year of the previous range, so choosing a month only moves
			// within that year.
			_lastSelectedDateRange = GetLastSelectedDateRange(month);
			OnChangeDateRangeCommand();
		}

		private EmployeeWorkHistoryDateRange GetLastSelectedDateRange(int month)
		{
			// If there is no range yet, or its Year is 0, the current year is used. For month 2 of
			// a leap year, DaysInMonth returns 29, so the range runs from the 1st to the 29th.
			var year = _lastSelectedDateRange == null || _lastSelectedDateRange.Year == 0 ? DateTime.Now.Year : _lastSelectedDateRange.Year;
			var fromDate = new DateTime(year, month, 1);
			var toDate = new DateTime(year, month, DateTime.DaysInMonth(year, month));
			return new EmployeeWorkHistoryDateRange(fromDate, toDate, EmployeeWorkHistoryDateRangeType.Month, year);
		}

		private void AddCustomDateRangeButton()
		{
			_toolbarSelectDateRangeItem = new BarButtonItem(_toolbarDateRangeFilterSubItem.Manager, "");
			_toolbarSelectDateRangeItem.ItemClick += SelectDateRangeItemClick;
			// In DevExpress, the true argument of LinkPersistInfo begins a new group, which puts a
			// separator between the custom range item and the month buttons.
			_toolbarDateRangeFilterSubItem.LinksPersistInfo.Add(new LinkPersistInfo(_toolbarSelectDateRangeItem, true));
		}

		private void SelectDateRangeItemClick(object sender, ItemClickEventArgs e)
		{
			// If no range has been chosen yet, the dialog opens on the month in
			// _lastSelectedMonth. It starts at 1, so that is January of the current year unless a
			// month button was clicked.
			if (_lastSelectedDateRange == null) 
				_lastSelectedDateRange = GetLastSelectedDateRange(_lastSelectedMonth);

			var selectView = new EmployeeAbsenceDayDateRangeSelectView(_lastSelectedDateRange)
			{
				FormCaption = DateRangeSelectTitle,
				ButtonOKText = DateRangeSelectButtonOKText,
				ButtonCancelText = DateRangeSelectButtonCancelText
			};
			// The range is replaced and the presenter notified only when the user confirms.
			// Cancelling leaves the previous range in place.
			if (selectView.ShowDialog() == DialogResult.OK)
			{
				_lastSelectedDateRange = selectView.DateRange;
				OnChangeDateRangeCommand();
			}
		}

		private void InitializePopupMenuItems()
		{
			// The popup items mirror the toolbar items and share their click handlers, so both
			// routes raise the same command. SetCommandState and the Button…Text setters keep the
			// pair in step.
			_popupMenuItemAccept = AddBarItemToPopUpMenu("popupMenuItemAccept", "", 2,
			                                             Resources.edit_16x16, false);
			_popupMenuItemAccept.ItemClick += ToolbarItemAcceptItemClick;

			_popupMenuItemReject = AddBarItemToPopUpMenu("popupMenuItemReject", "", 3,
			                                             Resources.edit_16x16, false);
			_popupMenuItemReject.ItemClick += ToolbarItemRejectItemClick;

			_popupMenuItemTransform = AddBarItemToPopUpMenu("popupMenuItemTransform", "", 4,
				Resources.V371_16x16, false);
			_popupMenuItemTransform.ItemClick += ToolbarItemTransformItemClick;

			_popupMenuItemRestoreToAccept = AddBarItemToPopUpMenu("popupMenuItemRestoreToAccept", "",
				5, Resources.edit_undel_16x16, false);
			_popupMenuItemRestoreToAccept.ItemClick += ToolbarItemRestoreToAcceptItemClick;
		}

		private void InitializeEventHandlers()
		{
			gridView.RowCellStyle += GridViewSource_RowCellStyle;
			gridView.CustomRowCellEdit += GridViewSource_CustomRowCellEdit;
			gridView.ShownEditor += GridViewSource_ShownEditor;
		}

		private void GridViewSource_RowCellStyle(object sender, RowCellStyleEventArgs e)
		{
			// Turning off hide-selection keeps the focused row highlighted when the grid loses
			// focus. It is set again on every style call.
			if (sender is GridView view)
				view.OptionsSelection.EnableAppearanceHideSelection = false;

			// Negative row handles are not data rows, so there is no Status value to read for
			// them.
			if (e.RowHandle < 0) return;
			if (e.Column.FieldName == "StatusDisplayName")
			{
				// The background colour follows the hidden Status value. Values that cannot be
				// converted map to AcceptanceStatusType.Invalid.
				var status = gridView.GetRowCellValue(e.RowHandle, "Status");
				e.Appearance.BackColor =
					DaldefenColors.GetFor(ConversionHelper.ToEnumValue(status, AcceptanceStatusType.Invalid));
			}
		}

		private void GridViewSource_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
		{
			if (e.Column.FieldName == COLUMN_SELECTED_FIELD_NAME)
			{
				if (e.RowHandle < 0) return;

				var overtime = gridView.GetRow(e.RowHandle) as CheckableEmployeeOvertime;
				if (overtime == null) return;

				var status = ConversionHelper.ToEnumValue(overtime.Status, AcceptanceStatusType.Invalid);
				var incompatible = overtime.Incompatible;

				// Example: a Rejected row that is not incompatible keeps the normal, editable
				// check box. Any other status, or any incompatible row, gets the disabled editor.
				// This is the same rule that CheckAllItems applies.
				if (!(status == AcceptanceStatusType.PartialAccepted ||
				      status == AcceptanceStatusType.Accepted ||
				      status == AcceptanceStatusType.Rejected) ||
				    incompatible)
				{
					e.RepositoryItem = _selectedDisabledRepositoryItem;
				}
			}
		}

		private void GridViewSource_ShownEditor(object sender, EventArgs e)
		{
			// The casts assume the sender is a ColumnView and that the editor shown in the
			// Selected column is a CheckEdit.
			var view = (ColumnView) sender;
			if (view.FocusedColumn.FieldName != COLUMN_SELECTED_FIELD_NAME) return;
			var edit = (DevExpress.XtraEditors.CheckEdit) view.ActiveEditor;
			// The handler is attached to whichever check editor is active at that moment, so every
			// toggle made through the editor reaches CheckSelection.
			edit.CheckedChanged += CheckSelection;
		}

		private void CheckSelection(object sender, EventArgs e)
		{
			// Closing the editor first writes the new check value into the row object. That way,
			// GetCheckedRowIds already sees the change when the presenter reacts.
			gridView.CloseEditor();
			OnChangeCheckedRowCommand();
		}

		#endregion

		#region Button event handlers

		private void ToolbarItemCheckUncheckAllItemClick(object sender, ItemClickEventArgs e)
		{
			OnCheckUncheckAllCommand();
		}

		/// <summary>
		/// The flag starts false, so the first call checks every eligible row and the second
		/// unchecks them. Calling CheckAllItems directly does not flip the flag.
		/// </summary>
		public void SwitchCheckUncheck()
		{
			CheckAllItems(!_switchCheckUncheckAll);
			_switchCheckUncheckAll = !_switchCheckUncheckAll;
		}

		public void CheckAllItems(bool check)
		{
			// Walks row handles from 0 upward until the grid reports one as invalid. Eligible rows
			// are set by the same rule as in GridViewSource_CustomRowCellEdit, and other rows keep
			// their value.
			for (int i = 0; gridView.IsValidRowHandle(i); ++i)
			{
				var item = gridView.GetRow(i) as CheckableEmployeeOvertime;
				if (item == null) 
					continue;

				if (!item.Incompatible && (item.Status == (int)AcceptanceStatusType.Accepted || 
				                           item.Status == (int) AcceptanceStatusType.PartialAccepted || 
				                           item.Status == (int) AcceptanceStatusType.Rejected))
				{
					item.Selected = check;
				}
			}

			// Selected is changed on the objects directly, so the collection is told to reset its
			// bindings and the grid redraws the check column.
			_overtimeCollection.ResetBindings();
		}

		private void ToolbarItemAcceptItemClick(object sender, ItemClickEventArgs e)
		{
			OnAcceptCommand();
		}

		private void ToolbarItemRejectItemClick(object sender, ItemClickEventArgs e)
		{
			OnRejectCommand();
		}

		private void ToolbarItemTransformItemClick(object sender, ItemClickEventArgs e)
		{
			OnTransformCommand();
		}

		private void ToolbarItemRestoreToAcceptItemClick(object sender, ItemClickEventArgs e)
		{
			OnRestoreCommand();
		}

		#endregion

		protected override void InitGridColumns()
		{
			// The grid allows only single-row selection. Choosing several rows is done through the
			// Selected check column instead.
			EnableMultiSelect(false);

			AddColumnToGrid(GridControlHelper.CreateColumn("EmployeeDisplayName", 1).Caption(GridColumnWhoCaption)
				.Width(200));
			AddColumnToGrid(GridControlHelper.CreateColumn("EmployeeDisplayGroupName", 2).Caption(GridColumnGroupCaption)
				.Width(200));
			AddColumnToGrid(GridControlHelper.CreateColumn("CurrentAttendanceTypeDisplayName", 3)
				.Caption(GridColumnCurrentAttendanceTypeCaption).Width(200));
			AddColumnToGrid(GridControlHelper.CreateColumn("DayDate", 5).Caption(GridColumnDayDateCaption).Width(200));
			AddColumnToGrid(GridControlHelper.CreateColumn("StartDate", 6).Caption(GridColumnStartDateCaption)
				.DisplayFormatString("HH:mm", DevExpress.Utils.FormatType.DateTime).Width(200));
			AddColumnToGrid(GridControlHelper.CreateColumn("EndDate", 7).Caption(GridColumnEndDateCaption)
				.DisplayFormatString("HH:mm", DevExpress.Utils.FormatType.DateTime).Width(200));
			AddColumnToGrid(GridControlHelper.CreateColumn("DurationDisplayName", 8).Caption(GridColumnDurationCaption)
				.DisplayFormatString("HH:mm:ss", DevExpress.Utils.FormatType.DateTime).Width(80));
			AddColumnToGrid(GridControlHelper.CreateColumn("StatusDisplayName", 9).Caption(GridColumnStatusCaption)
				.Width(200));
			AddColumnToGrid(GridControlHelper.CreateColumn("Comment", 10).Caption(GridColumnCommentCaption).Width(300));
			// AllowFocus lets the Selected cell take focus so its check editor can open and raise
			// ShownEditor.
			AddColumnToGrid(GridControlHelper.CreateColumn(COLUMN_SELECTED_FIELD_NAME, 11, true).AllowFocus()
				.Caption(GridColumnCheckedCaption).Width(100));
		}

		protected override void OnGridViewCustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
		{
			// Incompatible rows are drawn in grey italic strikeout and skip the base drawing.
			// Every other row is drawn by the base view.
			if (GetRow(e.RowHandle) is CheckableEmployeeOvertime overtime && overtime.Incompatible)
			{
				e.Appearance.Font = new Font(DevExpress.Utils.AppearanceObject.DefaultFont,
				                             FontStyle.Italic | FontStyle.Strikeout);
				e.Appearance.ForeColor = SystemColors.GrayText;
			}
			else
				base.OnGridViewCustomDrawCell(sender, e);
		}

		public override void SetCommandState(ICommand command, CommandState commandState)
		{
			// The incompatibility override is applied before the switch. So when the focused row
			// or any checked row is incompatible, every command is shown disabled, including those
			// passed on to the base class.
			commandState = ChangeCommandStateWhenIsSelectedAnyIncompatibleRow(commandState);

			switch (command.CommandCode)
			{
				case COMMAND_CODE_ACCEPT:
					EnableButtonsAccept(IsEnabled(commandState));
					_popupMenuItemAccept.Visibility = IsVisible(commandState);
					_toolbarItemAccept.Visibility = IsVisible(commandState);
					break;

				case COMMAND_CODE_REJECT:
					EnableButtonsReject(IsEnabled(commandState));
					_toolbarItemReject.Visibility = IsVisible(commandState);
					_popupMenuItemReject.Visibility = IsVisible(commandState);
					break;

				case COMMAND_CODE_TRANSFORM:
					EnableButtonsTransform(IsEnabled(commandState));
					_toolbarItemTransform.Visibility = IsVisible(commandState);
					_popupMenuItemTransform.Visibility = IsVisible(commandState);
					break;

				case COMMAND_CODE_RESTORE:
					EnableButtonsRestoreToAccept(IsEnabled(commandState));
					_toolbarItemRestoreToAccept.Visibility = IsVisible(commandState);
					_popupMenuItemRestoreToAccept.Visibility = IsVisible(commandState);
					break;

				case COMMAND_CODE_EDIT:
					// Edit, add and select-all are hidden whatever state is requested, because
					// this list works through its own commands and check column.
					EditButtonVisibility = BarItemVisibility.Never;
					break;

				case COMMAND_CODE_ADD:
					AddButtonVisibility = BarItemVisibility.Never;
					break;

				case COMMAND_CODE_SELECT_ALL:
					SelectAllButtonVisibility = BarItemVisibility.Never;
					break;

				default:
					base.SetCommandState(command, commandState);
					break;
			}
		}

		private CommandState ChangeCommandStateWhenIsSelectedAnyIncompatibleRow(CommandState commandState)
		{
			// The collection is null until FillControls has run. In that case only the focused row
			// can force the Disable state.
			var list = _overtimeCollection?.Where(t => t.Selected).ToList();
			var focusedRow = FocusedRow as CheckableEmployeeOvertime;
			if ((focusedRow != null && focusedRow.Incompatible) ||
			    list != null && list.Any(t => t.Incompatible))
				return CommandState.Disable;

			return commandState;
		}

		private void EnableButtonsAccept(bool enable)
		{
			_toolbarItemAccept.Enabled = _popupMenuItemAccept.Enabled = enable;
		}

		private void EnableButtonsReject(bool enable)
		{
			_toolbarItemReject.Enabled = _popupMenuItemReject.Enabled = enable;
		}

		private void EnableButtonsTransform(bool enable)
		{
			_toolbarItemTransform.Enabled = _popupMenuItemTransform.Enabled = enable;
		}

		private void EnableButtonsRestoreToAccept(bool enable)
		{
			_toolbarItemRestoreToAccept.Enabled = _popupMenuItemRestoreToAccept.Enabled = enable;
		}

		public override object GetSelectedRowId()
		{
			var overtime = FocusedRow as CheckableEmployeeOvertime;
			if (overtime != null)
				return overtime.ID;

			// UNDEFINED_ROW_ID is returned when no overtime row has focus.
			return UNDEFINED_ROW_ID;
		}

		public int[] GetCheckedRowIds()
		{
			// Before FillControls, an empty array is returned, so callers always receive an array.
			if (_overtimeCollection == null) return new List<int>().ToArray();
			else
			{
				var selectedOvertIds = _overtimeCollection.Where(overtime => overtime.Selected)
					.Select(overtime => overtime.ID).ToArray();
				return selectedOvertIds.ToArray();
			}
		}

		public override void UpdateSelectedRow(object data)
		{
			var overtime = data as CheckableEmployeeOvertime;
			if (overtime == null) throw new ArgumentException("Invalid param type", "data");

			// Single requires the record's ID to occur exactly once in the collection. The record
			// at that position is then replaced by the incoming object.
			var index = _overtimeCollection.IndexOf(_overtimeCollection.Single(ap => ap.ID == overtime.ID));
			_overtimeCollection[index] = overtime;
		}

		public override void AddRowAndSelectIt(object data)
		{
			var overtime = data as CheckableEmployeeOvertime;
			if (overtime == null) throw new ArgumentException("Invalid param type", "data");

			_overtimeCollection.Add(overtime);
			// MoveLast moves focus to the row just appended, which is the one the method name
			// refers to.
			MoveLast();
		}

		public override void RemoveSelectedRow()
		{
			_overtimeCollection.Remove(FocusedRow as CheckableEmployeeOvertime);
			// Raising OnSelectedRowChanged after the removal lets listeners react to the row that
			// now has focus.
			OnSelectedRowChanged();
		}

		public override void ShowSelectedRowInfoDeletedByAnotherUser()
		{
			_overtimeCollection.ResetBindings();
		}

		protected override void OnGridViewRowCellClick(object sender, RowCellClickEventArgs e)
		{
			if (e.Column.FieldName == COLUMN_SELECTED_FIELD_NAME)
			{
				// Clicking the Selected cell finds the focused record by its ID and flips its
				// check, unless the row is incompatible. Clicks on any other column keep the base
				// behaviour.
				var selectedRowId = (int) GetSelectedRowId();
				var index = _overtimeCollection.IndexOf(_overtimeCollection.Single(ap => ap.ID == selectedRowId));
				if (!_overtimeCollection[index].Incompatible)
					_overtimeCollection[index].Selected = !_overtimeCollection[index].Selected;
			}
			else
				base.OnGridViewRowCellClick(sender, e);
		}

		#region IOvertimeListView Members

		public new IOvertimeListViewEvents EventsHandler
		{
			// The cast assumes the handler assigned here implements IOvertimeListViewEvents. All
			// the On…Command methods below depend on that.
			get => (IOvertimeListViewEvents) base.EventsHandler;
			set => base.EventsHandler = value;
		}

		public void FillControls(CheckableEmployeeOvertime[] overtimes)
		{
			// Each call builds a new collection, so any checks from the previous load are dropped.
			_overtimeCollection = new CheckableEmployeeOvertimeCollection(overtimes.ToList());
			DataSource = _overtimeCollection;
		}

		public EmployeeWorkHistoryDateRange LastSelectedDateRange
		{
			get => _lastSelectedDateRange;
			set => _lastSelectedDateRange = value;
		}

		#endregion

		#region IOvertimeListViewLocalizableElements Members

		/// <summary>
		/// The On…Command methods only forward to EventsHandler, so a handler must be assigned
		/// before the user can click anything.
		/// </summary>
		public void OnAcceptCommand()
		{
			EventsHandler.OnAcceptCommand();
		}

		public void OnRejectCommand()
		{
			EventsHandler.OnRejectCommand();
		}

		public void OnTransformCommand()
		{
			EventsHandler.OnTransformCommand();
		}

		public void OnRestoreCommand()
		{
			EventsHandler.OnRestoreCommand();
		}

		public void OnCheckUncheckAllCommand()
		{
			EventsHandler.OnCheckUncheckAllCommand();
		}

		public void OnChangeDateRangeCommand()
		{
			EventsHandler.OnChangeDateRangeCommand();
		}

		public void OnChangeCheckedRowCommand()
		{
			EventsHandler.OnChangeCheckedRowCommand();
		}

		public void OnCalculateCommand()
		{
			EventsHandler.OnCalculateCommand();
		}

		public string GridColumnWhoCaption { get; set; }
		public string GridColumnGroupCaption { get; set; }
		public string GridColumnDurationCaption { get; set; }
		public string GridColumnCurrentAttendanceTypeCaption { get; set; }
		public string GridColumnAttendanceTypeCaption { get; set; }
		public string GridColumnDayDateCaption { get; set; }
		public string GridColumnStartDateCaption { get; set; }
		public string GridColumnEndDateCaption { get; set; }
		public string GridColumnStatusCaption { get; set; }
		public string GridColumnCommentCaption { get; set; }
		public string GridColumnCheckedCaption { get; set; }

		/// <summary>
		/// Caption setters write to both the toolbar item and its popup twin. They are valid only
		/// after the constructor has created those items.
		/// </summary>
		public string ButtonAcceptText {set => _toolbarItemAccept.Caption = _popupMenuItemAccept.Caption = value; }

		public string ButtonRejectText {set { _toolbarItemReject.Caption = _popupMenuItemReject.Caption = value; } }

		public string ButtonTransformText
		{
            set { _toolbarItemTransform.Caption = _popupMenuItemTransform.Caption = value; }
		}

		public string ButtonRestoreToAcceptText
		{
            set { _toolbarItemRestoreToAccept.Caption = _popupMenuItemRestoreToAccept.Caption = value; }
		}

		public string ButtonCheckUncheckAllText
		{
			set => _toolbarItemCheckUncheckAll.Caption = value;
		}

		public string ButtonDateRangeText
		{
            set { _toolbarDateRangeFilterSubItem.Caption = value; }
		}

		public string ToolbarButtonSelectDateRangeText
		{
			set => _toolbarSelectDateRangeItem.Caption = value;
		}

		/// <summary>
		/// These texts are applied to the date-range dialog each time SelectDateRangeItemClick
		/// opens it.
		/// </summary>
		public string DateRangeSelectTitle { get; set; }
		public string DateRangeSelectButtonOKText { get; set; }
		public string DateRangeSelectButtonCancelText { get; set; }
		#endregion

		/// <summary>
		/// Holds the current filter range. It is set by the month buttons, by the dialog, or by the
		/// presenter through LastSelectedDateRange, and its year is reused by
		/// GetLastSelectedDateRange.
		/// </summary>
		private EmployeeWorkHistoryDateRange _lastSelectedDateRange;

		private BarButtonItem _toolbarItemCheckUncheckAll;
		private BarButtonItem _toolbarItemAccept;
		private BarItem _popupMenuItemAccept;
		private BarButtonItem _toolbarItemReject;
		private BarItem _popupMenuItemReject;
		private BarButtonItem _toolbarItemTransform;
		private BarItem _popupMenuItemTransform;
		private BarButtonItem _toolbarItemRestoreToAccept;
		private BarItem _popupMenuItemRestoreToAccept;
		private BarSubItem _toolbarDateRangeFilterSubItem;
		private BarButtonItem _toolbarSelectDateRangeItem;

		/// <summary>
		/// Bound grid data and the single source for checked IDs, command state and row updates. It
		/// is null until FillControls runs.
		/// </summary>
		private CheckableEmployeeOvertimeCollection _overtimeCollection;
		private RepositoryItemCheckEdit _selectedDisabledRepositoryItem;

		/// <summary>
		/// Remembers whether the last SwitchCheckUncheck call checked the rows, so the next call
		/// does the opposite.
		/// </summary>
		private bool _switchCheckUncheckAll;

		/// <summary>
		/// Month used to seed the custom range dialog when no range exists yet.
		/// </summary>
		private int _lastSelectedMonth = 1;

		/// <summary>
		/// Name of the bound check property, which is matched against column field names in the
		/// grid handlers.
		/// </summary>
		private const string COLUMN_SELECTED_FIELD_NAME = "Selected";

		private const int UNDEFINED_ROW_ID = -7000;

		/// <summary>
		/// These command codes are matched against ICommand.CommandCode in SetCommandState. Codes
		/// not listed here go to the base class.
		/// </summary>
		private const int COMMAND_CODE_ADD = 3;
		private const int COMMAND_CODE_EDIT = 4;
		private const int COMMAND_CODE_RESTORE = 107;
		private const int COMMAND_CODE_ACCEPT = 109;
		private const int COMMAND_CODE_REJECT = 110;
		private const int COMMAND_CODE_SELECT_ALL = 111;
		private const int COMMAND_CODE_TRANSFORM = 131;

		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Disposes the designer container when one was created, then lets the base class dispose
		/// its own controls.
		/// </summary>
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
		/// Designer setup: it brackets the popup menu in BeginInit/EndInit and sets sizes and error
		/// label colours while layout is suspended.
		/// </summary>
		private void InitializeComponent()
		{
			((System.ComponentModel.ISupportInitialize) (popupMenu)).BeginInit();
			SuspendLayout();
			// 
			// OvertimeListView
			// 
			controlIdExtender.SetControlId(ListControlToolbar, null);
			ListControlToolbar.Size = new System.Drawing.Size(678, 30);
			lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
			lblError.Appearance.ForeColor = Color.Red;
			lblError.Size = new System.Drawing.Size(678, 17);
			AutoScaleDimensions = new SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			controlIdExtender.SetControlId(this, null);
			Name = "OvertimeListView";
			Size = new System.Drawing.Size(682, 512);
			((ISupportInitialize) (popupMenu)).EndInit();
			ResumeLayout(false);
		}

		#endregion
	}
}
