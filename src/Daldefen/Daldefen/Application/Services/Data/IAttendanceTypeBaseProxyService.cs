using System.Collections.Generic;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Application.Services.Data
{
    /// <summary>
    /// The data service of AttendanceTypeBase records (its PostgreSQL implementation comes later).
    /// </summary>
    public interface IAttendanceTypeBaseProxyService
    {
        IList<AttendanceTypeBase> GetAll();

        /// <summary>Returns null when the record no longer exists.</summary>
        AttendanceTypeBase GetById(int id);

        /// <summary>Saves a new record and returns its id.</summary>
        int Add(AttendanceTypeBase entity);

        void Update(AttendanceTypeBase entity);

        void Delete(AttendanceTypeBase entity, bool autoUnlink, bool ignoreConcurrency);
    }
}
