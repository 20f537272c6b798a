/*
 * Typed EntityCollection of EmailTemplate, created empty or from an existing list that is passed
 * straight to the base.
 */
using System.Collections.Generic;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Domain.Core.Entities;

namespace Dratara.Daldefen.Domain.Collections
{
    public class EmailTemplateCollection : EntityCollection<EmailTemplate>
    {
        public EmailTemplateCollection()
        {
        }

        public EmailTemplateCollection(IList<EmailTemplate> items) : base(items)
        {
        }
    }
}
