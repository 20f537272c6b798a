/*
 * Shows an employee's annual leave histories in a banded DevExpress grid, one AnnualLeaveHistory
 * per row. Bands group the columns into absence type, previous years, current year, used daily
 * leave, used hourly leave and remaining leave. A caller first supplies years through FillYears or
 * FillYear, then rows through FillControls. FillControls wraps the list in the collection kept in
 * _employeeAnnualLeaveHistories, and the update, add and remove overrides then edit that
 * collection in place. User actions are forwarded to the typed EventsHandler, which is skipped
 * when unset; these are year changes in the toolbar lookup, the popup menu item, the toolbar
 * button and double-clicks on the hour columns. A Paint handler draws dark separator lines over
 * the grid around the bands.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.BandedGrid.ViewInfo;
using DevExpress.XtraPrinting;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Daldefen.Application.Services.CalculationEngine.LeaveHistory.Results;
using Dratara.Daldefen.Application.Views.StandardView;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    public class EmployeeLeaveListView : BandedListView, IEmployeeLeaveListView
    {
        #region Private Fields

        /// <summary>
        /// Created by FillControls and bound as the grid's DataSource. UpdateSelectedRow,
        /// AddRowAndSelectIt and RemoveSelectedRow work on it, so they need FillControls to have
        /// run first; before that the field is null.
        /// </summary>
        private AnnualLeaveHistoryCollection _employeeAnnualLeaveHistories;
        /// <summary>
        /// Read-only year display, shown when the year cannot be changed. Its caption comes from
        /// ToolbarItemStaticYearText and its description from FillYear.
        /// </summary>
        private BarStaticItem _toolbarYearStaticItem;
        /// <summary>
        /// Editable year lookup, shown instead of the static item when CreateTabYearControl gets
        /// true.
        /// </summary>
        private BarEditItem _toolbarYearDynamicItem;
        /// <summary>
        /// Lookup settings for the year editor. FillYears binds them to a one-column DataTable. The
        /// field stays null if the bar item's editor is not a RepositoryItemLookUpEdit.
        /// </summary>
        private RepositoryItemLookUpEdit _toolbarYearDynamicRepositoryItems;

        /// <summary>
        /// Popup menu entry that is enabled only when the focused row's absence type code is "UW";
        /// popupMenu_BeforePopup checks this each time the menu opens.
        /// </summary>
        private BarItem _showHistoricalDetails = null;

        private BarButtonItem _toolbarAddLimitLeavesFromPreviousYear = null;

        /// <summary>
        /// Color editor for the AbsenceType.Color column, created fresh in InitGridColumns.
        /// </summary>
        private RepositoryItemColorEdit _colorRepositoryItem;

        /// <summary>
        /// Year currently chosen; -1 means nothing is chosen yet. It is set by FillYears (0 when
        /// the array is empty), FillYear, and the lookup's change handler (-1 when the value does
        /// not convert to an int).
        /// </summary>
        public int LastSelectedYear = -1;
        
        /// <summary>
        /// Field names shared by the column definitions and DoRowDoubleClick. Double-clicks on the
        /// UsedLeaveHours and ConvertedHoursToDays columns raise the used-hours event;
        /// UsedLeaveHoursByDays only names its column.
        /// </summary>
        private const string COLUMN_USED_LEAVE_HOURS = "UsedLeaveHours";
        private const string COLUMN_USED_LEAVE_HOURS_BY_DAYS = "UsedLeaveHoursByDays";
        private const string COLUMN_CONVERTED_HOURS_TO_DAYS = "ConvertedHoursToDays";

        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Constructor

        /// <summary>
        /// InitializeComponent must run first because the toolbar, popup menu and grid it sets up
        /// are used by the toolbar and paint initialization that follow.
        /// </summary>
        public EmployeeLeaveListView()
        {
            InitializeComponent();
            InitializeToolbarItems();

            InitializeEventHandlers();
        }

        private void InitializeToolbarItems()
        {
            // Setting BeginGroup on the first existing link of the first bar draws a group
            // separator before it, which sets the inherited buttons apart from the items added
            // here.
            ListControlToolbar.BarManager.Bars[0]
                .LinksPersistInfo[0].BeginGroup = true;
            // Added with an empty caption; ToolbarItemStaticYearText and FillYear fill in its text
            // later.
            _toolbarYearStaticItem = ListControlToolbar.AddStaticItem(
                "_toolbarYearStaticItem", string.Empty);

            InitializeLueYears();

            _showHistoricalDetails = AddBarItemToPopUpMenu("_viewDetails", "ShowLeaveHistoricalDetailsButtonCaption", 0);
            _showHistoricalDetails.ItemClick += ShowHistoricalDetails_ItemClick;

            // Its caption is assigned later through AddLimitLeavesFromPreviousYearCaption.
            _toolbarAddLimitLeavesFromPreviousYear = ListControlToolbar.AddBarButton("_toolbarAddLimitLeavesFromPreviousYear",
                "AddLimitLeavesFromPreviousYear", 6);
            _toolbarAddLimitLeavesFromPreviousYear.ItemClick += AddLimitLeavesFromPreviousYear_ItemClick;

            // Hooked here so the details item's enabled state is recalculated each time the menu
            // opens.
            popupMenu.BeforePopup += popupMenu_BeforePopup;
        }

        /// <summary>
        /// Hit-tests the double-click point and ignores anything that is not a data row; the auto
        /// filter row and group rows have negative handles. Column can be null when the hit is in
        /// the row but outside a cell, and then Equals(null) is false. In that case, as for any
        /// other column, the base OnMouseDoubleClick runs.
        /// </summary>
        protected override void DoRowDoubleClick(BandedGridView view, Point pt)
        {
            BandedGridHitInfo info = view.CalcHitInfo(pt);
            if ((info.InRow || info.InRowCell) && info.RowHandle >= 0)
            {
                if (COLUMN_USED_LEAVE_HOURS.Equals(info.Column?.FieldName) || 
                    COLUMN_CONVERTED_HOURS_TO_DAYS.Equals(info.Column?.FieldName))
                    OnRowCellUsedHoursDoubleClick();
                else
                    OnMouseDoubleClick();
            }
        }

        private void InitializeEventHandlers()
        {
            // Subscribed on the grid control's Paint, so the lines are drawn after the grid has
            // painted itself and appear on top of it.
            BandedGridView.GridControl.Paint += BandedGridViewPaint;
        }

        /// <summary>
        /// Works on the focused view of the sending grid control rather than the BandedGridView
        /// property.
        /// </summary>
        private void BandedGridViewPaint(object sender, PaintEventArgs e)
        {
            var gridControl = sender as GridControl;
            var bandedGridView = gridControl.FocusedView as BandedGridView;

            var viewInfo = (BandedGridViewInfo)bandedGridView.GetViewInfo();
            // Returns early with no visible rows because the vertical lines end at the bottom of
            // the last visible row.
            if (viewInfo.RowsInfo.Count == 0)
                return;

            // Walks the bands in display order. Every band except the first gets a vertical line
            // at its right edge. Each band with a caption also gets lines along the top and bottom
            // of its header. With the six bands from InitGridColumns, band 0 has an empty caption
            // and therefore gets no lines at all; bands 1 to 5 get all three.
            for (int i = 0; i < viewInfo.BandsInfo.BandCount; i++)
            {
                if (i != 0)
                    DrawLineLeftBandedColumn(e, viewInfo, i);

                if (!viewInfo.BandsInfo[i].Caption.IsNullOrEmpty())
                {
                    DrawLineTopBandedHeaderColumn(e, viewInfo, i);
                    DrawLineTopBottomHeaderColumn(e, viewInfo, i);             
                }
            }
        }

        /// <summary>
        /// Draws a 2-pixel dark gray vertical line at X + Width of band i, the band's right edge.
        /// It runs from the band header's top to one pixel above the bottom of the last visible
        /// row.
        /// </summary>
        private static void DrawLineLeftBandedColumn(PaintEventArgs e, BandedGridViewInfo info, int i)
        {
            using (var brush = new SolidBrush(Color.FromArgb(72, 72, 72)))
            using (var pen = new Pen(brush, 2f))
            e.Graphics.DrawLine(pen,
                new Point(info.BandsInfo[i].Bounds.X + info.BandsInfo[i].Bounds.Width,
                    info.BandsInfo[i].Bounds.Top),
                new Point(info.BandsInfo[i].Bounds.X + info.BandsInfo[i].Bounds.Width,
                    info.RowsInfo[info.RowsInfo.Count - 1].Bounds.Bottom - 1));
        }

        /// <summary>
        /// Draws a 2-pixel horizontal line across band i's header at its top edge.
        /// </summary>
        private static void DrawLineTopBandedHeaderColumn(PaintEventArgs e, BandedGridViewInfo info, int i)
        {
            using (var brush = new SolidBrush(Color.FromArgb(72, 72, 72)))
            using (var pen = new Pen(brush, 2f))
            e.Graphics.DrawLine(pen,
                new Point(info.BandsInfo[i].Bounds.X,
                    info.BandsInfo[i].Bounds.Top),
                new Point(info.BandsInfo[i].Bounds.X + info.BandsInfo[i].Bounds.Width,
                    info.BandsInfo[i].Bounds.Top));
        }

        /// <summary>
        /// Draws a 2-pixel horizontal line at the bottom of band i's header, which is the border
        /// between the band caption and its column headers.
        /// </summary>
        private static void DrawLineTopBottomHeaderColumn(PaintEventArgs e, BandedGridViewInfo info, int i)
        {
            using (var brush = new SolidBrush(Color.FromArgb(72, 72, 72)))
            using (var pen = new Pen(brush, 2f))
            e.Graphics.DrawLine(pen,
                new Point(info.BandsInfo[i].Bounds.X,
                    info.BandsInfo[i].Bounds.Bottom),
                new Point(info.BandsInfo[i].Bounds.X + info.BandsInfo[i].Bounds.Width,
                    info.BandsInfo[i].Bounds.Bottom));
        }

        /// <summary>
        /// Configures the year lookup to show and return the same "ID" field. This matches the
        /// single "ID" column of the DataTable that FillYears builds. If the editor is not a
        /// lookup, nothing is configured and no change handler is attached.
        /// </summary>
        private void InitializeLueYears()
        {
            _toolbarYearDynamicItem = ListControlToolbar.AddBarLookUpEdit("_toolbarYearDynamicItem",
                "Select date: ", width: 100);
            _toolbarYearDynamicRepositoryItems =
                _toolbarYearDynamicItem.Edit as RepositoryItemLookUpEdit;
            if (_toolbarYearDynamicRepositoryItems == null)
                return;

            _toolbarYearDynamicRepositoryItems.DisplayMember = "ID";
            _toolbarYearDynamicRepositoryItems.ValueMember = "ID";
            _toolbarYearDynamicRepositoryItems.ShowHeader = false;
            _toolbarYearDynamicRepositoryItems.Columns.Add(
                new LookUpColumnInfo("ID"));
            _toolbarYearDynamicRepositoryItems.EditValueChanged +=
                ToolbarYearDynamicRepositoryItems_EditValueChanged;
        }

        /// <summary>
        /// Shows exactly one of the two year items: the editable lookup when changes are allowed,
        /// otherwise the static text item.
        /// </summary>
        public void CreateTabYearControl(bool canChangeYear)
        {
            if (canChangeYear)
            {
                _toolbarYearStaticItem.Visibility = BarItemVisibility.Never;
                _toolbarYearDynamicItem.Visibility = BarItemVisibility.Always;
            }
            else
            {
                _toolbarYearDynamicItem.Visibility = BarItemVisibility.Never;
                _toolbarYearStaticItem.Visibility = BarItemVisibility.Always;
            }
        }

        /// <summary>
        /// The sender is the live LookUpEdit created from the repository item, not the repository
        /// item itself. OnSelectedYearChanged is raised even when the sender is not a LookUpEdit,
        /// and in that case LastSelectedYear keeps its old value.
        /// </summary>
        private void ToolbarYearDynamicRepositoryItems_EditValueChanged(object sender, EventArgs e)
        {
            var dropDown = sender as LookUpEdit;
            if (dropDown != null)
            {
                object id1 = dropDown.EditValue;

                LastSelectedYear = ConversionHelper.ToIntValue(id1, -1);
            }

            OnSelectedYearChanged();
        }

        /// <summary>
        /// The chained assignment stores the year in both the lookup and LastSelectedYear. The
        /// static item's description is built from the format "{0}: {1}" with ToolbarItemYearText
        /// and the year. Each item is updated only if it exists.
        /// </summary>
        public void FillYear(int year)
        {
            if (_toolbarYearDynamicItem != null)
                _toolbarYearDynamicItem.EditValue = LastSelectedYear = year;
            if (_toolbarYearStaticItem != null)
                _toolbarYearStaticItem.Description = "{0}: {1}".FormatWith(ToolbarItemYearText, year);
        }

        /// <summary>
        /// The first array element becomes the selection. For example, {2024, 2023} yields two
        /// DataTable rows and LastSelectedYear 2024; an empty array yields 0, because
        /// FirstOrDefault returns the int default.
        /// </summary>
        public void FillYears(int[] years)
        {
            LastSelectedYear = years.FirstOrDefault();

            var dataTable = new DataTable();
            dataTable.Columns.Add("ID", typeof(int));

            foreach (var year in years)
            {
                var row = dataTable.NewRow();
                row[0] = year;
                dataTable.Rows.Add(row);
            }
            // Assigning the DataSource replaces any list bound by an earlier call.
            _toolbarYearDynamicRepositoryItems.DataSource = dataTable;

            _toolbarYearDynamicItem.EditValue = years.FirstOrDefault(); //the same year
        }

        public int GetSelectedYear()
        {
            return LastSelectedYear;
        }

        /// <summary>
        /// Notifies the events handler; does nothing when no handler is attached.
        /// </summary>
        public void OnSelectedYearChanged()
        {
            if (EventsHandler != null)
                EventsHandler.OnSelectedYearChanged();
        }

        /// <summary>
        /// Only runs the check when a data row is focused, and casts that row to
        /// AnnualLeaveHistory. The comparison with "UW" is ordinal and case-sensitive. With no
        /// focused data row, the item keeps whatever enabled state it last had.
        /// </summary>
        private void popupMenu_BeforePopup(object sender, CancelEventArgs e)
        {
            if(BandedGridView.FocusedRowHandle >= 0)
            {
                AnnualLeaveHistory selectedRow = (AnnualLeaveHistory)BandedGridView.GetRow(BandedGridView.FocusedRowHandle);
                _showHistoricalDetails.Enabled = selectedRow.AbsenceType.Code.Equals("UW");
            }
        }

        private void ShowHistoricalDetails_ItemClick(object sender, ItemClickEventArgs e)
        {
            OnShowHistoricalDetailsForLeave();
        }

        private void AddLimitLeavesFromPreviousYear_ItemClick(object sender, ItemClickEventArgs e)
        {
            OnAddLimitLeavesFromPreviousYear();
        }

        /// <summary>
        /// Returns the focused row as an AnnualLeaveHistory, or null when no data row is focused.
        /// </summary>
        public AnnualLeaveHistory SelectedLeave()
        {
            if (BandedGridView.FocusedRowHandle >= 0)
                return (AnnualLeaveHistory)BandedGridView.GetRow(BandedGridView.FocusedRowHandle);
    
            return null;
        }

        /// <summary>
        /// Copies this view's caption properties onto the details form and shows it modally, so
        /// this call returns only after the form closes.
        /// </summary>
        public void ShowHistoricalDetailsView(IList<AnnualLeaveHistory> employeeLeaves)
        {
            var listOfHistoricalLeavesForm =
                new ListOfHistoricalLeavesForm(employeeLeaves)
                {
                    GridColumnAbsenceTypeNameCaption = GridColumnAbsenceTypeNameCaption,
                    GridColumnDaysLeavePerYearCaption = GridColumnDaysLeavePerYearCaption,
                    GridColumnHoursLeavePerYearCaption = GridColumnHoursLeavePerYearCaption,
                    GridColumnDaysFromPreviousYearsCaption = GridColumnDaysFromPreviousYearsCaption,
                    GridColumnHoursFromPreviousYearsCaption = GridColumnHoursFromPreviousYearsCaption,
                    GridColumnRemainingLeaveDaysCaption = GridColumnRemainingLeaveDaysCaption,
                    GridColumnRemainingLeaveHoursCaption = GridColumnRemainingLeaveHoursCaption,
                    GridColumnUsedLeaveDaysCaption = GridColumnUsedLeaveDaysCaption,
                    GridColumnUsedLeaveHoursCaption = GridColumnUsedLeaveHoursCaption,
                    GridColumnUsedLeaveHoursByDaysCaption = GridColumnUsedLeaveHoursByDaysCaption,
                    GridColumnConvertedHoursToDaysCaption = GridColumnConvertedHoursToDaysCaption,
                    GridColumnYearCaption = GridColumnYearCaption,
                    GridBandPreviousYearsCaption = GridBandPreviousYearsCaption,
                    GridBandCurrentYearCaption = GridBandCurrentYearCaption,
                    GridBandUsedDailyLeavesCaption = GridBandUsedDailyLeavesCaption,
                    GridBandUsedHourlyLeavesCaption = GridBandUsedHourlyLeavesCaption,
                    GridBandReamingLeaveCaption = GridBandReamingLeaveCaption
                };
            listOfHistoricalLeavesForm.ShowDialog();
        }

        #endregion

        #region ListView Implementation

        /// <summary>
        /// Creates six bands in display order, and the paint handler relies on this order. The
        /// first band has an empty caption and receives no separator lines. Hour columns are
        /// right-aligned (HorzAlignment.Far); day columns keep the default alignment. Caption
        /// properties are read at this point, so they must be set before this method runs.
        /// </summary>
        protected override void InitGridColumns()
        {
            _colorRepositoryItem = RepositoryItemHelper.CreateColorEdit();

            var bandCurrentColumns = BandedGridControlHelper.CreateGridBand(string.Empty).HeaderWordWrap();
            var bandPreviousYearColumns = BandedGridControlHelper.CreateGridBand(GridBandPreviousYearsCaption).HeaderWordWrap();
            var bandCurrentYearColumns = BandedGridControlHelper.CreateGridBand(GridBandCurrentYearCaption).HeaderWordWrap();
            var bandUsedDailyLeavesColumns = BandedGridControlHelper.CreateGridBand(GridBandUsedDailyLeavesCaption).HeaderWordWrap();
            var bandUsedHourlyLeaveColumns = BandedGridControlHelper.CreateGridBand(GridBandUsedHourlyLeavesCaption).HeaderWordWrap();
            var bandReamingLeave = BandedGridControlHelper.CreateGridBand(GridBandReamingLeaveCaption).HeaderWordWrap();
            var bands = new List<GridBand>
            {
                bandCurrentColumns,
                bandPreviousYearColumns,
                bandCurrentYearColumns,
                bandUsedDailyLeavesColumns,
                bandUsedHourlyLeaveColumns,
                bandReamingLeave
            };
            AddGridBands(bands);

            // Sets the column header row height to 60 and the band header row height to 40, giving
            // the word-wrapped captions room.
            SetColumnPanelRowHeight(60);
            SetBandedPanelRowHeight(40);

            // The color column shows AbsenceType.Color through the color editor instead of plain
            // text.
            AddColumnToGrid(
                BandedBandedGridColumnExtension.RepositoryItem(
                    BandedGridControlHelper.CreateColumn("AbsenceType.Color", 1).OwnerBand(bandCurrentColumns)
                        .Caption(GridColumnAbsenceTypeColorCaption).HeaderWordWrap().Width(40),
                    _colorRepositoryItem));
            AddColumnToGrid(
                BandedGridControlHelper.CreateColumn("AbsenceType.Code", 2).OwnerBand(bandCurrentColumns)
                    .Caption(GridColumnAbsenceTypeCodeCaption).HeaderWordWrap().Width(60));
            AddColumnToGrid(
                BandedGridControlHelper.CreateColumn("AbsenceType.Name", 3).OwnerBand(bandCurrentColumns)
                    .Caption(GridColumnAbsenceTypeNameCaption).HeaderWordWrap().Width(200));

            AddColumnToGrid(
                BandedGridControlHelper.CreateColumn("DaysFromPreviousYears", 4).OwnerBand(bandPreviousYearColumns)
                    .Caption(GridColumnDaysFromPreviousYearsCaption).HeaderWordWrap().Width(100));
            AddColumnToGrid(
                BandedGridControlHelper.CreateColumn("HoursFromPreviousYears", 5).OwnerBand(bandPreviousYearColumns)
                    .Caption(GridColumnHoursFromPreviousYearsCaption).CellHorzAlignment(HorzAlignment.Far).HeaderWordWrap().Width(100));

            AddColumnToGrid(
                BandedGridControlHelper.CreateColumn("DaysLeavePerYear", 6).OwnerBand(bandCurrentYearColumns)
                    .Caption(GridColumnDaysLeavePerYearCaption).HeaderWordWrap().Width(100));
            AddColumnToGrid(
                BandedGridControlHelper.CreateColumn("HoursLeavePerYear", 7).OwnerBand(bandCurrentYearColumns)
                    .Caption(GridColumnHoursLeavePerYearCaption).CellHorzAlignment(HorzAlignment.Far).HeaderWordWrap().Width(100));

            AddColumnToGrid(
                BandedGridControlHelper.CreateColumn("UsedLeaveDays", 8).OwnerBand(bandUsedDailyLeavesColumns)           
                    .Caption(GridColumnUsedLeaveDaysCaption).HeaderWordWrap().Width(100));
            AddColumnToGrid(
                BandedGridControlHelper.CreateColumn(COLUMN_USED_LEAVE_HOURS_BY_DAYS, 9).OwnerBand(bandUsedDailyLeavesColumns)
                    .Caption(GridColumnUsedLeaveHoursByDaysCaption).CellHorzAlignment(HorzAlignment.Far).HeaderWordWrap().Width(100));

            AddColumnToGrid(
                BandedGridControlHelper.CreateColumn(COLUMN_USED_LEAVE_HOURS, 10).OwnerBand(bandUsedHourlyLeaveColumns)
                    .Caption(GridColumnUsedLeaveHoursCaption).CellHorzAlignment(HorzAlignment.Far).HeaderWordWrap().Width(100));
            AddColumnToGrid(
                BandedGridControlHelper.CreateColumn(COLUMN_CONVERTED_HOURS_TO_DAYS, 11).OwnerBand(bandUsedHourlyLeaveColumns)
                    .Caption(GridColumnConvertedHoursToDaysCaption).CellHorzAlignment(HorzAlignment.Far).HeaderWordWrap().Width(100));
            
            AddColumnToGrid(
                BandedGridControlHelper.CreateColumn("RemainingLeaveDays", 12).OwnerBand(bandReamingLeave)
                    .Caption(GridColumnRemainingLeaveDaysCaption).HeaderWordWrap().Width(100));
            AddColumnToGrid(
                BandedGridControlHelper.CreateColumn("RemainingLeaveHours", 13).OwnerBand(bandReamingLeave)
                    .Caption(GridColumnRemainingLeaveHoursCaption).CellHorzAlignment(HorzAlignment.Far).HeaderWordWrap().Width(100));
        }

        /// <summary>
        /// For ADD, EDIT and DELETE, the state is applied only when that button's visibility
        /// setting is Always. It updates both the toolbar button and the matching popup bar item.
        /// Tag records whether the command is not Deactivated. TEST_COMMAND is deliberately
        /// ignored, and every other command goes to the base class.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case CommandsCodes.ADD:
                {
                    if (AddButtonVisibility == BarItemVisibility.Always)
                    {
                        ListControlToolbar.btnAdd.Enabled = IsEnabled(commandState);
                        ListControlToolbar.btnAdd.Visibility = IsVisible(commandState);

                        barAdd.Enabled = IsEnabled(commandState);
                        barAdd.Visibility = IsVisible(commandState);
                        barAdd.Tag = commandState != CommandState.Deactivated;
                    }
                    break;
                }
                case CommandsCodes.EDIT:
                {
                    if (EditButtonVisibility == BarItemVisibility.Always)
                    {
                        ListControlToolbar.btnEdit.Enabled = IsEnabled(commandState);
                        ListControlToolbar.btnEdit.Visibility = IsVisible(commandState);
                        barEdit.Enabled = IsEnabled(commandState);
                        barEdit.Visibility = IsVisible(commandState);
                        barEdit.Tag = commandState != CommandState.Deactivated;
                    }
                    break;
                }
                case CommandsCodes.DELETE:
                {
                    if (DeleteButtonVisibility == BarItemVisibility.Always)
                    {
                        ListControlToolbar.btnDelete.Enabled = IsEnabled(commandState);
                        ListControlToolbar.btnDelete.Visibility = IsVisible(commandState);
                        barDelete.Enabled = IsEnabled(commandState);
                        barDelete.Visibility = IsVisible(commandState);
                        barDelete.Tag = commandState != CommandState.Deactivated;
                    }
                    break;
                }
                case CommandsCodes.TEST_COMMAND: break;
                default: base.SetCommandState(command, commandState); break;
            }            
        }

        /// <summary>
        /// Rows are identified by their absence type ID, the same key UpdateSelectedRow matches on.
        /// -7000 is returned when there is no focused AnnualLeaveHistory.
        /// </summary>
        public override object GetSelectedRowId()
        {
            var employeeLeave = FocusedRow as AnnualLeaveHistory;
            if (employeeLeave != null)
                return employeeLeave.AbsenceType.ID;

            return -7000;
        }

        /// <summary>
        /// Rejects anything that is not an AnnualLeaveHistory, including null, with
        /// ArgumentException. It then finds the one entry with the same AbsenceType.ID and replaces
        /// it at the same index. Single throws InvalidOperationException when no entry matches or
        /// several do.
        /// </summary>
        public override void UpdateSelectedRow(object data)
        {
            if (!(data is AnnualLeaveHistory))
                throw new ArgumentException("Invalid param type", "data");

            var annualLeaveHistory = data as AnnualLeaveHistory;
            _employeeAnnualLeaveHistories[_employeeAnnualLeaveHistories.IndexOf(
                _employeeAnnualLeaveHistories.Single(ap => ap.AbsenceType.ID == annualLeaveHistory.AbsenceType.ID))] = annualLeaveHistory;
        }

        /// <summary>
        /// Same type check as UpdateSelectedRow. The item is appended to the bound collection, and
        /// MoveLast then focuses the last row so the new entry becomes the selection.
        /// </summary>
        public override void AddRowAndSelectIt(object data)
        {
            if (!(data is AnnualLeaveHistory))
                throw new ArgumentException("Invalid param type", "data");

            _employeeAnnualLeaveHistories.Add(data as AnnualLeaveHistory);
            MoveLast();
        }

        /// <summary>
        /// Removes the focused row from the bound collection, then raises OnSelectedRowChanged so
        /// listeners see the newly focused row.
        /// </summary>
        public override void RemoveSelectedRow()
        {
            _employeeAnnualLeaveHistories.Remove(FocusedRow as AnnualLeaveHistory);
            OnSelectedRowChanged();
        }

        #endregion

        #region IEmployeeLeaveListView Implementation

        /// <summary>
        /// Hides the base property with a typed one. The getter casts the stored handler, so it
        /// throws InvalidCastException if a handler of another type was stored through the base
        /// property.
        /// </summary>
        public new IEmployeeLeaveListViewEvents EventsHandler
        {
            get => (IEmployeeLeaveListViewEvents)base.EventsHandler;
            set => base.EventsHandler = value;
        }

        /// <summary>
        /// Each call builds a new collection that replaces the previous one as field and grid data
        /// source; edits made to the old collection are dropped.
        /// </summary>
        public void FillControls(IList<AnnualLeaveHistory> employeeLeaves)
        {
            _employeeAnnualLeaveHistories = new AnnualLeaveHistoryCollection(employeeLeaves);
            DataSource = _employeeAnnualLeaveHistories;
        }

        /// <summary>
        /// The grid control itself is returned as the printable component, so printing uses the
        /// grid's current layout and data.
        /// </summary>
        public IPrintable GetReportView()
        {
            return gridControl;
        }

        /// <summary>
        /// Forwards to the handler only when one is attached.
        /// </summary>
        public void OnTestCommand()
        {
            if (EventsHandler != null)
                EventsHandler.OnTestCommand();
        }

        /// <summary>
        /// Raised from the popup menu item; the handler can call SelectedLeave and
        /// ShowHistoricalDetailsView.
        /// </summary>
        public void OnShowHistoricalDetailsForLeave()
        {
            if (EventsHandler != null)
                EventsHandler.OnShowHistoricalDetailsForLeave();
        }

        /// <summary>
        /// Raised by the toolbar button that AddLimitLeavesFromPreviousYearCaption labels.
        /// </summary>
        public void OnAddLimitLeavesFromPreviousYear()
        {
            if (EventsHandler != null)
                EventsHandler.OnAddLimitLeavesFromPreviousYear();
        }

        /// <summary>
        /// Raised only by DoRowDoubleClick for the UsedLeaveHours and ConvertedHoursToDays columns.
        /// </summary>
        public void OnRowCellUsedHoursDoubleClick()
        {
            if (EventsHandler != null)
                EventsHandler.OnRowCellUsedHoursDoubleClick();
        }

        /// <summary>
        /// Header texts for the grid columns and bands. InitGridColumns reads them when building
        /// the grid, and ShowHistoricalDetailsView copies them to the details form.
        /// </summary>
        public string GridColumnAbsenceTypeColorCaption { get; set; }
        public string GridColumnAbsenceTypeCodeCaption { get; set; }
        public string GridColumnAbsenceTypeNameCaption { get; set; }
        public string GridColumnDaysLeavePerYearCaption { get; set; }
        public string GridColumnHoursLeavePerYearCaption { get; set; }
        public string GridColumnDaysFromPreviousYearsCaption { get; set; }
        public string GridColumnHoursFromPreviousYearsCaption { get; set; }
        public string GridColumnUsedLeaveDaysCaption { get; set; }
        public string GridColumnUsedLeaveHoursCaption { get; set; }
        public string GridColumnUsedLeaveHoursByDaysCaption { get; set; }
        public string GridColumnRemainingLeaveDaysCaption { get; set; }
        public string GridColumnRemainingLeaveHoursCaption { get; set; }     
        public string GridColumnIncludeIntoWorkingHoursCaption { get; set; }
        public string GridColumnConvertedHoursToDaysCaption { get; set; }
        public string GridColumnYearCaption { get; set; }
        public string GridBandPreviousYearsCaption { get; set; }
        public string GridBandCurrentYearCaption { get; set; }
        public string GridBandUsedDailyLeavesCaption { get; set; }
        public string GridBandUsedHourlyLeavesCaption { get; set; }
        public string GridBandReamingLeaveCaption { get; set; }

        /// <summary>
        /// Write-only pass-through to the static bar item's caption; it needs
        /// InitializeToolbarItems to have run, which the constructor guarantees.
        /// </summary>
        public string ToolbarItemStaticYearText
        {
            set => _toolbarYearStaticItem.Caption = value;
        }

        /// <summary>
        /// Write-only pass-through to the year lookup bar item's caption.
        /// </summary>
        public string ToolbarItemDynamicYearText
        {
            set => _toolbarYearDynamicItem.Caption = value;
        }

        /// <summary>
        /// Label text that FillYear uses in the static item's description; set it before calling
        /// FillYear.
        /// </summary>
        public string ToolbarItemYearText { get; set; }

        /// <summary>
        /// Reads and writes the popup item's caption directly.
        /// </summary>
        public string ShowLeaveHistoricalDetailsButtonCaption
        {
            get => _showHistoricalDetails.Caption;
            set => _showHistoricalDetails.Caption = value;
        }

        /// <summary>
        /// Write-only pass-through to the toolbar button's caption.
        /// </summary>
        public string AddLimitLeavesFromPreviousYearCaption
        {
            set => _toolbarAddLimitLeavesFromPreviousYear.Caption = value;
        }

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Disposes the designer container before the base class releases the inherited controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup of inherited controls. A format condition draws a whole row in gray
        /// italic strikeout when notificationColumn equals 4. It also turns on the auto filter row
        /// and even-row appearance, hides the group panel, and makes notificationColumn fixed,
        /// read-only and non-printable.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemImageComboBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // ListControlToolbar
            // 
            this.controlIdExtender.SetControlId(this.ListControlToolbar, null);
            this.ListControlToolbar.Size = new System.Drawing.Size(682, 28);
            // 
            // notificationColumn
            // 
            this.notificationColumn.OptionsColumn.AllowEdit = false;
            this.notificationColumn.OptionsColumn.AllowFocus = false;
            this.notificationColumn.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.notificationColumn.OptionsColumn.AllowIncrementalSearch = false;
            this.notificationColumn.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.notificationColumn.OptionsColumn.AllowMove = false;
            this.notificationColumn.OptionsColumn.AllowShowHide = false;
            this.notificationColumn.OptionsColumn.AllowSize = false;
            this.notificationColumn.OptionsColumn.FixedWidth = true;
            this.notificationColumn.OptionsColumn.Printable = DevExpress.Utils.DefaultBoolean.False;
            this.notificationColumn.OptionsColumn.ReadOnly = true;
            this.notificationColumn.OptionsColumn.ShowCaption = false;
            this.notificationColumn.OptionsColumn.ShowInCustomizationForm = false;
            this.notificationColumn.OptionsColumn.ShowInExpressionEditor = false;
            this.notificationColumn.OptionsFilter.AllowAutoFilter = false;
            this.notificationColumn.OptionsFilter.AllowFilter = false;
            // 
            // splitContainerControl1
            // 
            this.controlIdExtender.SetControlId(this.splitContainerControl1, null);
            this.splitContainerControl1.Size = new System.Drawing.Size(682, 492);
            // 
            // gridView
            // 
            this.gridView.AppearancePrint.HeaderPanel.Options.UseTextOptions = true;
            this.gridView.AppearancePrint.HeaderPanel.TextOptions.Trimming = DevExpress.Utils.Trimming.Character;
            this.gridView.AppearancePrint.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            styleFormatCondition1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Strikeout);
            styleFormatCondition1.Appearance.ForeColor = System.Drawing.SystemColors.GrayText;
            styleFormatCondition1.Appearance.Options.UseFont = true;
            styleFormatCondition1.Appearance.Options.UseForeColor = true;
            styleFormatCondition1.ApplyToRow = true;
            styleFormatCondition1.Column = this.notificationColumn;
            styleFormatCondition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
            styleFormatCondition1.Value1 = ((byte)(4));
            this.gridView.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition1});
            this.gridView.OptionsView.AnimationType = DevExpress.XtraGrid.Views.Base.GridAnimationType.NeverAnimate;
            this.gridView.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView.OptionsView.ShowAutoFilterRow = true;
            this.gridView.OptionsView.ShowGroupPanel = false;
            // 
            // gridControl
            // 
            this.controlIdExtender.SetControlId(this.gridControl, null);
            this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            repositoryItemImageComboBox1});
            this.gridControl.Size = new System.Drawing.Size(682, 439);
            // 
            // repositoryItemImageComboBox1
            // 
            repositoryItemImageComboBox1.AutoHeight = false;
            repositoryItemImageComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            repositoryItemImageComboBox1.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            repositoryItemImageComboBox1.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", ((byte)(4)), 3)});
            repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
            repositoryItemImageComboBox1.SmallImages = this.imageList;
            // 
            // toolTipController
            // 
            this.toolTipController.Appearance.BackColor = System.Drawing.Color.White;
            this.toolTipController.Appearance.BackColor2 = System.Drawing.Color.Red;
            this.toolTipController.Appearance.Options.UseBackColor = true;
            // 
            // lblError
            // 
            this.lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblError.Appearance.ImageIndex = 0;
            this.lblError.Size = new System.Drawing.Size(682, 20);
            // 
            // EmployeeLeaveListView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Name = "EmployeeLeaveListView";
            this.Size = new System.Drawing.Size(682, 512);
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemImageComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
