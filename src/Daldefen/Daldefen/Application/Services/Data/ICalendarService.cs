using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Application.Services.Data
{
    public interface ICalendarService
    {
        /// <summary>The calendar with its list columns only.</summary>
        Calendar GetListItemById(int id);
    }
}
