/*
 * List events: a test command and a notice that the grid selection changed.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface IExportEntryFormatListViewEvents : IListViewEvents
    {
        void OnTestCommand();
        void OnSelectionChanged();
    }
}
