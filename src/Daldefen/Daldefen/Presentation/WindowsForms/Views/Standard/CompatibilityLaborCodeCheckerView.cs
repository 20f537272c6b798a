/*
 * Lists breaches of the labour code's working-time rules over a date range in the shared
 * date-range list view: employee, day, breached rule and description. It adds no parameters; only
 * the name, the caption and the grid columns are set here.
 */
using Dratara.Daldefen.Application.Views.StandardView;
using Dratara.Daldefen.Presentation.WindowsForms.Views;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views.Standard
{
    /// <summary>
    /// The breaches of the labour code's working-time rules over a date range.
    /// </summary>
    public class CompatibilityLaborCodeCheckerView : DateRangeListView, ICompatibilityLaborCodeCheckerView
    {
        public CompatibilityLaborCodeCheckerView()
        {
            Name = "CompatibilityLaborCodeCheckerView";
            Caption = "Zgodność z Kodeksem pracy";
        }

        protected override void InitGridColumns()
        {
            // The second argument sets the column order, and each field name must match a property
            // of the bound rows.
            AddColumnToGrid(GridControlHelper.CreateColumn("EmployeeDisplayName", 1).Caption("Pracownik").Width(200));
            AddColumnToGrid(GridControlHelper.CreateColumn("Date", 2).Caption("Dzień").Width(90));
            AddColumnToGrid(GridControlHelper.CreateColumn("Rule", 3).Caption("Przepis").Width(200));
            AddColumnToGrid(GridControlHelper.CreateColumn("Description", 4).Caption("Opis").Width(300));
        }
    }
}
