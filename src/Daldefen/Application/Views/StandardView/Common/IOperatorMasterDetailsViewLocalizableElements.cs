/*
 * Write-only texts for the operator master-details view: the list and details group headers and
 * the details and roles tabs.
 */
namespace Dratara.Application.Views.StandardView.Common
{
    public interface IOperatorMasterDetailsViewLocalizableElements
    {
        string ListGroupHeaderText { set; }

        string DetailsGroupHeaderText { set; }

        string TabDetailsText { set; }

        string TabRolesText { set; }
    }
}
