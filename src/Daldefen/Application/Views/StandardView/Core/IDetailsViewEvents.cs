/*
 * Details view callbacks for the edit, delete and print commands.
 */
using Dratara.Application.Views.Core;

namespace Dratara.Application.Views.StandardView.Core
{
    public interface IDetailsViewEvents : IViewEvents
    {
        void OnEditCommand();

        void OnDeleteCommand();

        void OnPrintCommand();
    }
}
