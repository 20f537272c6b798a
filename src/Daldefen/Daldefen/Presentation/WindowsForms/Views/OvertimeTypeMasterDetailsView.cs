/*
 * Builds the overtime type screen from two child views. SetList places the type list as the master
 * part, and AddTab adds the details view as the Szczegóły tab.
 */
using Dratara.Daldefen.Application.Views.StandardView;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The list above, the selected row's details below (tabs: Szczegóły).
    /// </summary>
    public class OvertimeTypeMasterDetailsView : TabbedMasterDetailsView, IOvertimeTypeMasterDetailsView
    {
        private OvertimeTypeListView overtimeTypeListView;
        private OvertimeTypeDetailsView overtimeTypeDetailsView;

        public OvertimeTypeMasterDetailsView()
        {
            // The name and description column captions come from AttendanceTypeLocalization, not
            // from an overtime-type resource, so changing those texts also changes this grid.
            overtimeTypeListView = new OvertimeTypeListView { Name = "overtimeTypeListView", GridColumnNameCaption = Dratara.Daldefen.Application.Presenters.StandardView.AttendanceTypeLocalization.NameText, GridColumnDescriptionCaption = Dratara.Daldefen.Application.Presenters.StandardView.AttendanceTypeLocalization.DescriptionText };
            overtimeTypeDetailsView = new OvertimeTypeDetailsView { Name = "overtimeTypeDetailsView" };
            SetList(overtimeTypeListView, "Typy nadgodzin");
            AddTab(overtimeTypeDetailsView, "Szczegóły", "Szczegóły");
            Name = "OvertimeTypeMasterDetailsView";
        }
    }
}
