using Dratara.Daldefen.Application.Views.StandardView;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The list above, the selected row's details below (tabs: Szczegóły).
    /// </summary>
    public class EmailTemplateMasterDetailsView : TabbedMasterDetailsView, IEmailTemplateMasterDetailsView
    {
        private EmailTemplateListView emailTemplateListView;
        private EmailTemplateDetailsView emailTemplateDetailsView;

        public EmailTemplateMasterDetailsView()
        {
            emailTemplateListView = new EmailTemplateListView { Name = "emailTemplateListView", GridColumnNameCaption = Dratara.Daldefen.Application.Presenters.StandardView.EmailTemplate.EmailTemplateLocalization.NameText };
            // The templates are not deleted: the list hides its Delete, the details' Delete goes too.
            emailTemplateDetailsView = new EmailTemplateDetailsView { Name = "emailTemplateDetailsView", DeleteButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never };
            SetList(emailTemplateListView, "Szablony wiadomości e-mail");
            AddTab(emailTemplateDetailsView, "Szczegóły", "Szczegóły");
            Name = "EmailTemplateMasterDetailsView";
        }
    }
}
