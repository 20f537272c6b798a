/*
 * Each method sets one property of a grid column and returns the same column, so a column can be
 * created and configured in one chain. Every method changes the column immediately, and none of
 * them validates its argument.
 */
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;

namespace Dratara.Presentation.Utils.Extensions
{
    /// <summary>
    /// Fluent settings for the columns that GridControlHelper creates; each returns the column.
    /// </summary>
    public static class GridColumnExtension
    {
        public static GridColumn Caption(this GridColumn column, string caption)
        {
            column.Caption = caption;
            return column;
        }

        public static GridColumn Width(this GridColumn column, int width)
        {
            column.Width = width;
            return column;
        }

        public static GridColumn Visible(this GridColumn column, bool visible)
        {
            column.Visible = visible;
            return column;
        }

        /// <summary>
        /// The smallest width the column can be given when it is resized.
        /// </summary>
        public static GridColumn MinWidth(this GridColumn column, int minWidth)
        {
            column.MinWidth = minWidth;
            return column;
        }

        /// <summary>
        /// With no argument it fixes the width; pass false to free it again.
        /// </summary>
        public static GridColumn FixedWidth(this GridColumn column, bool fixedWidth = true)
        {
            column.OptionsColumn.FixedWidth = fixedWidth;
            return column;
        }

        public static GridColumn ShowCaption(this GridColumn column, bool showCaption)
        {
            // False hides the header text but keeps the column itself.
            column.OptionsColumn.ShowCaption = showCaption;
            return column;
        }

        /// <summary>
        /// Defaults to true, like FixedWidth, so .AllowFocus(false) is needed to stop focus.
        /// </summary>
        public static GridColumn AllowFocus(this GridColumn column, bool allowFocus = true)
        {
            column.OptionsColumn.AllowFocus = allowFocus;
            return column;
        }

        public static GridColumn RepositoryItem(this GridColumn column, RepositoryItem repositoryItem)
        {
            column.ColumnEdit = repositoryItem;
            return column;
        }

        public static GridColumn DisplayFormatString(this GridColumn column, string formatString, FormatType formatType)
        {
            // Sets the type and the format string together, for example FormatType.Numeric with
            // "n2".
            column.DisplayFormat.FormatType = formatType;
            column.DisplayFormat.FormatString = formatString;
            return column;
        }

        public static GridColumn SortOrder(this GridColumn column, ColumnSortOrder sortOrder)
        {
            // ColumnSortOrder.None clears sorting by this column.
            column.SortOrder = sortOrder;
            return column;
        }

        public static GridColumn CellHorzAlignment(this GridColumn column, HorzAlignment alignment)
        {
            column.AppearanceCell.TextOptions.HAlignment = alignment;
            // Aligns cell text only; the header keeps its own alignment.
            return column;
        }

        public static GridColumn CellVertAlignment(this GridColumn column, VertAlignment alignment)
        {
            // The vertical counterpart, which matters for rows taller than one line.
            column.AppearanceCell.TextOptions.VAlignment = alignment;
            return column;
        }

        /// <summary>Whether the user may drag the column to another place.</summary>
        public static GridColumn AllowMove(this GridColumn column, bool allowMove)
        {
            column.OptionsColumn.AllowMove = allowMove;
            return column;
        }

        public static GridColumn GroupIndex(this GridColumn column, int groupIndex)
        {
            // A value of 0 or above groups rows by this column at that level; -1 removes the
            // column from grouping.
            column.GroupIndex = groupIndex;
            return column;
        }
    }
}
