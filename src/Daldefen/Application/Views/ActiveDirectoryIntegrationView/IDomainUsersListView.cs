/*
 * Dialog listing the names passed to FillControls and exposing the one selected.
 */
using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Application.Views.ActiveDirectoryIntegrationView
{
    public interface IDomainUsersListView : IDialogView
    {
        void FillControls(IEnumerable<string> names);
        string SelectedName { get; }
    }
}
