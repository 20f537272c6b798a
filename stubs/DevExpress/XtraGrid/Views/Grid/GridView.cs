// Stand-in for DevExpress.XtraGrid.Views.Grid.GridView of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Base.ViewInfo;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Printing;

namespace DevExpress.XtraGrid.Views.Grid
{
    /// <summary>The table view of a grid.</summary>
    public class GridView : ColumnView
    {
        private int _rowHeight = -1;

        public GridView()
        {
        }

        public GridView(GridControl grid) : base(grid)
        {
        }

        public event RowCellClickEventHandler RowCellClick;

        public event RowClickEventHandler RowClick;

        public event RowCellCustomDrawEventHandler CustomDrawCell;

        /// <summary>
        /// This stub never raises this event, because only this class can raise it and it does not.
        /// DevExpress raises it as each column header is painted. The same holds for the other
        /// custom-draw events here (except CustomDrawCell), and for FilterPopupExcelData,
        /// PrintInitialize, CustomRowCellEditForEditing, the grouping events and BeforePrintRow.
        /// </summary>
        public event ColumnHeaderCustomDrawEventHandler CustomDrawColumnHeader;

        public event RowIndicatorCustomDrawEventHandler CustomDrawRowIndicator;

        public event FooterCellCustomDrawEventHandler CustomDrawFooterCell;

        public event FooterCellCustomDrawEventHandler CustomDrawRowFooterCell;

        public event CustomDrawObjectEventHandler CustomDrawGroupRow;

        public event CustomDrawObjectEventHandler CustomDrawEmptyForeground;

        public event CustomDrawObjectEventHandler CustomDrawFooter;

        public event RowCellStyleEventHandler RowCellStyle;

        public event RowStyleEventHandler RowStyle;

        public event PopupMenuShowingEventHandler PopupMenuShowing;

        public event FilterPopupExcelDataEventHandler FilterPopupExcelData;

        public event PrintInitializeEventHandler PrintInitialize;

        public event RowHeightEventHandler CalcRowHeight;

        public event CustomSummaryEventHandler CustomSummaryCalculate;

        public event CustomRowCellEditEventHandler CustomRowCellEdit;

        public event CustomRowCellEditEventHandler CustomRowCellEditForEditing;

        public event EventHandler GroupRowExpanded;

        public event EventHandler GroupRowCollapsed;

        public event EventHandler EndGrouping;

        public event EventHandler StartGrouping;

        public event EventHandler ShowCustomizationForm;

        public event EventHandler HideCustomizationForm;

        public event Printing.AfterPrintRowEventHandler AfterPrintRow;

        public event Printing.AfterPrintRowEventHandler BeforePrintRow;

        public GridOptionsView OptionsView { get; } = new GridOptionsView();

        public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();

        public GridOptionsMenu OptionsMenu { get; } = new GridOptionsMenu();

        public GridOptionsNavigation OptionsNavigation { get; } = new GridOptionsNavigation();

        public GridOptionsDetail OptionsDetail { get; } = new GridOptionsDetail();

        public GridOptionsHint OptionsHint { get; } = new GridOptionsHint();

        public GridOptionsClipboard OptionsClipboard { get; } = new GridOptionsClipboard();

        public new GridOptionsBehavior OptionsBehavior => (GridOptionsBehavior)base.OptionsBehavior;

        public GridViewAppearances Appearance { get; } = new GridViewAppearances();

        public GridViewAppearances AppearancePrint { get; } = new GridViewAppearances();

        public GridGroupSummaryItemCollection GroupSummary { get; } = new GridGroupSummaryItemCollection();

        public string GroupFormat { get; set; }

        public string GroupPanelText { get; set; }

        public string NewItemRowText { get; set; }

        public string PreviewFieldName { get; set; }

        public int PreviewLineCount { get; set; }

        public DrawFocusRectStyle FocusRectStyle { get; set; }

        public int IndicatorWidth { get; set; } = -1;

        public int ColumnPanelRowHeight { get; set; } = -1;

        public int FooterPanelHeight { get; set; }

        public int GroupRowHeight { get; set; }

        public int FixedLineWidth { get; set; } = 2;

        public int LevelIndent { get; set; }

        public int HorzScrollStep { get; set; }

        public ScrollVisibility VertScrollVisibility { get; set; }

        public ScrollVisibility HorzScrollVisibility { get; set; }

        public int RowSeparatorHeight { get; set; }

