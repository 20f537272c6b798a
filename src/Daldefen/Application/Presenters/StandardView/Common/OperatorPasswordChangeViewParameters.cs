using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Application.Presenters.StandardView.Common
{
    public class OperatorPasswordChangeViewParameters : EditViewParameters
    {
        /// <summary>
        /// True when the password is changed at login (the operator must change it).
        /// </summary>
        public bool IsPasswordChangeAtLoginView { get; set; }
    }
}
