/*
 * Lists e-mail templates and offers editing and restoring a template's default text. GetEntities
 * loads every template unfiltered, and edits open the template edit presenter by id. The restore
 * command asks first, reloads the selected template, copies its default subject and body over the
 * shown ones, stores it, writes an operator activity entry and refreshes the row; any failure on
 * the way is shown and leaves the row as it was.
 */
namespace Dratara.Daldefen.Application.Presenters.StandardView.EmailTemplate
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Dratara.Application.Presenters.Core;
    using Dratara.Application.Presenters.StandardView.Core;
    using Dratara.Application.Services.Core.ServerProxy;
    using Dratara.Daldefen.Application.Presenters.StandardView;
    using Dratara.Daldefen.Application.Services.Data;
    using Dratara.Daldefen.Application.Views.StandardView;
    using Dratara.Daldefen.Domain.Entities;
    using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

    public class EmailTemplateListViewPresenter : ListViewPresenter<IEmailTemplateListView, EmailTemplate>, IEmailTemplateListViewPresenter, IEmailTemplateListViewEvents
    {
        protected EmailTemplateListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static IEmailTemplateListViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new EmailTemplateListViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        public override void LocalizeView()
        {
            base.LocalizeView();
            // The restore button caption is a literal; the subject column takes its caption from
            // EmailTemplateLocalization.
            TypedView.ButtonRestoreText = "Przywróć domyślny";
            TypedView.GridColumnSubjectCaption = EmailTemplateLocalization.SubjectText;
        }

        /// <summary>
        /// Fetched from the server proxy on each access.
        /// </summary>
        private IEmailTemplateProxyService Proxy => Services.GetService<IServerProxy>().GetService<IEmailTemplateProxyService>();

        /// <summary>
        /// No filter applies, so every template is listed.
        /// </summary>
        protected override IList<EmailTemplate> GetEntities()
        {
            return Proxy.GetAll();
        }

        protected override EmailTemplate GetEntityById(int id)
        {
            return Proxy.GetById(id);
        }

        protected override void FillControls(EmailTemplate[] entities)
        {
            // A list the view can change in place (an edited row replaces its old one).
            TypedView.FillControls(entities.ToList());
        }

        /// <summary>
        /// The edit presenter gets the id as its run-parameter string.
        /// </summary>
        protected override IEditViewPresenter CreateEditViewPresenter(int id)
        {
            return Services.GetService<IViewPresenterManager>().CreatePresenterInstance<IEmailTemplateEditViewPresenter>(id.ToString());
        }

        /// <summary>
        /// Test command simply reloads the list.
        /// </summary>
        public void OnTestCommand()
        {
            OnRefreshCommand();
        }

        /// <summary>
        /// Gives the selected template back its default subject and body, after a question.
        /// </summary>
        public void OnRestoreCommand()
        {
            // With no selected row the command does nothing.
            int? id = SelectedRowId;
            if (id == null)
                return;
            // A declined confirmation also ends the command with nothing changed.
            if (!Services.GetService<IViewLoader>().QueryConfirmation("Czy przywrócić domyślną treść szablonu?", StandardMessageBoxTitles.Confirmation))
                return;
            try
            {
                // Reloaded from storage rather than taken from the grid, so the defaults are
                // current.
                EmailTemplate template = Proxy.GetById(id.Value);
                // Null means the template is gone from storage; the view shows that and nothing is
                // written.
                if (template == null)
                {
                    TypedView.ShowSelectedRowInfoDeletedByAnotherUser();
                    return;
                }
                // The shown texts are replaced by the stored defaults; the defaults themselves
                // stay untouched.
                template.SubjectDisplay = template.DefaultSubject;
                template.BodyDisplay = template.DefaultBody;
                Proxy.Update(template);
                // The activity entry records the template and a fixed description of the restore.
                OperatorActivityLogWriter.Write(Services, 4, SystemObjectCode, template, "Przywrócenie domyślnego szablonu");
            }
            catch (Exception ex)
            {
                ShowException(StandardErrorMessages.EditingErrorText, ex);
                return;
            }
            // Reached only after a successful store, so the row shows the restored texts.
            UpdateSelectedRow(id.Value);
        }
    }
}
