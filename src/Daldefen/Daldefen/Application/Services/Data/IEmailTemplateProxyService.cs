using System.Collections.Generic;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Application.Services.Data
{
    /// <summary>
    /// The data service of EmailTemplate records (its PostgreSQL implementation comes later).
    /// </summary>
    public interface IEmailTemplateProxyService
    {
        IList<EmailTemplate> GetAll();

        /// <summary>Returns null when the record no longer exists.</summary>
        EmailTemplate GetById(int id);

        /// <summary>Saves a new record and returns its id.</summary>
        int Add(EmailTemplate entity);

        void Update(EmailTemplate entity);

        void Delete(EmailTemplate entity, bool autoUnlink, bool ignoreConcurrency);
    }
}
