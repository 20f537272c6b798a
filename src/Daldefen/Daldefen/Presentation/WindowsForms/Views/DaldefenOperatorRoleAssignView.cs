using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using Dratara.Presentation.WindowsForms.Common;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Infrastructure.Utils.Helpers;
using System.Drawing;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
	/// <summary>
	/// Handles assigning employees to operator roles.
	/// </summary>
	internal class DaldefenOperatorRoleAssignView : OperatorRoleAssignView
	{
		private const string COLUMN_NAME_SELECTED = "Selected";

		#region Constructor

		public DaldefenOperatorRoleAssignView()
		{
			gridView.CustomDrawCell += new RowCellCustomDrawEventHandler(GridViewCustomDrawCell);
			gridView.CellValueChanging += new CellValueChangedEventHandler(GridViewCellValueChanging);

			// The focused cell, focused row and selected rows share the common highlight colours
			// to match the other views.
			gridView.Appearance.FocusedCell.BackColor = CommonViewColor.HightlightColor;
			gridView.Appearance.FocusedCell.ForeColor = CommonViewColor.HightlightedTextColor;

			gridView.Appearance.FocusedRow.BackColor = CommonViewColor.HightlightColor;
			gridView.Appearance.FocusedRow.ForeColor = CommonViewColor.HightlightedTextColor;

			gridView.Appearance.SelectedRow.BackColor = CommonViewColor.HightlightColor;
			gridView.Appearance.SelectedRow.ForeColor = CommonViewColor.HightlightedTextColor;
		}

		#endregion

		#region Method Handlers - GridView

		/// <summary>
		/// gridView custom draws 'Selected' cell and recolor selected cells.
		/// </summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="RowCellCustomDrawEventArgs"/> instance containing the event data.</param>
		private void GridViewCustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
		{
			if (e.Column.FieldName == COLUMN_NAME_SELECTED)
			{
				var cellValue = e.CellValue;
				// A null or non-bool value leaves the row's default colours, so only ticked
				// employees turn green.
				if (cellValue is bool && (bool)cellValue)
				{
					e.Appearance.BackColor = Color.LightGreen;
					e.Appearance.ForeColor = Color.Gray;
				}
			}
		}

		/// <summary>
		/// gridView changes the value of a cell for 'Selected' column.
		/// </summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="CellValueChangedEventArgs"/> instance containing the event data.</param>
		private void GridViewCellValueChanging(object sender, CellValueChangedEventArgs e)
		{
			if(e.Column.FieldName == COLUMN_NAME_SELECTED)
			{
				// CellValueChanging fires while the tick is still being edited, before the new
				// value is posted to the row, so the employee is updated here directly rather than
				// waiting for the grid to commit.
				var item = gridView.GetRow(e.RowHandle);
				if (item == null) return;

				var employee = item as CheckableEmployee;
				if(employee != null)
				{
					// e.Value holds the edited value, not yet the row's own value; it is passed
					// through ConversionHelper rather than cast, since the editor value may not be
					// a bool.
					employee.Selected = ConversionHelper.AsBooleanValue(e.Value);
					OnSelectionChangedCommand();
				}
			}
		}

		#endregion
	}
}
