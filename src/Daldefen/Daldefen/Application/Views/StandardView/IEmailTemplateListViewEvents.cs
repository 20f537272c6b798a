/*
 * Adds test and restore commands, neither taking arguments, to the standard list view events.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface IEmailTemplateListViewEvents : IListViewEvents
    {
        void OnTestCommand();
        void OnRestoreCommand();
    }
}
