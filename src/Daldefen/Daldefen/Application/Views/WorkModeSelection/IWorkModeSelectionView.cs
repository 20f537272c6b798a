/*
 * Contract for an edit view where the user picks one of three work modes. It shows a description
 * for each mode and the database description, and it returns the chosen mode as an integer.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Daldefen.Application.Views.WorkModeSelection
{
    public interface IWorkModeSelectionView : IEditView
    {
        /// <summary>
        /// The new modifier hides the inherited EventsHandler, so callers get the work mode events
        /// type.
        /// </summary>
        new IWorkModeSelectionViewEvents EventsHandler { get; set; }
        string LabelDescription { set; }
        string LabelGroupWorkModes { set; }
        string DescriptionWokModeViso { set; }
        string DescriptionWokModePRMaster { set; }
        string DescriptionWokModeAutonomic { set; }
        string LabelGrupItemWorkModeViso { set; }
        string LabelGrupItemWorkModePRMaster { set; }
        string LabelGrupItemWorkModeAutonomic { set; }
        string MessageGroupsFromViso { set; }
        void FillControls(string databaseDescription);
        string Value { get; }
        int SelectedWorkMode { get; }
        void SetUnabledAutnomicWorkMode();
        void OnTestCommand();
    }
}
