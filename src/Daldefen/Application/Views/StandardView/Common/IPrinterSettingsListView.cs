using System.Collections;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Application.Views.StandardView.Common
{
    /// <summary>
    /// The list of ustawienia drukarek.
    /// </summary>
    public interface IPrinterSettingsListView : IListView
    {
        void FillControls(IList rows);
    }
}
