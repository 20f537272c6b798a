/*
 * Builds banded columns and bands that are not yet attached to anything; the caller adds them to a
 * view and a band.
 */
using DevExpress.XtraGrid.Views.BandedGrid;

namespace Dratara.Presentation.Utils.Helpers
{
    /// <summary>
    /// Builds bands and banded columns for the banded list views.
    /// </summary>
    public static class BandedGridControlHelper
    {
        public static BandedGridColumn CreateColumn(string fieldName, int visibleIndex = 0, bool allowEdit = false, int width = 0, string caption = "")
        {
            // The name drops dots from the field name, so "Operator.Name" becomes
            // "colOperatorName".
            var column = new BandedGridColumn
            {
                Name = "col" + fieldName.Replace(".", string.Empty),
                FieldName = fieldName,
                Caption = caption,
                VisibleIndex = visibleIndex,
                Visible = true
            };
            column.OptionsColumn.AllowEdit = allowEdit;
            // ReadOnly is always set to the inverse of AllowEdit here.
            column.OptionsColumn.ReadOnly = !allowEdit;
            // A width of zero or less keeps the grid's default width.
            if (width > 0)
                column.Width = width;
            return column;
        }

        public static GridBand CreateGridBand(string caption)
        {
            return new GridBand { Caption = caption, Visible = true };
        }
    }
}