        public int RowHeight
        {
            get => _rowHeight;
            set
            {
                _rowHeight = value;
                if (GridControl != null && value > 0)
                {
                    GridControl.Grid.RowTemplate.Height = value;
                }
            }
        }

        /// <summary>Kept as set; rows are not grouped here.</summary>
        public int GroupCount { get; set; }

        public GridOptionsLayout OptionsLayout { get; } = new GridOptionsLayout();

        public void UpdateSummary() => UpdateTotalSummary();

        /// <summary>
        /// This does nothing in the stub, and EndSummaryUpdate recalculates the totals at once. In
        /// DevExpress, summary recalculation is held back between the two calls.
        /// </summary>
        public void BeginSummaryUpdate()
        {
        }

        public void EndSummaryUpdate() => UpdateTotalSummary();

        /// <summary>
        /// This stub never computes group summaries, unlike DevExpress.
        /// </summary>
        public void UpdateGroupSummary()
        {
        }

        public int SortedColumnsCount => Columns.Cast<GridColumn>().Count(c => c.SortOrder != ColumnSortOrder.None);

        public GridColumnReadOnlyCollection SortedColumns => new GridColumnReadOnlyCollection(Columns.Cast<GridColumn>().Where(c => c.SortOrder != ColumnSortOrder.None));

        /// <summary>
        /// This always returns false, because rows are never grouped here. The group-row helpers
        /// below likewise give a level of 0, empty text and a null value. DevExpress reports real
        /// group rows, which have their own row handles.
        /// </summary>
        public bool IsGroupRow(int rowHandle) => false;

        public int GetRowLevel(int rowHandle) => 0;

        /// <summary>
        /// This always answers true, and the expand and collapse methods below change nothing. In
        /// DevExpress, each group row's state is tracked and changed.
        /// </summary>
        public bool GetRowExpanded(int rowHandle) => true;

        public void SetRowExpanded(int rowHandle, bool expanded)
        {
        }

        public void SetRowExpanded(int rowHandle, bool expanded, bool recursive)
        {
        }

        public void ExpandAllGroups()
        {
        }

        public void CollapseAllGroups()
        {
        }

        public void CollapseGroupLevel(int level)
        {
        }

        public void ExpandGroupLevel(int level)
        {
        }

        public void ClearGrouping()
        {
            foreach (GridColumn column in Columns)
            {
                column.GroupIndex = -1;
            }
        }

        /// <summary>
        /// This stub returns the handle it is given, and the parent and child lookups report no
        /// relation. DevExpress maps a group row to its data row and walks the group tree.
        /// </summary>
        public int GetDataRowHandleByGroupRowHandle(int groupRowHandle) => groupRowHandle;

        public int GetParentRowHandle(int rowHandle) => GridControl.InvalidRowHandle;

        public int GetChildRowHandle(int rowHandle, int childIndex) => GridControl.InvalidRowHandle;

        public int GetChildRowCount(int rowHandle) => 0;

        public string GetGroupRowDisplayText(int rowHandle) => string.Empty;

        public object GetGroupRowValue(int rowHandle) => null;

        /// <summary>
        /// This always returns false, so no row here has detail views, unlike DevExpress master
        /// rows.
        /// </summary>
        public bool IsMasterRow(int rowHandle) => false;

        public void BestFitColumns()
        {
            foreach (var column in VisibleColumns.ToList())
            {
                BestFitColumn(column);
            }
        }

        /// <summary>
        /// The fitAll argument is ignored, and every visible column is fitted either way.
        /// </summary>
        public void BestFitColumns(bool fitAll) => BestFitColumns();

        /// <summary>
        /// This only raises ShowCustomizationForm and shows no form, unlike DevExpress, which opens
        /// its customization form. The container and location overloads drop their argument.
        /// </summary>
        public void ShowCustomization() => ShowCustomizationForm?.Invoke(this, EventArgs.Empty);

        public void ShowCustomization(Control container) => ShowCustomization();

        public void ShowCustomization(Point location) => ShowCustomization();

        public void HideCustomization() => HideCustomizationForm?.Invoke(this, EventArgs.Empty);

        /// <summary>
        /// This is empty, so no filter editor opens in this stub, unlike DevExpress.
        /// </summary>
        public void ShowFilterEditor(GridColumn column)
        {
        }

        public void FocusInvalidRow() => ClearSelection();

