using System.Collections.Generic;
using Dratara.Domain.Common.Entities;

namespace Dratara.Application.Services.Data
{
    /// <summary>
    /// The data service of SmtpSetting records (its PostgreSQL implementation comes later).
    /// </summary>
    public interface ISmtpSettingProxyService
    {
        IList<SmtpSetting> GetAll();

        /// <summary>Returns null when the record no longer exists.</summary>
        SmtpSetting GetById(int id);

        /// <summary>Saves a new record and returns its id.</summary>
        int Add(SmtpSetting entity);

        void Update(SmtpSetting entity);

        void Delete(SmtpSetting entity, bool autoUnlink, bool ignoreConcurrency);
    }
}
