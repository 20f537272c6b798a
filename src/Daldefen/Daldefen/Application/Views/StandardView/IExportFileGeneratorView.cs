using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Infrastructure.Data.Validation;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    /// <summary>
    /// The lines of an export file over a date range, made by the chosen export format; Refresh works them out and writes them to the chosen file, Report prints them (list events).
    /// </summary>
    public interface IExportFileGeneratorView : IListView, IDateRangeReportView
    {
        int? ExportEntryFormatID { get; }
        string FilePath { get; }
        void FillExportEntryFormats(IList<ExportEntryFormat> formats);
        void ShowValidatingErrors(ValidationResult validationResult);
    }
}
