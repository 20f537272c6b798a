/*
 * Calendar data operations on top of ICalendarService: lookup by ID, by year or all at once, a
 * count, and adding, updating and deleting a calendar, where Delete takes autoUnlink and
 * ignoreConcurrency switches.
 */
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

        /// <summary>Saves a new calendar and returns its ID.</summary>
        int Add(Calendar calendar);

        void Update(Calendar calendar);
    }
}
