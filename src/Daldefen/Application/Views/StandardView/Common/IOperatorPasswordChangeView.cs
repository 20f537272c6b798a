using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Application.Views.StandardView.Common
{
    /// <summary>
    /// Changes an operator's password: the current one, the new one and the new one again.
    /// </summary>
    public interface IOperatorPasswordChangeView : IEditView
    {
        string Login { set; }
        bool OldPasswordVisible { set; }
        string OldPassword { get; }
        string NewPassword { get; }
        string NewPasswordRepeated { get; }
    }
}
