/*
 * Builds the range attendance type screen from two child views. SetList places the type list as
 * the master part, and AddTab adds the details view as the single Szczegóły tab.
 */
using Dratara.Daldefen.Application.Views.StandardView;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The list above, the selected row's details below (tabs: Szczegóły).
    /// </summary>
    public class RangeAttendanceTypeMasterDetailsView : TabbedMasterDetailsView, IRangeAttendanceTypeMasterDetailsView
    {
        private RangeAttendanceTypeListView rangeAttendanceTypeListView;
        private RangeAttendanceTypeDetailsView rangeAttendanceTypeDetailsView;

        public RangeAttendanceTypeMasterDetailsView()
        {
            // The name and description captions come from RangeAttendanceTypeLocalization. They
            // are set in the initializer, so they are already in place when SetList receives the
            // list.
            rangeAttendanceTypeListView = new RangeAttendanceTypeListView { Name = "rangeAttendanceTypeListView", GridColumnNameCaption = Dratara.Daldefen.Application.Presenters.StandardView.RangeAttendanceTypeLocalization.NameText, GridColumnDescriptionCaption = Dratara.Daldefen.Application.Presenters.StandardView.RangeAttendanceTypeLocalization.DescriptionText };
            rangeAttendanceTypeDetailsView = new RangeAttendanceTypeDetailsView { Name = "rangeAttendanceTypeDetailsView" };
            SetList(rangeAttendanceTypeListView, "Zakresowe typy obecności");
            AddTab(rangeAttendanceTypeDetailsView, "Szczegóły", "Szczegóły");
            Name = "RangeAttendanceTypeMasterDetailsView";
        }
    }
}
