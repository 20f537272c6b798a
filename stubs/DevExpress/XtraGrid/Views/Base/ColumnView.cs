// Stand-in for DevExpress.XtraGrid.Views.Base.ColumnView of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using Reader = DevExpress.XtraEditors.Repository.DataSourceReader;
using DevExpress.XtraGrid.Views.Base.ViewInfo;

namespace DevExpress.XtraGrid.Views.Base
{
    /// <summary>A view with columns and rows, shown in the grid's DataGridView.</summary>
    public abstract class ColumnView : BaseView
    {
        private IList _rows = new ArrayList();
        private List<int> _order = new List<int>();
        private int _lastFocused = GridControl.InvalidRowHandle;
        private bool _columnsDirty = true;
        private bool _building;
        private bool _editorShown;
        private bool _editCancelled;
        private string _findText = string.Empty;
        private GridDataView _attachedGrid;

        protected ColumnView()
        {
            Columns = new GridColumnCollection(this);
            SortInfo = new GridColumnSortInfoCollection(this);
            OptionsBehavior = CreateOptionsBehavior();
        }

        protected ColumnView(GridControl grid) : this()
        {
            if (grid != null)
            {
                GridControl = grid;
            }
        }

        /// <summary>The view's behaviour options, the one object a derived view's OptionsBehavior returns too.</summary>
        protected virtual ColumnViewOptionsBehavior CreateOptionsBehavior() => new ColumnViewOptionsBehavior();

        public event FocusedRowChangedEventHandler FocusedRowChanged;

        public event FocusedColumnChangedEventHandler FocusedColumnChanged;

        public event SelectionChangedEventHandler SelectionChanged;

        public event CustomColumnDisplayTextEventHandler CustomColumnDisplayText;

        public event CellValueChangedEventHandler CellValueChanged;

        public event CellValueChangedEventHandler CellValueChanging;

        public event CustomColumnDataEventHandler CustomUnboundColumnData;

        public event CustomColumnSortEventHandler CustomColumnSort;

        public event CancelEventHandler ShowingEditor;

        public event EventHandler ShownEditor;

        public event EventHandler HiddenEditor;

        public event EventHandler RowCountChanged;

        public event EventHandler ColumnPositionChanged;

        public event EventHandler ColumnFilterChanged;

        public event EventHandler StartSorting;

        public event EventHandler EndSorting;

        /// <summary>
        /// Nothing in this stub raises ValidateRow or ValidatingEditor. DevExpress raises them when
        /// a changed row is left or an editor's value is posted.
        /// </summary>
        public event ValidateRowEventHandler ValidateRow;

        public event BaseContainerValidateEditorEventHandler ValidatingEditor;

        public event ColumnEventHandler ColumnWidthChanged;

        public GridColumnCollection Columns { get; }

        public GridColumnSortInfoCollection SortInfo { get; }

        public GridColumnReadOnlyCollection GroupedColumns => new GridColumnReadOnlyCollection(Columns.Cast<GridColumn>().Where(c => c.GroupIndex >= 0).OrderBy(c => c.GroupIndex));

        public StyleFormatConditionCollection FormatConditions { get; } = new StyleFormatConditionCollection();

        public ColumnViewOptionsBehavior OptionsBehavior { get; }

        public ColumnViewOptionsSelection OptionsSelection { get; } = new ColumnViewOptionsSelection();

        public ColumnViewOptionsFilter OptionsFilter { get; } = new ColumnViewOptionsFilter();

        public ColumnViewOptionsFind OptionsFind { get; } = new ColumnViewOptionsFind();

        public ColumnViewOptionsPrint OptionsPrint { get; } = new ColumnViewOptionsPrint();

        /// <summary>
        /// Only stored. Rows here are filtered by the find text alone, so neither this string nor
        /// ActiveFilterCriteria ever hides a row; DevExpress applies the active filter to the rows.
        /// </summary>
        public string ActiveFilterString { get; set; } = string.Empty;

        public bool ActiveFilterEnabled { get; set; } = true;

        public Data.Filtering.CriteriaOperator ActiveFilterCriteria { get; set; }

        public string FindFilterText
        {
            get => _findText;
            set => ApplyFind(value);
        }

        /// <summary>
        /// Always null, even while a cell is being edited; DevExpress returns the open editor.
        /// </summary>
        public BaseEdit ActiveEditor => null;

        public object EditingValue { get; set; }

        public bool IsEditing => GridControl?.Grid.IsCurrentCellInEditMode ?? false;

        public IEnumerable<GridColumn> VisibleColumns => Columns.Cast<GridColumn>().Where(c => c.Visible).OrderBy(c => c.VisibleIndex);

        public GridColumn FocusedColumn
        {
            get => GridControl?.Grid.CurrentCell?.OwningColumn?.Tag as GridColumn;
            set
            {
                var grid = GridControl?.Grid;
                var row = grid?.CurrentCell?.RowIndex ?? -1;
                var dgvColumn = grid?.Columns.Cast<DataGridViewColumn>().FirstOrDefault(c => c.Tag == value);
                if (row >= 0 && dgvColumn != null)
                {
                    grid.CurrentCell = grid.Rows[row].Cells[dgvColumn.Index];
                }
            }
        }

        /// <summary>The handle (data source index) of the focused row.</summary>
        public int FocusedRowHandle
        {
            get
            {
                var grid = GridControl?.Grid;
                var index = grid?.CurrentCell?.RowIndex ?? -1;
                if (index < 0 && grid != null && grid.SelectedRows.Count > 0)
                {
                    index = grid.SelectedRows[0].Index;
                }
                return index >= 0 && index < _order.Count ? _order[index] : GridControl.InvalidRowHandle;
            }
            set => FocusRow(value);
        }

        public int RowCount => _order.Count;

        public int DataRowCount => _order.Count;

        public int SelectedRowsCount => GetSelectedRows().Length;

        public int TopRowIndex
        {
            get => GridControl?.Grid.FirstDisplayedScrollingRowIndex ?? 0;
            set
            {
                var grid = GridControl?.Grid;
                if (grid != null && value >= 0 && value < grid.RowCount)
                {
                    grid.FirstDisplayedScrollingRowIndex = value;
                }
            }
        }

        public int LeftCoord
        {
            get => GridControl?.Grid.HorizontalScrollingOffset ?? 0;
            set
            {
                if (GridControl != null)
                {
                    GridControl.Grid.HorizontalScrollingOffset = Math.Max(0, value);
                }
            }
        }

        public object GetRow(int rowHandle) => IsDataRow(rowHandle) ? _rows[rowHandle] : null;

        public object GetFocusedRow() => GetRow(FocusedRowHandle);

        public System.Data.DataRow GetDataRow(int rowHandle) => (GetRow(rowHandle) as System.Data.DataRowView)?.Row;

        public System.Data.DataRow GetFocusedDataRow() => GetDataRow(FocusedRowHandle);

