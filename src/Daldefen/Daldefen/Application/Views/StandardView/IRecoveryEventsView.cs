using System;
using Dratara.Application.Views.Core;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    /// <summary>
    /// Reads the events of a date range from the terminal again; OK and Cancel are raised on
    /// IDialogViewEvents.
    /// </summary>
    public interface IRecoveryEventsView : IView
    {
        DateTime DateFrom { get; }
        DateTime DateTo { get; }
    }
}