        /// <summary>What is under a point of the grid control.</summary>
        public GridHitInfo CalcHitInfo(Point point)
        {
            var info = new GridHitInfo { HitPoint = point, View = this };
            var grid = GridControl?.Grid;
            if (grid == null)
            {
                return info;
            }
            var hit = grid.HitTest(point.X, point.Y);
            if (hit.Type == DataGridViewHitTestType.Cell)
            {
                info.RowHandle = HandleAtDisplayIndex(hit.RowIndex);
                info.Column = hit.ColumnIndex >= 0 ? grid.Columns[hit.ColumnIndex].Tag as GridColumn : null;
                info.HitTest = GridHitTest.RowCell;
            }
            else if (hit.Type == DataGridViewHitTestType.ColumnHeader)
            {
                info.Column = hit.ColumnIndex >= 0 ? grid.Columns[hit.ColumnIndex].Tag as GridColumn : null;
                info.HitTest = GridHitTest.Column;
            }
            else if (hit.Type == DataGridViewHitTestType.RowHeader)
            {
                info.RowHandle = HandleAtDisplayIndex(hit.RowIndex);
                info.HitTest = GridHitTest.RowIndicator;
            }
            else if (hit.Type == DataGridViewHitTestType.None)
            {
                info.HitTest = GridHitTest.EmptyRow;
            }
            return info;
        }

        public GridHitInfo CalcHitInfo(int x, int y) => CalcHitInfo(new Point(x, y));

        public override BaseViewInfo GetViewInfo() => new GridViewInfo(this);

        /// <summary>
        /// Row footers never show in this stub, because the text is always empty and
        /// IsShowRowFooterCell always returns false.
        /// </summary>
        public virtual string GetRowFooterCellText(int rowHandle, GridColumn column) => string.Empty;

        public virtual bool IsShowRowFooterCell(int rowHandle, GridColumn column) => false;

        public virtual void RaiseCustomDrawCell(RowCellCustomDrawEventArgs e) => CustomDrawCell?.Invoke(this, e);

        protected virtual string GetRowCellDisplayTextCore(int rowHandle, GridColumn column, XtraEditors.ViewInfo.BaseEditViewInfo bev, object value, bool forGroupRow) => GetDisplayText(rowHandle, column, value);

        protected virtual BaseViewPrintInfo CreatePrintInfoInstance(PrintInfoArgs args) => new GridViewPrintInfo(args);

        protected override string ViewName => "GridView";

        protected override bool HasCustomDraw => CustomDrawCell != null;

        protected override void OnDataRefreshed()
        {
            if (OptionsView.ShowFooter && GridControl?.DataSource != null)
            {
                UpdateTotalSummary();
            }
        }

        protected override bool AllowSortByUser => OptionsCustomization.AllowSort;

        internal override bool RaiseCustomDrawCellCore(RowCellCustomDrawEventArgs args)
        {
            RaiseCustomDrawCell(args);
            return true;
        }

        internal override RepositoryItem GetCellEditor(int rowHandle, GridColumn column)
        {
            var editor = column.ColumnEdit;
            if (CustomRowCellEdit != null)
            {
                var args = new CustomRowCellEditEventArgs(rowHandle, column, editor);
                CustomRowCellEdit(this, args);
                editor = args.RepositoryItem;
            }
            return editor;
        }

        internal override void ApplyCellStyle(int rowHandle, GridColumn column, DataGridViewCellStyle style, bool selected)
        {
            if (OptionsView.EnableAppearanceOddRow && VisibleIndexOfHandle(rowHandle) % 2 == 1)
            {
                Apply(Appearance.OddRow, style, selected);
            }
            if (OptionsView.EnableAppearanceEvenRow && VisibleIndexOfHandle(rowHandle) % 2 == 0)
            {
                Apply(Appearance.EvenRow, style, selected);
            }
            base.ApplyCellStyle(rowHandle, column, style, selected);
            var state = selected ? GridRowCellState.Selected : GridRowCellState.Default;
            if (RowStyle != null)
            {
                var appearance = new AppearanceObject();
                RowStyle(this, new RowStyleEventArgs(rowHandle, state, appearance));
                Apply(appearance, style, selected);
            }
            if (RowCellStyle != null)
            {
                var appearance = new AppearanceObject();
                RowCellStyle(this, new RowCellStyleEventArgs(rowHandle, column, state, appearance) { CellValue = GetRowCellValue(rowHandle, column) });
                Apply(appearance, style, selected);
            }
            if (selected && Appearance.SelectedRow.Options.UseBackColor)
            {
                style.SelectionBackColor = Appearance.SelectedRow.BackColor;
            }
            if (selected && Appearance.SelectedRow.Options.UseForeColor)
            {
                style.SelectionForeColor = Appearance.SelectedRow.ForeColor;
            }
            if (selected && !OptionsSelection.EnableAppearanceFocusedRow && !OptionsSelection.MultiSelect)
            {
                style.SelectionBackColor = style.BackColor.IsEmpty ? SystemColors.Window : style.BackColor;
                style.SelectionForeColor = style.ForeColor.IsEmpty ? SystemColors.WindowText : style.ForeColor;
            }
        }

