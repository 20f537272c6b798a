/*
 * Handler callbacks for a stepwise import view: next, previous, cancel and finish.
 */
namespace Dratara.Application.Views.Core
{
    public interface IDataImportViewEvents : IViewEvents
    {
        void OnNextCommand();

        void OnPrevCommand();

        void OnCancelCommand();

        void OnFinishCommand();
    }
}
