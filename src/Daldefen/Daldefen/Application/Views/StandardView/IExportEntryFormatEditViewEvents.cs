/*
 * Edit view events: a test command and a change of the selected data source type.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface IExportEntryFormatEditViewEvents : IEditViewEvents
    {
        void OnSelectedDataSourceTypeChanged();
        void OnTestCommand();
    }
}
