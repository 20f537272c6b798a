/*
 * Master-details view for operators, with an operator-specific handler, a role tab that can be
 * hidden and an image for the password change bar item.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Application.Views.StandardView.Common
{
    public interface IOperatorMasterDetailsView : IMasterDetailsView
    {
        new IOperatorMasterDetailsViewEvents EventsHandler { get; set; }

        void HideRoleTab();

        /// <summary>Adds the assigned groups, managers and subordinates tabs.</summary>
        void ShowAddigionalDetailsView();

        void SetPasswordChangeBarItemImage();
    }
}
