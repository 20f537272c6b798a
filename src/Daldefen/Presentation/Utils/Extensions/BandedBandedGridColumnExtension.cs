/*
 * Each method sets one property of a banded column and returns the same column, so settings can be
 * chained in one expression. Because BandedGridColumn derives from GridColumn, these overloads win
 * over the GridColumnExtension methods of the same name. After a method found only in that class,
 * such as MinWidth, the chain is typed as a GridColumn and OwnerBand is no longer available.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.BandedGrid;

namespace Dratara.Presentation.Utils.Extensions
{
    /// <summary>
    /// Fluent settings for banded columns; each returns the banded column, so a chain can go on
    /// with band-specific settings.
    /// </summary>
    public static class BandedBandedGridColumnExtension
    {
        public static BandedGridColumn OwnerBand(this BandedGridColumn column, GridBand band)
        {
            // Puts the column under the given band; columns from
            // BandedGridControlHelper.CreateColumn have no band until this is set.
            column.OwnerBand = band;
            return column;
        }

        public static BandedGridColumn Caption(this BandedGridColumn column, string caption)
        {
            column.Caption = caption;
            return column;
        }

        public static BandedGridColumn Width(this BandedGridColumn column, int width)
        {
            column.Width = width;
            return column;
        }

        public static BandedGridColumn Visible(this BandedGridColumn column, bool visible)
        {
            column.Visible = visible;
            return column;
        }

        /// <summary>
        /// Wraps the header text unless another WordWrap value is passed.
        /// </summary>
        public static BandedGridColumn HeaderWordWrap(this BandedGridColumn column, WordWrap wordWrap = WordWrap.Wrap)
        {
            column.AppearanceHeader.TextOptions.WordWrap = wordWrap;
            return column;
        }

        public static BandedGridColumn CellHorzAlignment(this BandedGridColumn column, HorzAlignment alignment)
        {
            column.AppearanceCell.TextOptions.HAlignment = alignment;
            return column;
        }

        public static BandedGridColumn RepositoryItem(this BandedGridColumn column, RepositoryItem repositoryItem)
        {
            column.ColumnEdit = repositoryItem;
            return column;
        }
    }
}
