/*
 * Callbacks the options view raises to its handler: a test command, an object type change, a
 * preview load and a change of the current details tab.
 */
using Dratara.Application.Views.Core;

namespace Dratara.Daldefen.Application.Views.StandardView.Options.OptionsMasterDetails
{
    public interface IOptionsMasterDetailsViewEvents : IViewEvents
    {
        void OnTestCommand();
        void OnObjectTypeChanged();
        void OnLoadPreviewCommand();
        void OnCurrentDetailsTabChanged();
    }
}