        protected override void ConfigureGrid(DataGridView grid)
        {
            base.ConfigureGrid(grid);
            grid.SelectionMode = OptionsSelection.MultiSelect && OptionsSelection.MultiSelectMode == GridMultiSelectMode.CellSelect ? DataGridViewSelectionMode.CellSelect : DataGridViewSelectionMode.FullRowSelect;
            if (GridControl != null)
            {
                GridControl.FooterPanel.Visible = OptionsView.ShowFooter;
            }
            grid.ColumnHeadersVisible = OptionsView.ShowColumnHeaders;
            grid.RowHeadersVisible = OptionsView.ShowIndicator;
            grid.AutoSizeColumnsMode = OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
            grid.AutoSizeRowsMode = OptionsView.RowAutoHeight ? DataGridViewAutoSizeRowsMode.AllCells : DataGridViewAutoSizeRowsMode.None;
            grid.AllowUserToResizeColumns = OptionsCustomization.AllowColumnResizing;
            grid.AllowUserToOrderColumns = OptionsCustomization.AllowColumnMoving;
            if (OptionsView.ColumnAutoWidth)
            {
                foreach (DataGridViewColumn column in grid.Columns)
                {
                    var gridColumn = column.Tag as GridColumn;
                    column.FillWeight = Math.Max(1, gridColumn?.Width ?? 75);
                    if (gridColumn != null && gridColumn.OptionsColumn.FixedWidth)
                    {
                        column.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                        column.Width = gridColumn.Width;
                    }
                }
            }
            if (_rowHeight > 0)
            {
                grid.RowTemplate.Height = _rowHeight;
            }
            (grid as GridDataView)?.FillColumns();
            if (Appearance.HeaderPanel.HasFont)
            {
                grid.ColumnHeadersDefaultCellStyle.Font = Appearance.HeaderPanel.Font;
            }
            if (Appearance.Row.HasFont)
            {
                grid.DefaultCellStyle.Font = Appearance.Row.Font;
            }
        }

        internal override void Attach(GridControl grid)
        {
            grid.Grid.RowHeightInfoNeeded += OnRowHeightInfoNeeded;
            base.Attach(grid);
        }

        internal override void Detach()
        {
            if (GridControl != null)
            {
                GridControl.Grid.RowHeightInfoNeeded -= OnRowHeightInfoNeeded;
            }
            base.Detach();
        }

        /// <summary>
        /// The grid asks each row's height as it adds the row: CalcRowHeight may change it, though a
        /// row is never lower than a plain row of its font (a line and the cell's padding).
        /// </summary>
        private void OnRowHeightInfoNeeded(object sender, DataGridViewRowHeightInfoNeededEventArgs e)
        {
            var args = new RowHeightEventArgs(HandleAtDisplayIndex(e.RowIndex), e.Height);
            CalcRowHeight?.Invoke(this, args);
            var grid = (DataGridView)sender;
            e.Height = Math.Max(args.RowHeight, (grid.DefaultCellStyle.Font ?? grid.Font).Height + 9);
        }

        protected override ColumnViewOptionsBehavior CreateOptionsBehavior() => new GridOptionsBehavior();

        protected override void OnCellClick(int rowHandle, GridColumn column, MouseEventArgs e)
        {
            var args = new RowCellClickEventArgs(e, rowHandle, column) { CellValue = GetRowCellValue(rowHandle, column) };
            RowCellClick?.Invoke(this, args);
            RowClick?.Invoke(this, new RowClickEventArgs(e, rowHandle) { HitInfo = CalcHitInfo(e.Location) });
        }