        public object GetRowCellValue(int rowHandle, GridColumn column)
        {
            if (column == null || !IsDataRow(rowHandle))
            {
                return null;
            }
            if (column.UnboundType != UnboundColumnType.Bound && CustomUnboundColumnData != null)
            {
                var args = new CustomColumnDataEventArgs(column, rowHandle, _rows[rowHandle], null, true);
                CustomUnboundColumnData(this, args);
                if (args.Value != null)
                {
                    return args.Value;
                }
            }
            return Reader.GetValue(_rows[rowHandle], column.FieldName);
        }

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            var column = Columns.ColumnByFieldName(fieldName);
            return column != null ? GetRowCellValue(rowHandle, column) : IsDataRow(rowHandle) ? Reader.GetValue(_rows[rowHandle], fieldName) : null;
        }

        public object GetFocusedRowCellValue(GridColumn column) => GetRowCellValue(FocusedRowHandle, column);

        public object GetFocusedRowCellValue(string fieldName) => GetRowCellValue(FocusedRowHandle, fieldName);

        public object GetListSourceRowCellValue(int listSourceRowIndex, GridColumn column) => GetRowCellValue(listSourceRowIndex, column);

        public object GetListSourceRowCellValue(int listSourceRowIndex, string fieldName) => GetRowCellValue(listSourceRowIndex, fieldName);

        public string GetRowCellDisplayText(int rowHandle, GridColumn column) => GetDisplayText(rowHandle, column, GetRowCellValue(rowHandle, column));

        public string GetRowCellDisplayText(int rowHandle, string fieldName) => GetRowCellDisplayText(rowHandle, Columns.ColumnByFieldName(fieldName));

        public string GetFocusedRowCellDisplayText(GridColumn column) => GetRowCellDisplayText(FocusedRowHandle, column);

        public string GetFocusedRowCellDisplayText(string fieldName) => GetRowCellDisplayText(FocusedRowHandle, fieldName);

