/*
 * Declares the add view of an operator. It joins the common operator add view with the shared
 * fields and texts. It fills the name and a directory-service user, switches the authentication
 * mode, shows or hides the row-level security fields, and enables the scope control.
 */
using Dratara.Application.Views.StandardView.Common;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Infrastructure.DirectoryServices;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface IDaldefenOperatorAddView : IOperatorAddView, IDaldefenOperatorFields, IDaldefenOperatorFieldTexts
    {
        /// <summary>
        /// This redeclares EventsHandler as IOperatorAddViewEvents, not as
        /// IDaldefenOperatorAddViewEvents.
        /// </summary>
        new IOperatorAddViewEvents EventsHandler { get; set; }
        void FillControls();
        void FillName(string defaultName);
        void HideRowLevelSecurityIntegrationFields();
        /// <summary>
        /// Takes a DirectoryServiceUser so that a directory lookup can pre-fill the form.
        /// </summary>
        void FillActiveDirectoryUser(DirectoryServiceUser directoryServiceUser);
        void SetRacsAuthenticationMode();
        void ShowRowLevelSecurityIntegrationFields();
        void SetControlScopeEnabled(bool enable);
        string ItemDescriptionText { set; }
        string GroupPasswordText { set; }
        string ButtonSearchText { set; }
    }
}
