using System;
using System.Collections;
using Dratara.Application.Views.Core;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    /// <summary>
    /// The breaches of the labour code's working-time rules over a date range. Refresh works the rows out, Report prints them (list events).
    /// </summary>
    public interface ICompatibilityLaborCodeCheckerView : IView
    {
        DateTime DateFrom { get; set; }
        DateTime DateTo { get; set; }
        void FillControls(IList rows);
    }
}
