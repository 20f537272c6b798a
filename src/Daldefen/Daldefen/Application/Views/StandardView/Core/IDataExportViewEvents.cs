/*
 * Next, previous and destination-file commands raised by the export wizard, in addition to the
 * standard dialog events.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Daldefen.Application.Views.StandardView.Core
{
    public interface IDataExportViewEvents : IDialogViewEvents
    {
        void OnNextCommand();
        void OnPrevCommand();
        void OnShowSelectDestinationFileDialogCommand();
    }
}
