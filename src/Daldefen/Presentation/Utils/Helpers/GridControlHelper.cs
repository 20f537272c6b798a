using DevExpress.XtraGrid.Columns;

namespace Dratara.Presentation.Utils.Helpers
{
    /// <summary>
    /// Builds grid columns for the list views; the extension methods of GridColumnExtension
    /// refine them fluently.
    /// </summary>
    public static class GridControlHelper
    {
        /// <summary>
        /// Creates a column bound to <paramref name="fieldName"/> (a dotted path reaches into
        /// nested objects). A width of 0 keeps the grid's default width; a group index of -1
        /// leaves the column ungrouped.
        /// </summary>
        public static GridColumn CreateColumn(string fieldName, int visibleIndex = 0, bool allowEdit = false, int width = 0, string caption = "", int groupIndex = -1)
        {
            var column = new GridColumn
            {
                Name = "col" + fieldName.Replace(".", string.Empty),
                FieldName = fieldName,
                Caption = caption,
                VisibleIndex = visibleIndex,
                Visible = true
            };
            column.OptionsColumn.AllowEdit = allowEdit;
            column.OptionsColumn.ReadOnly = !allowEdit;
            if (width > 0)
                column.Width = width;
            column.GroupIndex = groupIndex;
            return column;
        }
    }
}