        protected override void OnContextMenu(Point location)
        {
            // If no PopupMenuShowing handler is attached, no menu appears at all. DevExpress still
            // shows its built-in column header menu.
            if (PopupMenuShowing == null)
            {
                return;
            }
            var hit = CalcHitInfo(location);
            if (hit.InRow && IsValidRowHandle(hit.RowHandle) && !IsCellSelected(hit.RowHandle, hit.Column))
            {
                FocusedRowHandle = hit.RowHandle;
                // With cell selection the cell under the mouse is focused (so selected) too.
                if (GridControl.Grid.SelectionMode == DataGridViewSelectionMode.CellSelect)
                {
                    FocusedColumn = hit.Column;
                }
            }
            var type = hit.HitTest == GridHitTest.Column ? GridMenuType.Column : hit.InRow ? GridMenuType.Row : GridMenuType.User;
            var menu = type == GridMenuType.Column ? new XtraGrid.Menu.GridViewColumnMenu(this) { Column = hit.Column } : new GridViewMenu(this);
            var args = new PopupMenuShowingEventArgs(type, menu, hit, true);
            PopupMenuShowing(this, args);
            if (args.Allow && args.Menu != null && args.Menu.Items.Count > 0)
            {
                args.Menu.Show(GridControl, location);
            }
        }

        internal void RaiseAfterPrintRow(Printing.PrintRowEventArgs e) => AfterPrintRow?.Invoke(this, e);

        /// <summary>Works out the column summaries (custom ones through CustomSummaryCalculate).</summary>
        public void UpdateTotalSummary()
        {
            foreach (var column in Columns.Cast<GridColumn>())
            {
                foreach (GridSummaryItem item in column.Summary)
                {
                    item.SummaryValue = Calculate(item);
                }
            }
            GridControl?.FooterPanel.Invalidate();
        }

        private object Calculate(GridSummaryItem item)
        {
            var handles = Enumerable.Range(0, RowCount).Select(GetVisibleRowHandle).ToList();
            switch (item.SummaryType)
            {
                case SummaryItemType.None:
                    return null;
                case SummaryItemType.Count:
                    return handles.Count;
                case SummaryItemType.Custom:
                    var args = new CustomSummaryEventArgs { Item = item, IsTotalSummary = true, SummaryProcess = CustomSummaryProcess.Start };
                    CustomSummaryCalculate?.Invoke(this, args);
                    foreach (var handle in handles)
                    {
                        args.SummaryProcess = CustomSummaryProcess.Calculate;
                        args.RowHandle = handle;
                        args.FieldValue = GetRowCellValue(handle, item.FieldName);
                        CustomSummaryCalculate?.Invoke(this, args);
                    }
                    args.SummaryProcess = CustomSummaryProcess.Finalize;
                    CustomSummaryCalculate?.Invoke(this, args);
                    return args.TotalValue;
                default:
                    var values = new List<decimal>();
                    foreach (var handle in handles)
                    {
                        var value = GetRowCellValue(handle, item.FieldName);
                        if (value is IConvertible && !(value is string) && !(value is DateTime))
                        {
                            try
                            {
                                values.Add(Convert.ToDecimal(value));
                            }
                            catch (Exception ex) when (ex is InvalidCastException || ex is OverflowException || ex is FormatException)
                            {
                            }
                        }
                    }
                    if (values.Count == 0)
                    {
                        return item.SummaryType == SummaryItemType.Sum ? (object)0m : null;
                    }
                    return item.SummaryType == SummaryItemType.Sum ? values.Sum() : item.SummaryType == SummaryItemType.Min ? values.Min() : item.SummaryType == SummaryItemType.Max ? values.Max() : (object)values.Average();
            }
        }

        /// <summary>Draws the footer: each column's summary under the column.</summary>
        internal void PaintFooter(Graphics graphics, Rectangle bounds)
        {
            var grid = GridControl?.Grid;
            if (grid == null)
            {
                return;
            }
            graphics.DrawLine(SystemPens.ControlDark, bounds.Left, bounds.Top, bounds.Right, bounds.Top);
            var font = Appearance.FooterPanel.HasFont ? Appearance.FooterPanel.Font : grid.Font;
            foreach (DataGridViewColumn dgvColumn in grid.Columns)
            {
                var column = dgvColumn.Tag as GridColumn;
                if (column == null || !dgvColumn.Displayed)
                {
                    continue;
                }
                var text = column.SummaryText;
                if (string.IsNullOrEmpty(text))
                {
                    continue;
                }
                var rect = grid.GetColumnDisplayRectangle(dgvColumn.Index, false);
                var cell = new Rectangle(rect.X + 1, bounds.Top + 2, Math.Max(0, rect.Width - 2), bounds.Height - 4);
                graphics.DrawRectangle(SystemPens.ControlDark, cell);
                TextRenderer.DrawText(graphics, text, font, cell, SystemColors.ControlText, TextFormatFlags.VerticalCenter | TextFormatFlags.Right | TextFormatFlags.EndEllipsis);
            }
        }
    }
}
