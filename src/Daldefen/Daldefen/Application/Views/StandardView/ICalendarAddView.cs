using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    /// <summary>
    /// Adds a calendar: name, first year, number of years and description.
    /// </summary>
    public interface ICalendarAddView : IAddView
    {
        void SetDefaultValues(Calendar calendar);
        string FullName { get; }
        short Year { get; }
        int NumberOfYears { get; }
        string Description { get; }
    }
}
