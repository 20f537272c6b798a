/*
 * Builds a master-details screen for absence types. A list view shows the absence types, and a
 * single details tab shows the row selected in that list.
 */
using Dratara.Daldefen.Application.Views.StandardView;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The list above, the selected row's details below (tabs: Szczegóły).
    /// </summary>
    public class AbsenceTypeMasterDetailsView : TabbedMasterDetailsView, IAbsenceTypeMasterDetailsView
    {
        private AbsenceTypeListView absenceTypeListView;
        private AbsenceTypeDetailsView absenceTypeDetailsView;

        public AbsenceTypeMasterDetailsView()
        {
            // The list's Name and Description column captions come from the shared
            // AttendanceTypeLocalization texts.
            absenceTypeListView = new AbsenceTypeListView { Name = "absenceTypeListView", GridColumnNameCaption = Dratara.Daldefen.Application.Presenters.StandardView.AttendanceTypeLocalization.NameText, GridColumnDescriptionCaption = Dratara.Daldefen.Application.Presenters.StandardView.AttendanceTypeLocalization.DescriptionText };
            absenceTypeDetailsView = new AbsenceTypeDetailsView { Name = "absenceTypeDetailsView" };
            // The list is set before the tab is added, and both views exist before either call.
            SetList(absenceTypeListView, "Typy nieobecności");
            AddTab(absenceTypeDetailsView, "Szczegóły", "Szczegóły");
            Name = "AbsenceTypeMasterDetailsView";
        }
    }
}
