using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Presentation.WindowsForms.StandardView.Core
{
    /// <summary>
    /// A view that edits an existing entity: editors of the derived view, OK and Cancel.
    /// </summary>
    public class EditView : DataEntryView, IEditView
    {
        public override void OnOkCommand()
        {
            (EventsHandler as IEditViewEvents)?.OnOkCommand();
        }

        public override void OnCancelCommand()
        {
            (EventsHandler as IEditViewEvents)?.OnCancelCommand();
        }

        /// <summary>Switches a read-only view into editing.</summary>
        public virtual void OnEditCommand()
        {
            (EventsHandler as IEditViewEvents)?.OnEditCommand();
        }
    }
}