        public void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            if (column == null || !IsDataRow(rowHandle))
            {
                return;
            }
            CellValueChanging?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, value));
            if (column.UnboundType != UnboundColumnType.Bound)
            {
                CustomUnboundColumnData?.Invoke(this, new CustomColumnDataEventArgs(column, rowHandle, _rows[rowHandle], value, false));
            }
            else
            {
                Reader.SetValue(_rows[rowHandle], column.FieldName, value);
            }
            RefreshRow(rowHandle);
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, value));
        }

        public void SetRowCellValue(int rowHandle, string fieldName, object value)
        {
            var column = Columns.ColumnByFieldName(fieldName);
            if (column != null)
            {
                SetRowCellValue(rowHandle, column, value);
            }
            else if (IsDataRow(rowHandle))
            {
                Reader.SetValue(_rows[rowHandle], fieldName, value);
                RefreshRow(rowHandle);
            }
        }

        public void SetFocusedRowCellValue(GridColumn column, object value) => SetRowCellValue(FocusedRowHandle, column, value);

        public void SetFocusedRowCellValue(string fieldName, object value) => SetRowCellValue(FocusedRowHandle, fieldName, value);

        public bool IsValidRowHandle(int rowHandle) => IsDataRow(rowHandle);

        public bool IsDataRow(int rowHandle) => rowHandle >= 0 && rowHandle < _rows.Count;

        public bool IsNewItemRow(int rowHandle) => rowHandle == GridControl.NewItemRowHandle;

        public bool IsFilterRow(int rowHandle) => rowHandle == GridControl.AutoFilterRowHandle;

        public bool IsFirstRow => _order.Count > 0 && FocusedRowHandle == _order[0];

        public bool IsLastRow => _order.Count > 0 && FocusedRowHandle == _order[_order.Count - 1];

        /// <summary>
        /// Returns the handle unchanged, because a handle here is the row's index in the data
        /// source. In DevExpress, data row handles follow the view's sorted and filtered order, and
        /// this call maps them back to list indices.
        /// </summary>
        public int GetDataSourceRowIndex(int rowHandle) => rowHandle;

        /// <summary>
        /// Gives the index back unchanged for the same reason; in DevExpress the handle is the
        /// row's place in the view's order.
        /// </summary>
        public int GetRowHandle(int dataSourceIndex) => dataSourceIndex >= 0 && dataSourceIndex < _rows.Count ? dataSourceIndex : GridControl.InvalidRowHandle;

        public int GetVisibleIndex(int rowHandle) => _order.IndexOf(rowHandle);

        public int GetVisibleRowHandle(int rowVisibleIndex) => rowVisibleIndex >= 0 && rowVisibleIndex < _order.Count ? _order[rowVisibleIndex] : GridControl.InvalidRowHandle;

        public int GetNextVisibleRow(int rowVisibleIndex) => rowVisibleIndex + 1 < _order.Count ? rowVisibleIndex + 1 : GridControl.InvalidRowHandle;

        public int GetPrevVisibleRow(int rowVisibleIndex) => rowVisibleIndex - 1 >= 0 && rowVisibleIndex - 1 < _order.Count ? rowVisibleIndex - 1 : GridControl.InvalidRowHandle;

        /// <summary>The handle of the first row whose field equals the value.</summary>
        public int LocateByValue(string fieldName, object value, params object[] args) => LocateByValue(0, fieldName, value);

        public int LocateByValue(int startRowHandle, string fieldName, object value)
        {
            for (var i = Math.Max(0, _order.IndexOf(startRowHandle)); i < _order.Count; i++)
            {
                if (Reader.ValuesEqual(GetRowCellValue(_order[i], fieldName), value))
                {
                    return _order[i];
                }
            }
            return GridControl.InvalidRowHandle;
        }

        public int LocateByDisplayText(int startRowHandle, GridColumn column, string text)
        {
            for (var i = Math.Max(0, _order.IndexOf(startRowHandle)); i < _order.Count; i++)
            {
                if (GetRowCellDisplayText(_order[i], column) == text)
                {
                    return _order[i];
                }
            }
            return GridControl.InvalidRowHandle;
        }

        public int FindRow(object row) => _rows.IndexOf(row);

        public void MoveFirst() => FocusVisibleIndex(0);

        public void MoveLast() => FocusVisibleIndex(_order.Count - 1);

        public void MoveNext() => FocusVisibleIndex(GetVisibleIndex(FocusedRowHandle) + 1);

        public void MovePrev() => FocusVisibleIndex(GetVisibleIndex(FocusedRowHandle) - 1);

        public void MoveBy(int delta) => FocusVisibleIndex(GetVisibleIndex(FocusedRowHandle) + delta);

        public void MoveLastVisible() => MoveLast();

        public void MakeRowVisible(int rowHandle)
        {
            var index = _order.IndexOf(rowHandle);
            var grid = GridControl?.Grid;
            if (grid != null && index >= 0 && index < grid.RowCount && (index < grid.FirstDisplayedScrollingRowIndex || index >= grid.FirstDisplayedScrollingRowIndex + grid.DisplayedRowCount(false)))
            {
                grid.FirstDisplayedScrollingRowIndex = index;
            }
        }

        public void MakeRowVisible(int rowHandle, bool invalidate) => MakeRowVisible(rowHandle);

        public int[] GetSelectedRows()
        {
            var grid = GridControl?.Grid;
            if (grid == null)
            {
                return new int[0];
            }
            var rows = grid.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index).ToList();
            if (rows.Count == 0)
            {
                rows.AddRange(grid.SelectedCells.Cast<DataGridViewCell>().Select(c => c.RowIndex).Distinct());
            }
            if (rows.Count == 0 && grid.CurrentCell != null)
            {
                rows.Add(grid.CurrentCell.RowIndex);
            }
            return rows.Where(i => i >= 0 && i < _order.Count).OrderBy(i => i).Select(i => _order[i]).ToArray();
        }

        public bool IsRowSelected(int rowHandle)
        {
            var index = _order.IndexOf(rowHandle);
            var grid = GridControl?.Grid;
            return grid != null && index >= 0 && index < grid.RowCount && grid.Rows[index].Selected;
        }

        public void SelectRow(int rowHandle)
        {
            var index = _order.IndexOf(rowHandle);
            var grid = GridControl?.Grid;
            if (grid != null && index >= 0 && index < grid.RowCount)
            {
                grid.Rows[index].Selected = true;
            }
        }

        public void UnselectRow(int rowHandle)
        {
            var index = _order.IndexOf(rowHandle);
            var grid = GridControl?.Grid;
            if (grid != null && index >= 0 && index < grid.RowCount)
            {
                grid.Rows[index].Selected = false;
            }
        }

        public void SelectRange(int startRowHandle, int endRowHandle)
        {
            var a = _order.IndexOf(startRowHandle);
            var b = _order.IndexOf(endRowHandle);
            for (var i = Math.Min(a, b); i <= Math.Max(a, b) && i >= 0; i++)
            {
                SelectRow(_order[i]);
            }
        }

        public void SelectRows(int startRowHandle, int endRowHandle) => SelectRange(startRowHandle, endRowHandle);

        public void ClearSelection() => GridControl?.Grid.ClearSelection();

        public virtual void SelectAll() => GridControl?.Grid.SelectAll();

        public void InvertRowSelection(int rowHandle)
        {
            if (IsRowSelected(rowHandle))
            {
                UnselectRow(rowHandle);
            }
            else
            {
                SelectRow(rowHandle);
            }
        }

        public bool IsCellSelected(int rowHandle, GridColumn column) => GridControl?.Grid.SelectionMode == DataGridViewSelectionMode.CellSelect ? GetSelectedCells().Any(c => c.RowHandle == rowHandle && c.Column == column) : IsRowSelected(rowHandle);

        public GridCell[] GetSelectedCells()
        {
            var grid = GridControl?.Grid;
            if (grid == null)
            {
                return new GridCell[0];
            }
            return grid.SelectedCells.Cast<DataGridViewCell>().Where(c => c.RowIndex >= 0 && c.RowIndex < _order.Count).Select(c => new GridCell(_order[c.RowIndex], c.OwningColumn?.Tag as GridColumn)).ToArray();
        }

        /// <summary>
        /// Clears only the find text, because this stub has no column filters to clear; in
        /// DevExpress the column filters are cleared.
        /// </summary>
        public void ClearColumnsFilter() => ApplyFind(string.Empty);

        public void ClearSorting()
        {
            SortInfo.ClearSorting();
            foreach (GridColumn column in Columns)
            {
                column.SetSortOrder(ColumnSortOrder.None);
            }
            ApplySort();
        }

        public void BeginSort() => BeginUpdate();

        public void EndSort()
        {
            EndUpdate();
            ApplySort();
        }

        public void ShowFindPanel()
        {
            if (GridControl != null)
            {
                GridControl.FindPanel.Visible = true;
            }
        }

        public void HideFindPanel()
        {
            if (GridControl != null)
            {
                GridControl.FindPanel.Visible = false;
                ApplyFind(string.Empty);
            }
        }

        public void ApplyFindFilter(string text) => ApplyFind(text);

        public bool PostEditor() => GridControl?.Grid.CommitEdit(DataGridViewDataErrorContexts.Commit) ?? true;

        public void CloseEditor() => GridControl?.Grid.EndEdit();

        public void HideEditor() => GridControl?.Grid.CancelEdit();

        public void ShowEditor() => GridControl?.Grid.BeginEdit(true);

        /// <summary>
        /// Always true, without validating or posting anything; DevExpress validates the focused
        /// row and returns false when that fails.
        /// </summary>
        public bool UpdateCurrentRow() => true;

        public void RefreshRow(int rowHandle)
        {
            var index = _order.IndexOf(rowHandle);
            var grid = GridControl?.Grid;
            if (grid != null && index >= 0 && index < grid.RowCount)
            {
                grid.InvalidateRow(index);
            }
        }

        public void RefreshRowCell(int rowHandle, GridColumn column) => RefreshRow(rowHandle);

        public void InvalidateRow(int rowHandle) => RefreshRow(rowHandle);

        public void InvalidateRowCell(int rowHandle, GridColumn column) => RefreshRow(rowHandle);

        public void DeleteRow(int rowHandle)
        {
            if (IsDataRow(rowHandle) && !_rows.IsReadOnly && !_rows.IsFixedSize)
            {
                _rows.RemoveAt(rowHandle);
                RefreshData();
            }
        }

        public void DeleteSelectedRows()
        {
            foreach (var handle in GetSelectedRows().OrderByDescending(h => h))
            {
                if (IsDataRow(handle) && !_rows.IsReadOnly && !_rows.IsFixedSize)
                {
                    _rows.RemoveAt(handle);
                }
            }
            RefreshData();
        }

        /// <summary>
        /// Does nothing in this stub; DevExpress adds a new row and moves the focus to it.
        /// </summary>
        public void AddNewRow()
        {
        }

        public void PopulateColumns()
        {
            var first = _rows.Count > 0 ? _rows[0] : null;
            if (first == null)
            {
                return;
            }
            foreach (PropertyDescriptor property in TypeDescriptor.GetProperties(first))
            {
                if (property.IsBrowsable && Columns.ColumnByFieldName(property.Name) == null)
                {
                    var column = Columns.AddVisible(property.Name);
                    column.ColumnType = property.PropertyType;
                    if (first is System.Data.DataRowView row)
                    {
                        // A table's column is headed by its caption.
                        column.Caption = row.Row.Table.Columns[property.Name].Caption;
                    }
                }
            }
        }

        public void BestFitColumn(GridColumn column)
        {
            var dgvColumn = GridControl?.Grid.Columns.Cast<DataGridViewColumn>().FirstOrDefault(c => c.Tag == column);
            if (dgvColumn != null)
            {
                GridControl.Grid.AutoResizeColumn(dgvColumn.Index, DataGridViewAutoSizeColumnMode.AllCells);
            }
        }

        public override BaseViewInfo GetViewInfo() => new BaseViewInfo(this);

        /// <summary>The text a cell shows: editor text, display format, then CustomColumnDisplayText.</summary>
        public string GetDisplayText(int rowHandle, GridColumn column, object value)
        {
            if (column == null)
            {
                return value?.ToString() ?? string.Empty;
            }
            var editor = GetCellEditor(rowHandle, column);
            string text;
            if (editor != null && !(editor is RepositoryItemTextEdit && editor.GetType() == typeof(RepositoryItemTextEdit) && !column.DisplayFormat.IsEmpty))
            {
                text = editor.GetDisplayText(column.DisplayFormat, value);
            }
            else
            {
                text = column.DisplayFormat.GetDisplayText(value);
                if (value is DateTime date && string.IsNullOrEmpty(column.DisplayFormat.FormatString))
                {
                    text = date.TimeOfDay == TimeSpan.Zero ? date.ToShortDateString() : date.ToString("g");
                }
                else if (value is bool flag)
                {
                    text = flag ? "✔" : string.Empty;
                }
            }
            if (CustomColumnDisplayText != null)
            {
                var args = new CustomColumnDisplayTextEventArgs(rowHandle, column, value, text, rowHandle);
                CustomColumnDisplayText(this, args);
                text = args.DisplayText;
            }
            return text ?? string.Empty;
        }

        internal virtual RepositoryItem GetCellEditor(int rowHandle, GridColumn column) => column.ColumnEdit;

        internal virtual void ApplyCellStyle(int rowHandle, GridColumn column, DataGridViewCellStyle style, bool selected)
        {
            foreach (var condition in FormatConditions.Items)
            {
                if (!condition.Enabled || condition.Condition == FormatConditionEnum.None || condition.Condition == FormatConditionEnum.Expression)
                {
                    continue;
                }
                var target = condition.Column;
                if (!condition.ApplyToRow && target != column)
                {
                    continue;
                }
                if (condition.Matches(target == null ? null : GetRowCellValue(rowHandle, target)))
                {
                    Apply(condition.Appearance, style, selected);
                }
            }
        }

        internal static void Apply(AppearanceObject appearance, DataGridViewCellStyle style, bool selected)
        {
            if (appearance.Options.UseBackColor && !appearance.BackColor.IsEmpty && !selected)
            {
                style.BackColor = appearance.BackColor;
            }
            if (appearance.Options.UseForeColor && !appearance.ForeColor.IsEmpty)
            {
                style.ForeColor = appearance.ForeColor;
                if (!selected)
                {
                    style.SelectionForeColor = appearance.ForeColor;
                }
            }
            if (appearance.Options.UseFont && appearance.HasFont)
            {
                style.Font = appearance.Font;
            }
        }

        private bool _typesKnown;

        internal void ColumnsChanged()
        {
            _columnsDirty = true;
            _typesKnown = false;
            if (!IsUpdateLocked)
            {
                BuildColumns();
            }
        }

        protected override void OnEndUpdate()
        {
            if (IsUpdateLocked)
            {
                return;
            }
            if (_columnsDirty)
            {
                BuildColumns();
            }
            RefreshData();
        }

        internal override void Attach(GridControl grid)
        {
            base.Attach(grid);
            var dgv = grid.Grid;
            _attachedGrid = dgv;
            dgv.CellValueNeeded += OnCellValueNeeded;
            dgv.CellValuePushed += OnCellValuePushed;
            dgv.CellFormatting += OnCellFormatting;
            dgv.CellPainting += OnCellPainting;
            dgv.CurrentCellChanged += OnCurrentCellChanged;
            dgv.SelectionChanged += OnGridSelectionChanged;
            dgv.CellMouseClick += OnCellMouseClick;
            dgv.ColumnHeaderMouseClick += OnColumnHeaderMouseClick;
            dgv.CellBeginEdit += OnCellBeginEdit;
            dgv.CellEndEdit += OnCellEndEdit;
            dgv.CellContentClick += OnCellContentClick;
            dgv.EditingControlShowing += OnEditingControlShowing;
            dgv.CurrentCellDirtyStateChanged += OnCurrentCellDirtyStateChanged;
            dgv.ColumnWidthChanged += OnColumnWidthChanged;
            dgv.Click += OnGridClick;
            dgv.DoubleClick += OnGridDoubleClick;
            dgv.MouseDown += OnGridMouseDown;
            dgv.MouseUp += OnGridMouseUp;
            dgv.MouseMove += OnGridMouseMove;
            dgv.KeyDown += OnGridKeyDown;
            dgv.KeyUp += OnGridKeyUp;
            dgv.KeyPress += OnGridKeyPress;
            dgv.GotFocus += OnGridGotFocus;
            dgv.LostFocus += OnGridLostFocus;
            _columnsDirty = true;
            BuildColumns();
            RefreshData();
        }

        internal override void Detach()
        {
            var dgv = _attachedGrid;
            if (dgv != null)
            {
                dgv.CellValueNeeded -= OnCellValueNeeded;
                dgv.CellValuePushed -= OnCellValuePushed;
                dgv.CellFormatting -= OnCellFormatting;
                dgv.CellPainting -= OnCellPainting;
                dgv.CurrentCellChanged -= OnCurrentCellChanged;
                dgv.SelectionChanged -= OnGridSelectionChanged;
                dgv.CellMouseClick -= OnCellMouseClick;
                dgv.ColumnHeaderMouseClick -= OnColumnHeaderMouseClick;
                dgv.CellBeginEdit -= OnCellBeginEdit;
                dgv.CellEndEdit -= OnCellEndEdit;
                dgv.CellContentClick -= OnCellContentClick;
                dgv.EditingControlShowing -= OnEditingControlShowing;
                dgv.CurrentCellDirtyStateChanged -= OnCurrentCellDirtyStateChanged;
                dgv.ColumnWidthChanged -= OnColumnWidthChanged;
                dgv.Click -= OnGridClick;
                dgv.DoubleClick -= OnGridDoubleClick;
                dgv.MouseDown -= OnGridMouseDown;
                dgv.MouseUp -= OnGridMouseUp;
                dgv.MouseMove -= OnGridMouseMove;
                dgv.KeyDown -= OnGridKeyDown;
                dgv.KeyUp -= OnGridKeyUp;
                dgv.KeyPress -= OnGridKeyPress;
                dgv.GotFocus -= OnGridGotFocus;
                dgv.LostFocus -= OnGridLostFocus;
            }
            _attachedGrid = null;
            base.Detach();
        }

        internal override void OnDataSourceChanged()
        {
            base.OnDataSourceChanged();
            // A new data source's rows are other rows: the focused one is reported also when the
            // focus stays at the same handle.
            _lastFocused = GridControl.InvalidRowHandle;
            RefreshData();
        }

        /// <summary>Reads the rows again from the data source and shows them.</summary>
        public override void RefreshData()
        {
            var grid = GridControl;
            if (grid == null || IsUpdateLocked)
            {
                return;
            }
            var focused = FocusedRowHandle;
            var focusedRow = GetRow(focused);
            _rows = XtraEditors.Repository.DataSourceReader.GetRows(grid.DataSource, grid.DataMember);
            if (Columns.Count == 0 && _rows.Count > 0 && OptionsBehavior.AutoPopulateColumns && grid.DataSource != null)
            {
                BeginUpdate();
                PopulateColumns();
                CancelUpdate();
                _columnsDirty = true;
            }
            if (_rows.Count > 0 && !_typesKnown)
            {
                _typesKnown = true;
                _columnsDirty = true;
            }
            if (_columnsDirty)
            {
                BuildColumns();
            }
            else
            {
                _building = true;
                try
                {
                    ConfigureGrid(grid.Grid);
                }
                finally
                {
                    _building = false;
                }
            }
            var oldCount = _order.Count;
            BuildOrder();
            _building = true;
            try
            {
                grid.Grid.RowCount = 0;
                try
                {
                    grid.Grid.RowCount = _order.Count;
                }
                catch (ArgumentOutOfRangeException)
                {
                    // Mono's DataGridView fails to add several rows at once to some virtual grids
                    // (the annual work card's); one at a time it adds them.
                    while (grid.Grid.RowCount < _order.Count)
                    {
                        grid.Grid.RowCount++;
                    }
                }
                grid.Grid.Invalidate();
                grid.FindPanel.Visible = OptionsFind.AlwaysVisible;
            }
            finally
            {
                _building = false;
            }
            var again = focusedRow != null ? _rows.IndexOf(focusedRow) : -1;
            if (again < 0 && IsDataRow(focused))
            {
                again = focused;
            }
            if (again >= 0 && _order.Contains(again))
            {
                FocusRow(again);
            }
            else if (_order.Count > 0)
            {
                FocusRow(_order[0]);
            }
            CheckFocusChanged();
            OnDataRefreshed();
            if (oldCount != _order.Count)
            {
                RowCountChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        internal void ApplySort()
        {
            if (GridControl == null || IsUpdateLocked)
            {
                return;
            }
            var focused = FocusedRowHandle;
            StartSorting?.Invoke(this, EventArgs.Empty);
            BuildOrder();
            GridControl.Grid.RowCount = 0;
            GridControl.Grid.RowCount = _order.Count;
            foreach (DataGridViewColumn dgvColumn in GridControl.Grid.Columns)
            {
                var column = dgvColumn.Tag as GridColumn;
                dgvColumn.HeaderCell.SortGlyphDirection = column == null || column.SortOrder == ColumnSortOrder.None ? SortOrder.None : column.SortOrder == ColumnSortOrder.Ascending ? SortOrder.Ascending : SortOrder.Descending;
            }
            FocusRow(focused);
            EndSorting?.Invoke(this, EventArgs.Empty);
        }

        internal void ApplyFind(string text)
        {
            _findText = text ?? string.Empty;
            if (GridControl != null && GridControl.FindPanel.Text != _findText)
            {
                GridControl.FindPanel.Text = _findText;
            }
            RefreshData();
            ColumnFilterChanged?.Invoke(this, EventArgs.Empty);
        }

        private void BuildOrder()
        {
            IEnumerable<int> handles = Enumerable.Range(0, _rows.Count);
            if (!string.IsNullOrEmpty(_findText))
            {
                var columns = VisibleColumns.ToList();
                handles = handles.Where(h => columns.Any(c => GetRowCellDisplayText(h, c).IndexOf(_findText, StringComparison.CurrentCultureIgnoreCase) >= 0)).ToList();
            }
            var grouped = Columns.Cast<GridColumn>().Where(c => c.GroupIndex >= 0).OrderBy(c => c.GroupIndex).ToList();
            var sorted = grouped.Concat(Columns.Cast<GridColumn>().Where(c => c.SortOrder != ColumnSortOrder.None && c.GroupIndex < 0)).ToList();
            if (sorted.Count > 0)
            {
                var list = handles.ToList();
                list.Sort((a, b) =>
                {
                    foreach (var column in sorted)
                    {
                        int result;
                        var va = GetRowCellValue(a, column);
                        var vb = GetRowCellValue(b, column);
                        if (CustomColumnSort != null)
                        {
                            var args = new CustomColumnSortEventArgs { Column = column, Value1 = va, Value2 = vb, ListSourceRowIndex1 = a, ListSourceRowIndex2 = b, SortOrder = column.SortOrder, RowObject1 = GetRow(a), RowObject2 = GetRow(b) };
                            CustomColumnSort(this, args);
                            result = args.Handled ? args.Result : CompareValues(va, vb);
                        }
                        else
                        {
                            result = column.SortMode == ColumnSortMode.DisplayText ? string.Compare(GetDisplayText(a, column, va), GetDisplayText(b, column, vb), StringComparison.CurrentCulture) : CompareValues(va, vb);
                        }
                        if (result != 0)
                        {
                            // Grouped columns keep their rows together (no group rows are shown).
                            return column.SortOrder == ColumnSortOrder.Descending ? -result : result;
                        }
                    }
                    return a.CompareTo(b);
                });
                handles = list;
            }
            _order = handles.ToList();
        }

        private static int CompareValues(object a, object b)
        {
            if (a == null || b == null)
            {
                return a == null ? (b == null ? 0 : -1) : 1;
            }
            if (a is IComparable comparable && a.GetType() == b.GetType())
            {
                return comparable.CompareTo(b);
            }
            return string.Compare(a.ToString(), b.ToString(), StringComparison.CurrentCulture);
        }

        /// <summary>Makes the DataGridView's columns from the visible columns.</summary>
        private void BuildColumns()
        {
            var grid = GridControl?.Grid;
            if (grid == null)
            {
                return;
            }
            _columnsDirty = false;
            _building = true;
            try
            {
                grid.ScrollToFirstColumn();
                grid.Columns.Clear();
                var first = _rows.Count > 0 ? _rows[0] : null;
                foreach (var column in VisibleColumns.ToList())
                {
                    var type = first == null ? null : Reader.GetMemberType(first, column.FieldName);
                    if (type != null)
                    {
                        column.ColumnType = type;
                    }
                    DataGridViewColumn dgvColumn;
                    if (column.ColumnEdit is RepositoryItemCheckEdit || (column.ColumnEdit == null && (type == typeof(bool) || type == typeof(bool?))))
                    {
                        dgvColumn = new DataGridViewCheckBoxColumn { ThreeState = false };
                    }
                    else if (column.ColumnEdit is RepositoryItemPictureEdit || column.ColumnEdit is RepositoryItemImageEdit || (column.ColumnEdit == null && typeof(Image).IsAssignableFrom(type ?? typeof(object))))
                    {
                        dgvColumn = new DataGridViewImageColumn { ImageLayout = DataGridViewImageCellLayout.Zoom, DefaultCellStyle = { NullValue = null } };
                    }
                    else
                    {
                        dgvColumn = new DataGridViewTextBoxColumn();
                    }
                    dgvColumn.Tag = column;
                    dgvColumn.Name = column.Name ?? column.FieldName;
                    dgvColumn.HeaderText = column.OptionsColumn.ShowCaption ? column.GetTextCaption() : string.Empty;
                    dgvColumn.Width = Math.Max(column.MinWidth, column.Width);
                    dgvColumn.MinimumWidth = Math.Max(2, column.MinWidth);
                    dgvColumn.ReadOnly = !IsColumnEditable(column);
                    dgvColumn.SortMode = DataGridViewColumnSortMode.Programmatic;
                    dgvColumn.ToolTipText = column.ToolTip;
                    dgvColumn.Frozen = column.Fixed == FixedStyle.Left;
                    var h = column.AppearanceCell.TextOptions.HAlignment;
                    if (h == HorzAlignment.Center)
                    {
                        dgvColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    }
                    else if (h == HorzAlignment.Far || (h == HorzAlignment.Default && IsNumeric(type) && (column.ColumnEdit == null || column.ColumnEdit is RepositoryItemSpinEdit || column.ColumnEdit.GetType() == typeof(RepositoryItemTextEdit))))
                    {
                        dgvColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    }
                    if (column.AppearanceCell.TextOptions.WordWrap == WordWrap.Wrap)
                    {
                        dgvColumn.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                    }
                    grid.Columns.Add(dgvColumn);
                }
                ConfigureGrid(grid);
                if (grid.Columns.Count > 0 && grid.RowCount != _order.Count)
                {
                    grid.RowCount = _order.Count;
                }
            }
            finally
            {
                _building = false;
            }
        }

        protected virtual void ConfigureGrid(DataGridView grid)
        {
            grid.MultiSelect = OptionsSelection.MultiSelect;
            grid.ReadOnly = !OptionsBehavior.Editable || OptionsBehavior.ReadOnly;
        }

        private static bool IsNumeric(Type type)
        {
            type = type == null ? null : Nullable.GetUnderlyingType(type) ?? type;
            return type == typeof(int) || type == typeof(long) || type == typeof(short) || type == typeof(decimal) || type == typeof(double) || type == typeof(float) || type == typeof(byte);
        }

        private bool IsColumnEditable(GridColumn column) => OptionsBehavior.Editable && !OptionsBehavior.ReadOnly && column.OptionsColumn.AllowEdit && !column.OptionsColumn.ReadOnly;

        private void FocusVisibleIndex(int index)
        {
            if (index >= 0 && index < _order.Count)
            {
                FocusRow(_order[index]);
            }
        }

        private void FocusRow(int rowHandle)
        {
            var grid = GridControl?.Grid;
            var index = _order.IndexOf(rowHandle);
            if (grid == null || index < 0 || index >= grid.RowCount || grid.Columns.Count == 0)
            {
                CheckFocusChanged();
                return;
            }
            var column = grid.CurrentCell?.ColumnIndex ?? -1;
            var cell = grid.Rows[index].Cells[column >= 0 && column < grid.Columns.Count ? column : FirstVisibleColumn(grid)];
            try
            {
                grid.CurrentCell = cell;
            }
            catch (InvalidOperationException)
            {
            }
            if (!OptionsSelection.MultiSelect)
            {
                grid.Rows[index].Selected = true;
            }
            CheckFocusChanged();
        }

        private static int FirstVisibleColumn(DataGridView grid)
        {
            foreach (DataGridViewColumn column in grid.Columns)
            {
                if (column.Visible)
                {
                    return column.Index;
                }
            }
            return 0;
        }

        private void CheckFocusChanged()
        {
            var focused = FocusedRowHandle;
            if (focused != _lastFocused)
            {
                var previous = _lastFocused;
                _lastFocused = focused;
                FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(previous, focused));
            }
        }

        private void OnCellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            if (e.RowIndex < 0 || e.RowIndex >= _order.Count)
            {
                return;
            }
            var handle = _order[e.RowIndex];
            var column = ((DataGridView)sender).Columns[e.ColumnIndex].Tag as GridColumn;
            var value = GetRowCellValue(handle, column);
            var dgvColumn = ((DataGridView)sender).Columns[e.ColumnIndex];
            if (dgvColumn is DataGridViewCheckBoxColumn)
            {
                e.Value = column?.ColumnEdit is RepositoryItemCheckEdit check ? check.IsChecked(value) : value is bool b && b;
            }
            else if (dgvColumn is DataGridViewImageColumn)
            {
                e.Value = (value is Image image ? image : value is byte[] bytes && bytes.Length > 0 ? SafeImage(bytes) : null) ?? EmptyImage;
            }
            else
            {
                e.Value = GetDisplayText(handle, column, value);
            }
        }

        private static readonly Image EmptyImage = new Bitmap(1, 1);

        private static Image SafeImage(byte[] bytes)
        {
            try
            {
                return Image.FromStream(new System.IO.MemoryStream(bytes));
            }
            catch (ArgumentException)
            {
                return null;
            }
        }

        private void OnCellValuePushed(object sender, DataGridViewCellValueEventArgs e)
        {
            // While the rows are rebuilt (a change the pushed value made) the grid ends its edit and
            // pushes the value again, to a row that may now be another: that push is dropped.
            if (_building || e.RowIndex < 0 || e.RowIndex >= _order.Count)
            {
                return;
            }
            var column = ((DataGridView)sender).Columns[e.ColumnIndex].Tag as GridColumn;
            var value = e.Value;
            if (column?.ColumnEdit is RepositoryItemCheckEdit check && value is bool b)
            {
                value = b ? check.ValueChecked : check.ValueUnchecked;
            }
            SetRowCellValue(_order[e.RowIndex], column, value);
        }

        private void OnCurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            var grid = (DataGridView)sender;
            if (grid.IsCurrentCellDirty && grid.CurrentCell is DataGridViewCheckBoxCell)
            {
                grid.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        private void OnCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0 || e.RowIndex >= _order.Count)
            {
                return;
            }
            var grid = (DataGridView)sender;
            var column = grid.Columns[e.ColumnIndex].Tag as GridColumn;
            var selected = grid.Rows[e.RowIndex].Selected;
            if (column != null)
            {
                Apply(column.AppearanceCell, e.CellStyle, selected);
            }
            ApplyCellStyle(_order[e.RowIndex], column, e.CellStyle, selected);
        }

        protected virtual bool HasCustomDraw => false;

        protected virtual void OnDataRefreshed()
        {
        }

        internal virtual bool RaiseCustomDrawCellCore(RowCellCustomDrawEventArgs args) => false;

        private void OnCellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex < 0 || e.RowIndex >= _order.Count || e.ColumnIndex < 0)
            {
                return;
            }
            var grid = (DataGridView)sender;
            var column = grid.Columns[e.ColumnIndex].Tag as GridColumn;
            if (!HasCustomDraw)
            {
                PaintImageComboCell(e, column);
                PaintButtonCell(e, column);
                return;
            }
            if (column == null)
            {
                // A grid column of the stand-in's own (no GridColumn behind it) draws as it is.
                return;
            }
            var handle = _order[e.RowIndex];
            var value = GetRowCellValue(handle, column);
            var appearance = new AppearanceObject();
            appearance.BackColor = e.CellStyle.BackColor;
            appearance.ForeColor = e.CellStyle.ForeColor;
            appearance.Font = e.CellStyle.Font;
            var original = (appearance.BackColor, appearance.ForeColor, appearance.Font);
            var selected = (e.State & DataGridViewElementStates.Selected) != 0;
            e.PaintBackground(e.ClipBounds, selected);
            var text = GetDisplayText(handle, column, value);
            var args = new RowCellCustomDrawEventArgs(new GraphicsCache(e.Graphics), e.CellBounds, appearance, handle, column, value, text);
            var drawn = false;
            args.DefaultDrawAction = () =>
            {
                ApplyAppearance(e, appearance, original, selected);
                DefaultPaint(e, column);
                drawn = true;
            };
            RaiseCustomDrawCellCore(args);
            if (!args.Handled && !drawn && args.DisplayText != text)
            {
                // A handler that only changed the display text gets the cell drawn with its text.
                ApplyAppearance(e, appearance, original, selected);
                e.Paint(e.ClipBounds, DataGridViewPaintParts.All & ~DataGridViewPaintParts.ContentForeground);
                TextRenderer.DrawText(e.Graphics, args.DisplayText, e.CellStyle.Font, e.CellBounds, selected ? e.CellStyle.SelectionForeColor : e.CellStyle.ForeColor,
                    TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | (e.CellStyle.Alignment.ToString().EndsWith("Center") ? TextFormatFlags.HorizontalCenter : TextFormatFlags.Left));
            }
            else if (!args.Handled && !drawn)
            {
                ApplyAppearance(e, appearance, original, selected);
                DefaultPaint(e, column);
            }
            e.Handled = true;
        }

        private void DefaultPaint(DataGridViewCellPaintingEventArgs e, GridColumn column)
        {
            PaintImageComboCell(e, column);
            PaintButtonCell(e, column);
            if (!e.Handled)
            {
                e.Paint(e.ClipBounds, DataGridViewPaintParts.All);
            }
        }

        /// <summary>Puts colours and font a custom-draw handler changed into the cell's style.</summary>
        private static void ApplyAppearance(DataGridViewCellPaintingEventArgs e, AppearanceObject appearance, (Color back, Color fore, Font font) original, bool selected)
        {
            if (appearance.BackColor != original.back && !appearance.BackColor.IsEmpty)
            {
                e.CellStyle.BackColor = appearance.BackColor;
                if (!selected)
                {
                    e.CellStyle.SelectionBackColor = appearance.BackColor;
                }
            }
            if (appearance.ForeColor != original.fore && !appearance.ForeColor.IsEmpty)
            {
                e.CellStyle.ForeColor = appearance.ForeColor;
            }
            if (appearance.HasFont && appearance.Font != original.font)
            {
                e.CellStyle.Font = appearance.Font;
            }
        }

        /// <summary>An image combo cell shows its item's image before the text.</summary>
        private void PaintImageComboCell(DataGridViewCellPaintingEventArgs e, GridColumn column)
        {
            if (!(column?.ColumnEdit is RepositoryItemImageComboBox combo) || combo.SmallImages == null)
            {
                return;
            }
            var item = combo.Items.GetItem(GetRowCellValue(_order[e.RowIndex], column));
            Image image = null;
            if (item != null && item.ImageIndex >= 0)
            {
                if (combo.SmallImages is ImageList list && item.ImageIndex < list.Images.Count)
                {
                    image = list.Images[item.ImageIndex];
                }
                else if (combo.SmallImages is ImageCollection collection && item.ImageIndex < collection.Images.Count)
                {
                    image = collection.Images[item.ImageIndex];
                }
            }
            if (image == null)
            {
                return;
            }
            var selected = (e.State & DataGridViewElementStates.Selected) != 0;
            using (var back = new SolidBrush(selected ? e.CellStyle.SelectionBackColor : e.CellStyle.BackColor))
            {
                e.Graphics.FillRectangle(back, e.CellBounds);
            }
            e.Paint(e.ClipBounds, DataGridViewPaintParts.Border);
            var size = Math.Min(16, e.CellBounds.Height - 2);
            e.Graphics.DrawImage(image, new Rectangle(e.CellBounds.X + 2, e.CellBounds.Y + (e.CellBounds.Height - size) / 2, size, size));
            var text = e.FormattedValue?.ToString() ?? string.Empty;
            var textBounds = new Rectangle(e.CellBounds.X + size + 4, e.CellBounds.Y, Math.Max(0, e.CellBounds.Width - size - 4), e.CellBounds.Height);
            TextRenderer.DrawText(e.Graphics, text, e.CellStyle.Font, textBounds, selected ? e.CellStyle.SelectionForeColor : e.CellStyle.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
            e.Handled = true;
        }

        /// <summary>A button editor that hides its text shows its buttons in every cell, as the real grid does.</summary>
        private void PaintButtonCell(DataGridViewCellPaintingEventArgs e, GridColumn column)
        {
            var buttons = column == null || e.Handled ? null : CellButtons(_order[e.RowIndex], column, e.CellBounds).ToList();
            if (buttons == null || buttons.Count == 0)
            {
                return;
            }
            e.Paint(e.ClipBounds, DataGridViewPaintParts.All & ~DataGridViewPaintParts.ContentForeground);
            foreach (var (button, bounds) in buttons)
            {
                ControlPaint.DrawButton(e.Graphics, bounds, button.Enabled ? ButtonState.Normal : ButtonState.Inactive);
                TextRenderer.DrawText(e.Graphics, button.DisplayText, e.CellStyle.Font, bounds, button.Enabled ? SystemColors.ControlText : SystemColors.GrayText, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.NoPadding);
            }
            e.Handled = true;
        }

        /// <summary>The shown buttons of a cell whose button editor hides its text, side by side at the cell's right edge.</summary>
        private IEnumerable<(EditorButton button, Rectangle bounds)> CellButtons(int rowHandle, GridColumn column, Rectangle cell)
        {
            if (!(GetCellEditor(rowHandle, column) is RepositoryItemButtonEdit edit) || edit.TextEditStyle != TextEditStyles.HideTextEditor)
            {
                yield break;
            }
            var right = cell.Right - 1;
            foreach (var button in edit.Buttons.Cast<EditorButton>().Where(b => b.Visible).Reverse())
            {
                var width = Math.Min(right - cell.X, button.Width > 0 ? button.Width : Math.Max(18, TextRenderer.MeasureText(button.DisplayText, SystemFonts.DefaultFont).Width + 8));
                right -= width;
                yield return (button, new Rectangle(right, cell.Y + 1, width, cell.Height - 3));
            }
        }

        private void OnCurrentCellChanged(object sender, EventArgs e)
        {
            if (!_building)
            {
                CheckFocusChanged();
            }
        }

        private void OnGridSelectionChanged(object sender, EventArgs e)
        {
            if (!_building)
            {
                // Always reported as a Refresh of the whole selection, with the focused row's
                // handle. DevExpress also reports single Add and Remove changes together with the
                // affected row.
                SelectionChanged?.Invoke(this, new SelectionChangedEventArgs(SelectionChangedAction.Refresh, FocusedRowHandle));
                CheckFocusChanged();
            }
        }

        protected virtual void OnCellClick(int rowHandle, GridColumn column, MouseEventArgs e)
        {
        }

        private void OnCellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex >= 0 && e.RowIndex < _order.Count)
            {
                var grid = (DataGridView)sender;
                var column = e.ColumnIndex >= 0 ? grid.Columns[e.ColumnIndex].Tag as GridColumn : null;
                var rect = grid.GetCellDisplayRectangle(Math.Max(0, e.ColumnIndex), e.RowIndex, false);
                OnCellClick(_order[e.RowIndex], column, new MouseEventArgs(e.Button, e.Clicks, rect.X + e.X, rect.Y + e.Y, e.Delta));
                // A click on a cell's button (the row is focused by then) raises the editor's ButtonClick.
                var button = e.Button != MouseButtons.Left || column == null ? null : CellButtons(_order[e.RowIndex], column, new Rectangle(Point.Empty, rect.Size)).FirstOrDefault(b => b.bounds.Contains(e.Location)).button;
                if (button != null && button.Enabled)
                {
                    ((RepositoryItemButtonEdit)GetCellEditor(_order[e.RowIndex], column)).RaiseButtonClick(this, new ButtonPressedEventArgs(button));
                }
            }
        }

        private void OnColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left || e.ColumnIndex < 0)
            {
                return;
            }
            var column = ((DataGridView)sender).Columns[e.ColumnIndex].Tag as GridColumn;
            if (column == null || column.OptionsColumn.AllowSort == DefaultBoolean.False || !AllowSortByUser)
            {
                return;
            }
            // Every left click on a header replaces all sorting with this column alone, ascending
            // unless it was already ascending. In DevExpress, a Shift click adds the column to the
            // existing sort and a Ctrl click clears its sorting.
            var order = column.SortOrder == ColumnSortOrder.Ascending ? ColumnSortOrder.Descending : ColumnSortOrder.Ascending;
            SortInfo.ClearSorting();
            foreach (GridColumn other in Columns)
            {
                other.SetSortOrder(ColumnSortOrder.None);
            }
            column.SetSortOrder(order);
            ApplySort();
        }

        protected virtual bool AllowSortByUser => true;

        private void OnCellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            var args = new CancelEventArgs();
            ShowingEditor?.Invoke(this, args);
            e.Cancel = _editCancelled = args.Cancel;
        }

        private void OnEditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            var grid = (DataGridView)sender;
            if (grid.CurrentCell != null && grid.CurrentCell.RowIndex < _order.Count && e.Control is TextBox box)
            {
                var column = grid.CurrentCell.OwningColumn.Tag as GridColumn;
                var value = GetRowCellValue(_order[grid.CurrentCell.RowIndex], column);
                box.Text = value is DateTime date ? date.ToString("g") : value?.ToString() ?? string.Empty;
            }
            _editorShown = true;
            ShownEditor?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>As in the real grid, the editor is hidden only after it was shown (a check box cell shows none).</summary>
        private void OnCellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (!_editorShown)
            {
                return;
            }
            _editorShown = false;
            HiddenEditor?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Mono ticks a check box whose editing ShowingEditor refused; the real grid leaves it as it is.</summary>
        private void OnCellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            var grid = (DataGridView)sender;
            if (_editCancelled && grid.CurrentCell is DataGridViewCheckBoxCell cell)
            {
                cell.EditingCellValueChanged = false;
                cell.EditingCellFormattedValue = cell.FormattedValue;
                grid.InvalidateCell(cell);
            }
            else if (grid.CurrentCell is DataGridViewCheckBoxCell)
            {
                // Mono raises no CurrentCellDirtyStateChanged for a tick: it is posted here, at once, as the real check editor posts it.
                grid.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        private void OnColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            if (!_building && e.Column.Tag is GridColumn column)
            {
                column.SetWidthInternal(e.Column.Width);
                ColumnWidthChanged?.Invoke(this, new ColumnEventArgs(column));
            }
        }

        private void OnGridClick(object sender, EventArgs e) => RaiseClick(ToDX(e));

        private void OnGridDoubleClick(object sender, EventArgs e) => RaiseDoubleClick(ToDX(e));

        private void OnGridMouseDown(object sender, MouseEventArgs e) => RaiseMouseDown(new DXMouseEventArgs(e.Button, e.Clicks, e.X, e.Y, e.Delta));

        private void OnGridMouseUp(object sender, MouseEventArgs e)
        {
            RaiseMouseUp(new DXMouseEventArgs(e.Button, e.Clicks, e.X, e.Y, e.Delta));
            if (e.Button == MouseButtons.Right)
            {
                OnContextMenu(e.Location);
            }
        }

        private void OnGridMouseMove(object sender, MouseEventArgs e) => RaiseMouseMove(e);

        private void OnGridKeyDown(object sender, KeyEventArgs e) => RaiseKeyDown(e);

        private void OnGridKeyUp(object sender, KeyEventArgs e) => RaiseKeyUp(e);

        private void OnGridKeyPress(object sender, KeyPressEventArgs e) => RaiseKeyPress(e);

        private void OnGridGotFocus(object sender, EventArgs e) => RaiseGotFocus();

        private void OnGridLostFocus(object sender, EventArgs e) => RaiseLostFocus();

        protected virtual void OnContextMenu(Point location)
        {
        }

        private static EventArgs ToDX(EventArgs e) => e is MouseEventArgs m ? new DXMouseEventArgs(m.Button, m.Clicks, m.X, m.Y, m.Delta) : (EventArgs)new DXMouseEventArgs(Control.MouseButtons, 1, Cursor.Position.X, Cursor.Position.Y, 0);

        internal int VisibleIndexOfHandle(int handle) => _order.IndexOf(handle);

        internal int HandleAtDisplayIndex(int index) => index >= 0 && index < _order.Count ? _order[index] : GridControl.InvalidRowHandle;
    }
}
