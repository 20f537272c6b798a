// Stand-in for DevExpress.XtraGrid.GridDataView of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraGrid
{
    /// <summary>The DataGridView inside a GridControl.</summary>
    internal class GridDataView : DataGridView
    {
        public GridDataView()
        {
            VirtualMode = true;
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            AllowUserToResizeRows = false;
            AllowUserToOrderColumns = true;
            AutoGenerateColumns = false;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            MultiSelect = false;
            RowHeadersWidth = 24;
            BackgroundColor = SystemColors.Window;
            BorderStyle = BorderStyle.None;
            EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
            ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            DoubleBuffered = true;
            StandardTab = true;
            // Mono hides the vertical bar once every row fits but keeps its value, and each resize scrolls by that value.
            VerticalScrollBar.VisibleChanged += (sender, e) =>
            {
                if (Visible && !VerticalScrollBar.Visible && VerticalScrollBar.Value > 0)
                {
                    VerticalScrollBar.Value = 0;
                    OnResize(EventArgs.Empty);
                }
            };
        }

        /// <summary>Keeps the current cell set while the grid was hidden: Mono's OnHandleCreated moves it back to the first row.</summary>
        protected override void OnHandleCreated(EventArgs e)
        {
            var current = CurrentCellAddress;
            base.OnHandleCreated(e);
            if (current.Y >= 0 && current.Y < RowCount && CurrentCellAddress != current)
            {
                CurrentCell = this[current.X, current.Y];
            }
        }

        protected override void OnDataError(bool displayErrorDialogIfNoHandler, DataGridViewDataErrorEventArgs e)
        {
            e.ThrowException = false;
        }

        /// <summary>
        /// Fills again after Mono's layout, which rounds each fill column's share to the nearest pixel: the columns could end
        /// a few pixels past the width without the vertical scroll bar and not with it, and the bars then came and went at each layout.
        /// </summary>
        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            FillColumns();
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            FillColumns();
        }

        /// <summary>
        /// Lays out the scroll bars when shown: Mono's OnLayout places only the bars that are visible, so bars its
        /// RefreshScrollBars shows while the grid is hidden keep their default place at the top left.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (Visible && (HorizontalScrollBar.Visible || VerticalScrollBar.Visible))
            {
                PerformLayout();
            }
        }

        /// <summary>
        /// Scrolls back to the first column: Mono keeps the first shown column when the columns are cleared and
        /// reads it when rows are added, past the end of fewer new columns; its OnResize takes the scroll bar's value.
        /// </summary>
        internal void ScrollToFirstColumn()
        {
            HorizontalScrollBar.Value = 0;
            OnResize(EventArgs.Empty);
        }

        /// <summary>
        /// Shares the width among the fill columns by their weights, a column whose share falls short of its minimum
        /// taking its minimum first and the others sharing what is left, as Mono's own fill.
        /// </summary>
        internal void FillColumns()
        {
            if (AutoSizeColumnsMode != DataGridViewAutoSizeColumnsMode.Fill || Columns.Count == 0)
            {
                return;
            }
            var columns = Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).ToList();
            var fixedWidth = columns.Where(c => c.AutoSizeMode == DataGridViewAutoSizeColumnMode.None).Sum(c => c.Width);
            var fill = columns.Where(c => c.AutoSizeMode != DataGridViewAutoSizeColumnMode.None).ToList();
            var scroll = Controls.OfType<VScrollBar>().Any(v => v.Visible) ? SystemInformation.VerticalScrollBarWidth : 0;
            var available = ClientSize.Width - (RowHeadersVisible ? RowHeadersWidth : 0) - fixedWidth - scroll - 2;
            var weights = fill.Sum(c => c.FillWeight);
            if (available <= 0 || weights <= 0)
            {
                return;
            }
            foreach (var column in fill.OrderByDescending(c => c.MinimumWidth / c.FillWeight).ToList())
            {
                var width = Math.Max(column.MinimumWidth, (int)(available * column.FillWeight / weights));
                available -= width;
                weights -= column.FillWeight;
                if (column.Width != width)
                {
                    column.Width = width;
                }
            }
        }
    }
}
