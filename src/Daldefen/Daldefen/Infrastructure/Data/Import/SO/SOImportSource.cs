/*
 * Adapts a delimited-file absence import to the generic import pipeline. It offers only employee
 * absences and absence hours, answers each data request by delegating to a parser, and answers
 * each validation request through a validator built from that parser's rows. The overwrite and
 * work-days options it reports are read from the parameter object once, in the constructor, and
 * stay fixed afterwards. Matching by personal identity number is always switched off for this
 * source.
 */
using System;
using System.Collections.Generic;
using Dratara.Infrastructure.Data.Import;
using Dratara.Daldefen.Domain.ImportAndExport;

namespace Dratara.Daldefen.Infrastructure.Data.Import.SO
{
    public class SOImportSource : ImportSourceAdapter
    {
        private readonly bool _overwriteData;
        private readonly bool _onlyWorkDays;
        private readonly bool _useExternalSystemIdInsteadOfDaldefenId;
        private readonly SOCsvParser _parser;
        private readonly SOCsvValidator _validator;

        /// <summary>
        /// A null parameter object is rejected at once; every option is then read through an
        /// SOImportSourceParameters cast, so callers are expected to pass that type.
        /// </summary>
        public SOImportSource(IImportSourceParameters parameters) : base (parameters)
        {
            if (parameters == null)
            {
                throw new ArgumentException("Invalid parameters type", nameof(parameters));
            }
            var importSourceParameters = parameters as SOImportSourceParameters;
            _overwriteData = importSourceParameters.OverwriteData;
            _onlyWorkDays = importSourceParameters.OnlyWorkDays;
            _useExternalSystemIdInsteadOfDaldefenId = importSourceParameters.UseExternalSystemIdInsteadOfDaldefenId;
            _parser = new SOCsvParser(importSourceParameters.FilePath, importSourceParameters.Delimiter, false);
            // The validator gets the parser's rows here, so both objects exist before any getter
            // runs and no other setup call is needed first.
            _validator = new SOCsvValidator(_parser.GetRows());
        }

        /// <summary>
        /// A new list on every call, holding just the two absence types, so other import kinds are
        /// never routed to this source.
        /// </summary>
        public override IList<ImportObjectType> GetSupportedObjectTypes()
        {
            return new List<ImportObjectType>
            {
                ImportObjectTypes.EmployeeAbsences,
                ImportObjectTypes.EmployeeAbsenceHours
            };
        }

        public override bool OverWriteData()
        {
            return _overwriteData;
        }

        public override ParsingErrors GetEmployeeAbsencesParsingErrors()
        {
            return _validator.GetParsingErrorsForEmployeeAbsences();
        }

        public override IList<EmployeeAbsenceData> GetEmployeeAbsences()
        {
            return _parser.GetEmployeeAbsences();
        }

        public override IList<EmployeeAbsenceHourData> GetEmployeeAbsenceHours()
        {
            return _parser.GetEmployeeAbsenceHours();
        }

        /// <summary>
        /// Fixed at false, so records are not matched by personal identity number.
        /// </summary>
        public override bool ImportByPersonalIdentityNumber => false;

        public override bool ImportOnlyWorkDays => _onlyWorkDays;
    }
}
