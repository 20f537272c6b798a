/*
 * Dialog listing the instance names passed to FillControls and exposing the selected one.
 */
using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Application.Views.DatabaseConnectionView
{
    public interface IMsSqlServerInstanceListView : IDialogView
    {
        void FillControls(IEnumerable<string> names);
        string SelectedName { get; }
    }
}
