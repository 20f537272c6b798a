using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Presentation.WindowsForms.StandardView.Core
{
    /// <summary>
    /// A view that enters a new entity: editors of the derived view, OK and Cancel.
    /// </summary>
    public class AddView : DataEntryView, IAddView
    {
        public override void OnOkCommand()
        {
            (EventsHandler as IAddViewEvents)?.OnOkCommand();
        }

        public override void OnCancelCommand()
        {
            (EventsHandler as IAddViewEvents)?.OnCancelCommand();
        }
    }
}
