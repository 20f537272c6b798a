using System;
using System.Collections;
using Dratara.Application.Views.Core;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    /// <summary>
    /// The entries of an export file over a date range; Report writes them to the file. Refresh works the rows out, Report prints them (list events).
    /// </summary>
    public interface IExportFileGeneratorView : IView
    {
        DateTime DateFrom { get; set; }
        DateTime DateTo { get; set; }
        void FillControls(IList rows);
    }
}
