using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Application.Views.StandardView
{
    public interface IUnlinkingRelatedObjectExceptionView : IDialogView
    {
        /// <summary>Shows the message and its details (none hides them).</summary>
        void FillControls(string message, string details);
    }
}
