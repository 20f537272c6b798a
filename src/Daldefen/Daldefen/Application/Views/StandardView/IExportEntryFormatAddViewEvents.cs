/*
 * Events for the export format add view: a test command and a change of the selected data source
 * type.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface IExportEntryFormatAddViewEvents : IAddViewEvents
    {
        void OnTestCommand();
        void OnSelectedDataSourceTypeChanged();
    }
}
