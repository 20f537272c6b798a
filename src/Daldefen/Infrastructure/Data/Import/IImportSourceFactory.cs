using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Infrastructure.Data.Import
{
    /// <summary>
    /// Creates one kind of import source and its settings panel. Factories are exported through
    /// MEF, so the import wizard finds every source without a reference to it.
    /// </summary>
    public interface IImportSourceFactory
    {
        string Name { get; }

        string Description { get; }

        /// <summary>
        /// Ordering position of the source in the wizard's list.
        /// </summary>
        int Index { get; }

        bool ShouldSkipSettingsPages { get; }

        bool ShowLoadingDataImportSourceParameters { get; }

        IImportSourceParametersEdit CreateParametersEdit();

        IImportSource Create(IImportSourceParameters parameters, IServiceProvider services);
    }
}
