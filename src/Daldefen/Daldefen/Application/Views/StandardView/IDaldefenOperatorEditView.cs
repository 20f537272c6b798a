/*
 * Declares the edit view of an operator. It joins the common edit view with the shared fields and
 * texts, loads an Operator and its employee settings, and declares handlers for changes to the
 * authentication mode and the scope type.
 */
using Dratara.Application.Views.StandardView.Common;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface IDaldefenOperatorEditView : IOperatorEditView, IDaldefenOperatorFields, IDaldefenOperatorFieldTexts
    {
        new IOperatorEditViewEvents EventsHandler { get; set; }
        void FillControls(Dratara.Domain.Security.Entities.Operator systemOperator);
        /// <summary>
        /// This takes an Employee entity, while the details view takes the employee as a string.
        /// </summary>
        void FillAdditionalParameters(Employee employee, bool emailNotifications);
        void HideRowLevelSecurityIntegrationFields();
        void ShowRowLevelSecurityIntegrationFields();
        void OnTestCommand();
        /// <summary>
        /// Declared on the view itself, next to OnScopeTypeChanged, rather than on an events
        /// interface.
        /// </summary>
        void OnAuthenticationModeChanged();
        void OnScopeTypeChanged();
        string LabelDescription { set; }
    }
}
