using System.Collections.Generic;
using Dratara.Application.Views.Core;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    /// <summary>
    /// Picks one of the listed communication servers; OK and Cancel are raised on IDialogViewEvents.
    /// </summary>
    public interface ICommunicationServerSelectView : IView
    {
        void FillControls(IEnumerable<string> names);
        string SelectedName { get; }
    }
}
