using System.Collections.Generic;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Application.Services.Data
{
    public interface ICalendarProxyService : ICalendarService
    {
        Calendar GetById(int id);

        IList<Calendar> GetAll();

        IList<Calendar> GetByYear(short year);

        int Count();

        void Delete(Calendar calendar, bool autoUnlink, bool ignoreConcurrency);
    }
}
