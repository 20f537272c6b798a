using Dratara.Application.Views.Core;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    /// <summary>
    /// Copies the employees' leave limits of one year into another; OK and Cancel are raised on
    /// IDialogViewEvents.
    /// </summary>
    public interface IEmployeeLeaveLimitCopySerialView : IView
    {
        short SourceYear { get; }
        short TargetYear { get; }
    }
}
