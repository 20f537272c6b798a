/*
 * Lists printer-settings records in the base grid view. InitGridColumns declares three columns by
 * field name and caption, and FillControls hands the given rows to the base view's DataSource.
 */
using System.Collections;
using Dratara.Application.Views.StandardView.Common;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;

namespace Dratara.Presentation.WindowsForms.Views.Common
{
    /// <summary>
    /// The list of ustawienia drukarek.
    /// </summary>
    public class PrinterSettingsListView : Dratara.Presentation.WindowsForms.StandardView.Core.ListView, IPrinterSettingsListView
    {
        public PrinterSettingsListView()
        {
            Name = "PrinterSettingsListView";
            Caption = "Ustawienia drukarek";
        }

        /// <summary>Shows the rows (with Name, PrinterName, Landscape).</summary>
        public void FillControls(IList rows)
        {
            DataSource = rows;
        }

        protected override void InitGridColumns()
        {
            // These field names are the same ones the details and concurrency views use, so a
            // renamed property must be changed in all three views.
            AddColumnToGrid(GridControlHelper.CreateColumn("Name", 1).Caption("Nazwa").Width(200));
            AddColumnToGrid(GridControlHelper.CreateColumn("PrinterName", 2).Caption("Drukarka").Width(250));
            AddColumnToGrid(GridControlHelper.CreateColumn("Landscape", 3).Caption("Orientacja pozioma").Width(120));
        }
    }
}
