/*
 * Publishes the absence-file import to the composition container and builds its editor panel and
 * import source. When the user's options leave external-id matching off, Create asks the
 * application settings whether reports to external systems use external ids. If a settings proxy
 * is available, it rebuilds the parameter object with that answer and copies the other fields
 * unchanged, then hands the result to a new SOImportSource. The factory also supplies its
 * localized name and description, its Index value and the four work modes in which it is offered.
 */
using System.Collections.Generic;
using System.ComponentModel.Composition;
using Dratara.Application.Services.Core;
using Dratara.Infrastructure.Data.Import;
using Dratara.Daldefen.Domain.Enumerations.WorkMode;
using Dratara.Daldefen.Infrastructure.Utils.Helpers;

namespace Dratara.Daldefen.Infrastructure.Data.Import.SO
{
    /// <summary>
    /// The MEF Export attribute lets the import framework discover this class as an
    /// IImportSourceFactory without a direct reference.
    /// </summary>
    [Export(typeof(IImportSourceFactory))]
    public class SOImportSourceFactory : DaldefenImportSourceFactory
    {
        public override string Name => Localization.ImportSourceLocalization.ImportSourceName;
        public override string Description => Localization.ImportSourceLocalization.ImportSourceDescription;
        public override int Index => 5;

        public override IImportSourceParametersEdit CreateParametersEdit()
        {
            return new SOImportSourceParametersEdit();
        }

        public override IImportSource Create(IImportSourceParameters parameters, IServiceProvider services)
        {
            var importSourceParameters = parameters as SOImportSourceParameters;
            // A null or differently typed parameter object counts as "off" here.
            var useExternalSystemIdInsteadOfDaldefenId = importSourceParameters?.UseExternalSystemIdInsteadOfDaldefenId ?? false;

            // Settings are consulted only when the flag is still off and a proxy exists. The
            // parameter type is immutable, so a new object is built with the setting's value. For
            // example, user false and setting true gives a copy whose flag is true.
            if (!useExternalSystemIdInsteadOfDaldefenId && ApplicationSettingsHelper.ApplicationSettingsProxy != null)
            {
                useExternalSystemIdInsteadOfDaldefenId = ApplicationSettingsHelper.GetReportsToExternalSystemsByExternalId();
                importSourceParameters = new SOImportSourceParameters(importSourceParameters.FilePath, importSourceParameters.OverwriteData, importSourceParameters.Delimiter,
                    importSourceParameters.OnlyWorkDays, useExternalSystemIdInsteadOfDaldefenId);
            }

            return new SOImportSource(importSourceParameters);
        }

        public override bool ShouldSkipSettingsPages => false;

        public override bool ShowLoadingDataImportSourceParameters => false;

        /// <summary>
        /// The trailing comma is allowed by C# and adds no fifth entry.
        /// </summary>
        public override List<DaldefenMasterWorkModeTypes> GetSupportedWorkModes()
        {
            return new List<DaldefenMasterWorkModeTypes>
            {
                DaldefenMasterWorkModeTypes.Standard, DaldefenMasterWorkModeTypes.Absence, DaldefenMasterWorkModeTypes.Alarm, DaldefenMasterWorkModeTypes.Tms, 
            };
        }
    }
}
