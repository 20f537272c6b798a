namespace Dratara.Daldefen.Application.Presenters.StandardView.ExportEntry
{
    using System.Collections;
    using System.Collections.Generic;
    using Dratara.Application.Services.Core.ServerProxy;
    using Dratara.Daldefen.Application.Presenters.StandardView;
    using Dratara.Daldefen.Application.Services.Data;
    using Dratara.Daldefen.Application.Services.Report;
    using Dratara.Daldefen.Application.Views.StandardView;
    using Dratara.Infrastructure.Data.Validation;
    using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

    /// <summary>
    /// The export file generator: Wykonaj makes the chosen export format's lines from the range's
    /// data (all employees), shows them and writes them to the chosen file.
    /// </summary>
    public class ExportFileGeneratorViewPresenter : DateRangeReportPresenter<IExportFileGeneratorView>, IExportFileGeneratorViewPresenter
    {
        private bool _executed;
        private bool _chosen;
        private int _written;

        protected ExportFileGeneratorViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static IExportFileGeneratorViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new ExportFileGeneratorViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        public override void LocalizeView()
        {
            base.LocalizeView();
            View.Caption = Dratara.Daldefen.Application.Presenters.MainView.MainViewLocalization.ButtonExportDataToFileText;
        }

        protected override string NoRowsText => _chosen ? "Brak danych w wybranym okresie." : "Wybierz format eksportu i plik.";

        /// <summary>Wykonaj (and Raport): the missing format or file is marked from now on.</summary>
        public override void OnRefreshCommand()
        {
            _executed = true;
            base.OnRefreshCommand();
        }

        /// <summary>The chosen format's lines over the range, written to the chosen file (the formats to choose from are read again each time).</summary>
        protected override IList GetRows()
        {
            var proxy = Services.GetService<IServerProxy>();
            var formats = proxy.GetService<IExportEntryFormatProxyService>();
            TypedView.FillExportEntryFormats(formats.GetAll());
            var result = new ValidationResult();
            if (TypedView.ExportEntryFormatID == null)
                result.AddError("ExportEntryFormatID", "Wybierz format eksportu");
            if (string.IsNullOrWhiteSpace(TypedView.FilePath))
                result.AddError("FilePath", "Wybierz plik");
            TypedView.ShowValidatingErrors(_executed ? result : null);
            _chosen = result.IsValid && _executed;
            _written = 0;
            if (!_chosen)
                return new List<ExportFileRow>();
            var data = new ReportDataService(proxy);
            var rows = new ExportFileLines(proxy).Rows(formats.GetById(TypedView.ExportEntryFormatID.Value), data.Employees(ReportDataService.WhoAllEmployees, null), TypedView.DateFrom, TypedView.DateTo);
            ExportFileLines.Write(TypedView.FilePath, rows);
            _written = rows.Count;
            return (IList)rows;
        }

        /// <summary>The lines, and where they were written.</summary>
        public override void FillView()
        {
            base.FillView();
            if (_written > 0)
                View.ShowInfo(string.Format("Zapisano wierszy: {0}, plik: {1}", _written, TypedView.FilePath));
        }
    }
}
