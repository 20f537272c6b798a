using Dratara.Daldefen.Application.Views.StandardView;
using Dratara.Daldefen.Presentation.WindowsForms.Views;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views.Standard.ReportCenter
{
    /// <summary>
    /// The entries of an export file over a date range; Report writes them to the file.
    /// </summary>
    public class ExportFileGeneratorView : DateRangeListView, IExportFileGeneratorView
    {
        public ExportFileGeneratorView()
        {
            Name = "ExportFileGeneratorView";
            Caption = "Generator plików eksportu";
        }

        protected override void InitGridColumns()
        {
            AddColumnToGrid(GridControlHelper.CreateColumn("EmployeeDisplayName", 1).Caption("Pracownik").Width(200));
            AddColumnToGrid(GridControlHelper.CreateColumn("Date", 2).Caption("Dzień").Width(90));
            AddColumnToGrid(GridControlHelper.CreateColumn("Code", 3).Caption("Kod").Width(80));
            AddColumnToGrid(GridControlHelper.CreateColumn("Value", 4).Caption("Wartość").Width(120));
        }
    }
}
