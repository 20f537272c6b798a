using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    /// <summary>
    /// Edits a calendar: name, first year, number of years and description.
    /// </summary>
    public interface ICalendarEditView : IEditView
    {
        void FillControls(Calendar calendar);
        string FullName { get; }
        short Year { get; }
        int NumberOfYears { get; }
        string Description { get; }
    }
}
