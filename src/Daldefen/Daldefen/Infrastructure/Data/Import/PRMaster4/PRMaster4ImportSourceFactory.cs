using System.Collections.Generic;
using System.ComponentModel.Composition;
using Dratara.Infrastructure.Data.Import;
using Dratara.Daldefen.Domain.Enumerations.WorkMode;
using Dratara.Daldefen.Infrastructure.Data.Import.PRMaster4.Localization;

namespace Dratara.Daldefen.Infrastructure.Data.Import.PRMaster4
{
    /// <summary>
    /// The PR Master 4 import source (a configuration XML, an events XML or an events text file),
    /// found through MEF by its IImportSourceFactory export and offered in the PR Master work mode.
    /// </summary>
    [Export(typeof(IImportSourceFactory))]
    public class PRMaster4ImportSourceFactory : DaldefenImportSourceFactory
    {
        public override IImportSourceParametersEdit CreateParametersEdit()
        {
            return new PRMaster4ImportSourceParametersEdit();
        }

        public override IImportSource Create(IImportSourceParameters parameters, global::Dratara.Application.Services.Core.IServiceProvider services)
        {
            return new PRMaster4ImportSource(parameters);
        }

        public override bool ShouldSkipSettingsPages => false;

        public override string Name => ImportSourceLocalization.ImportSourceName;

        public override string Description => ImportSourceLocalization.ImportSourceDescription;

        public override int Index => 3;

        public override bool ShowLoadingDataImportSourceParameters => false;

        public override List<DaldefenMasterWorkModeTypes> GetSupportedWorkModes()
        {
            return new List<DaldefenMasterWorkModeTypes> { DaldefenMasterWorkModeTypes.Prmaster };
        }
    }
}
