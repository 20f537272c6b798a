using System.Collections.Generic;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Application.Services.Data
{
    /// <summary>
    /// The data service of RangeAttendanceType records (its PostgreSQL implementation comes later).
    /// </summary>
    public interface IRangeAttendanceTypeProxyService
    {
        IList<RangeAttendanceType> GetAll();

        /// <summary>Returns null when the record no longer exists.</summary>
        RangeAttendanceType GetById(int id);

        /// <summary>Saves a new record and returns its id.</summary>
        int Add(RangeAttendanceType entity);

        void Update(RangeAttendanceType entity);

        void Delete(RangeAttendanceType entity, bool autoUnlink, bool ignoreConcurrency);
    }
}
