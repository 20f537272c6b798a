// Stand-in for DevExpress.XtraGrid.Columns.GridColumn of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Columns
{
    /// <summary>A column of a grid view.</summary>
    public class GridColumn : Component
    {
        private string _fieldName = string.Empty;
        private string _caption;
        private bool _visible;
        private int _visibleIndex = -1;
        private int _width = 75;
        private RepositoryItem _columnEdit;
        private ColumnSortOrder _sortOrder;

        public GridColumn()
        {
            DisplayFormat.FormatType = FormatType.None;
        }

        public ColumnView View { get; internal set; }

        public string Name { get; set; }

        public string FieldName
        {
            get => _fieldName;
            set { _fieldName = value ?? string.Empty; Changed(); }
        }

        public string Caption
        {
            get => _caption ?? string.Empty;
            set { _caption = value; Changed(); }
        }

        public string CustomizationCaption { get; set; }

        public string ToolTip { get; set; }

        public bool Visible
        {
            get => _visible;
            set
            {
                if (_visible == value)
                {
                    return;
                }
                _visible = value;
                if (value && _visibleIndex < 0)
                {
                    _visibleIndex = View == null ? 0 : View.Columns.Cast<GridColumn>().Where(c => c != this && c.Visible).Select(c => c.VisibleIndex).DefaultIfEmpty(-1).Max() + 1;
                }
                else if (!value)
                {
                    _visibleIndex = -1;
                }
                Changed();
            }
        }

        /// <summary>
        /// Setting VisibleIndex only stores it, so two columns can end up with the same index;
        /// DevExpress moves the other visible columns to make room.
        /// </summary>
        public int VisibleIndex
        {
            get => _visibleIndex;
            set
            {
                _visibleIndex = value;
                _visible = value >= 0;
                Changed();
            }
        }

        public int AbsoluteIndex => View?.Columns.IndexOf(this) ?? -1;

        public int Width
        {
            get => _width;
            set { _width = value; Changed(); }
        }

        /// <summary>
        /// VisibleWidth returns the stored Width as it is, whereas DevExpress reports the width the
        /// column actually takes on screen, for example after the view stretches its columns.
        /// </summary>
        public int VisibleWidth => _width;

        /// <summary>
        /// The Width setter enforces neither MinWidth nor MaxWidth here; DevExpress keeps Width
        /// within these limits.
        /// </summary>
        public int MinWidth { get; set; } = 20;

        public int MaxWidth { get; set; }

        public RepositoryItem ColumnEdit
        {
            get => _columnEdit;
            set { _columnEdit = value; Changed(); }
        }

        /// <summary>
        /// RealColumnEdit gives null here when no ColumnEdit is set, whereas DevExpress then
        /// returns the default editor for the column's data type.
        /// </summary>
        public RepositoryItem RealColumnEdit => _columnEdit;

        public FormatInfo DisplayFormat { get; } = new FormatInfo();

        public FormatInfo GroupFormat { get; } = new FormatInfo();

        public UnboundColumnType UnboundType { get; set; }

        public string UnboundExpression { get; set; }

        /// <summary>
        /// GroupIndex and SortIndex are only stored and neither regroup nor resort anything, unlike
        /// SortOrder below and unlike DevExpress, where setting them groups or sorts the view.
        /// </summary>
        public int GroupIndex { get; set; } = -1;

        public int SortIndex { get; set; } = -1;

        public ColumnSortOrder SortOrder
        {
            get => _sortOrder;
            set
            {
                _sortOrder = value;
                View?.ApplySort();
            }
        }

        public ColumnSortMode SortMode { get; set; }

        public FixedStyle Fixed { get; set; }

        public ColumnFilterMode FilterMode { get; set; }

        public Data.Filtering.CriteriaOperator FilterInfo { get; set; }

        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();

        public OptionsColumnFilter OptionsFilter { get; } = new OptionsColumnFilter();

        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();

        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();

        public GridColumnSummaryItemCollection Summary => _summary ?? (_summary = new GridColumnSummaryItemCollection(this));

        private GridColumnSummaryItemCollection _summary;

        /// <summary>The first summary item (added on first use).</summary>
        public GridColumnSummaryItem SummaryItem
        {
            get
            {
                if (Summary.Count == 0)
                {
                    Summary.Add(new GridColumnSummaryItem());
                }
                return Summary[0];
            }
        }

        public string SummaryText => Summary.Count == 0 ? string.Empty : string.Join(" ", Summary.Cast<GridSummaryItem>().Select(i => i.SummaryText));

        public Type ColumnType { get; internal set; } = typeof(object);

        public object Tag { get; set; }

        public Image Image { get; set; }

        public ImageOptions ImageOptions { get; } = new ImageOptions();

        public int RowIndex { get; set; }

        public int ColIndex { get; set; }

        public bool IsSummaryColumn => Summary.Count > 0;

        public string GetTextCaption() => string.IsNullOrEmpty(_caption) ? SplitName(FieldName) : _caption;

        public string GetCaption() => GetTextCaption();

        public void BestFit() => View?.BestFitColumn(this);

        public void ClearFilter() => FilterInfo = null;

        internal void SetSortOrder(ColumnSortOrder order) => _sortOrder = order;

        internal void SetWidthInternal(int width) => _width = width;

        private static string SplitName(string name)
        {
            if (string.IsNullOrEmpty(name))
            {
                return string.Empty;
            }
            var builder = new StringBuilder();
            for (var i = 0; i < name.Length; i++)
            {
                if (i > 0 && char.IsUpper(name[i]) && !char.IsUpper(name[i - 1]))
                {
                    builder.Append(' ');
                }
                builder.Append(name[i]);
            }
            return builder.ToString();
        }

        private void Changed() => View?.ColumnsChanged();

        public override string ToString() => GetTextCaption();
    }
}
