/*
 * Registers the DALDEFEN Master 2 source with MEF through the IImportSourceFactory export, so the
 * import framework can discover it alongside other factories. It supplies the settings panel that
 * collects the parameters, then builds a DaldefenMaster2ImportSource from them, and takes its name
 * and description from localized resources.
 */
using System;
using System.ComponentModel.Composition;
using System.Collections.Generic;
using Dratara.Infrastructure.Data.Import;
using Dratara.Daldefen.Domain.Enumerations.WorkMode;
using Dratara.Daldefen.Infrastructure.Data.Import.DaldefenMaster2.Localization;

namespace Dratara.Daldefen.Infrastructure.Data.Import.DaldefenMaster2
{
    [Export(typeof(IImportSourceFactory))]
    public class DaldefenMaster2ImportSourceFactory : DaldefenImportSourceFactory
    {
        public override IImportSourceParametersEdit CreateParametersEdit()
        {
            return new DaldefenMaster2ImportSourceParametersEdit();
        }

        public override IImportSource Create(IImportSourceParameters parameters,
            Dratara.Application.Services.Core.IServiceProvider services)
        {
            // The parameters must be a DaldefenMaster2ImportSourceParameters, as built by the
            // settings panel; any other type makes the source's constructor throw
            // ArgumentException.
            return new DaldefenMaster2ImportSource(parameters);
        }

        public override bool ShouldSkipSettingsPages => false;

        public override string Name
        {
            get => ImportSourceLocalization.ImportSourceName;
        }

        public override string Description
        {
            get => ImportSourceLocalization.ImportSourceDescription;
        }

        public override int Index
        {
            get { return -1; }
        }

        public override bool ShowLoadingDataImportSourceParameters
        {
            get { return false; }
        }

        public override List<DaldefenMasterWorkModeTypes> GetSupportedWorkModes()
        {
            // Only the Firma and Biuro work modes are listed as supported.
            return new List<DaldefenMasterWorkModeTypes>
            {
                DaldefenMasterWorkModeTypes.Firma,
                DaldefenMasterWorkModeTypes.Biuro
            };
        }
    }
}
