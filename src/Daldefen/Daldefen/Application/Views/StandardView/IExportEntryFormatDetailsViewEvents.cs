/*
 * Events for the export format details view, adding only a test command.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface IExportEntryFormatDetailsViewEvents : IDetailsViewEvents
    {
        void OnTestCommand();
    }
}
