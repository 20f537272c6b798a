/*
 * Contract for an edit view that shows a year label and returns the chosen year as an integer.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface IYearSelectorView : IEditView
    {
        string LabelYearText { set; }
        int Year { get; }
        string LabelYear { get; set; }
    }
}
