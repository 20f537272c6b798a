/*
 * Presenter-facing contract for a list of email templates, filled from a list of entities and
 * captioned through settable strings.
 */
using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface IEmailTemplateListView : IListView
    {
        new IEmailTemplateListViewEvents EventsHandler { get; set; }
        string GridColumnSubjectCaption { get; set; }
        /// <summary>
        /// Write-only, so the caption cannot be read back.
        /// </summary>
        string ButtonRestoreText { set; }
        void FillControls(IList<EmailTemplate> emailTemplates);
    }
}
