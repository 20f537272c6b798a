using System.Collections.Generic;
using Dratara.Infrastructure.Data.Import;

namespace Dratara.Application.Views.Core
{
    /// <summary>
    /// The data import wizard.
    /// </summary>
    public interface IDataImportView : IView
    {
        void FillImportSources(IEnumerable<string> importSourceNames);

        int SelectedImportSourceIndex { get; }

        void SetImportSourceParametersEdit(ImportSourceParametersEdit parametersEdit);

        void FillObjectsToImport(List<ImportObjectType> objectTypes);

        ImportObjectType[] GetObjectsToImport();

        /// <summary>Shows the wizard page of the given step (0: source … 4: completion).</summary>
        void ShowStep(int step);

        void SetProgress(int percent);

        void AddLogMessage(string message);
    }
}
