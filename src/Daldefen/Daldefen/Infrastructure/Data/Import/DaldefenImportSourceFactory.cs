using System.Collections.Generic;
using Dratara.Daldefen.Domain.Enumerations.WorkMode;
using Dratara.Infrastructure.Data.Import;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Daldefen.Infrastructure.Data.Import
{
    /// <summary>
    /// Factory of an import source of the program; it also names the work modes in which the
    /// source is offered.
    /// </summary>
    public abstract class DaldefenImportSourceFactory : IImportSourceFactory
    {
        public abstract string Name { get; }

        public abstract string Description { get; }

        public abstract int Index { get; }

        public abstract bool ShouldSkipSettingsPages { get; }

        public abstract bool ShowLoadingDataImportSourceParameters { get; }

        public abstract IImportSourceParametersEdit CreateParametersEdit();

        public abstract IImportSource Create(IImportSourceParameters parameters, IServiceProvider services);

        public abstract List<DaldefenMasterWorkModeTypes> GetSupportedWorkModes();
    }
}
