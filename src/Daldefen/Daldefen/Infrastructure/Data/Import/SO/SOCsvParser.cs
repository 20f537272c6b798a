using System.Collections.Generic;
using JetBrains.Annotations;
using Dratara.Daldefen.Domain.ImportAndExport;

namespace Dratara.Daldefen.Infrastructure.Data.Import.SO
{
	/// <summary>
	/// Parser specyficzny dla projektu, odwołujący się do narzędzi parsujących .csv
	/// </summary>
	public class SOCsvParser 
	{
		private readonly IList<string[]> _rows;
		private readonly SOCsvParsingTool _parsingTool;

		///<param name="filePath">Ścieżka dostępu do pliku .csv</param>
		///<param name="delimiter">Ogranicznik/separator dla elementów w wierszu .csv</param>
		///<param name="useExternalSystemIdInsteadOfDaldefenId">Czy funkcja powinna wykorzystywać kod zewnętrznego systemu zamiast identyfikatora DALDEFEN?</param>
		public SOCsvParser(string filePath, [NotNull] string delimiter, bool useExternalSystemIdInsteadOfDaldefenId = false)
		{
			_rows = ParseFile(filePath, delimiter);
			_parsingTool = new SOCsvParsingTool(useExternalSystemIdInsteadOfDaldefenId);
		}

		private IList<string[]> ParseFile(string filePath, string delimiter)
		{
			return new SOCsvFileReader().ReadRows(filePath, delimiter);
		}

        /// <summary>
        /// Funkcja zwraca listę wierszy pogrupowanych
        /// </summary>
		public IList<string[]> GetRows()
		{
			return _rows;
		}

        /// <summary>
        /// Funkcja zwraca listę absencji
        /// </summary>
		public IList<EmployeeAbsenceData> GetEmployeeAbsences()
		{
			var allAbsences = new List<EmployeeAbsenceData>();
			// The same rows are parsed again here, and each row ends up either here or in
			// GetEmployeeAbsences, never both, because IsAbsenceHour splits them.
			foreach (var row in _rows)
			{
				// A row that throws is skipped without any report, so one bad row never stops the
				// rest; SOCsvValidator is where such rows surface.
				try
				{
					var absences = _parsingTool.ParseEmployeeAbsences(row);
					allAbsences.AddRange(absences);
				}
				catch
				{
				}
			}
			return allAbsences;
		}

        /// <summary>
        /// Funkcja zwraca listę godzinowych absencji
        /// </summary>
        public IList<EmployeeAbsenceHourData> GetEmployeeAbsenceHours()
        {
            var allAbsenceHours = new List<EmployeeAbsenceHourData>();
            foreach (var row in _rows)
            {
                try
                {
                    var absenceHours = _parsingTool.ParseEmployeeAbsenceHours(row);
                    allAbsenceHours.AddRange(absenceHours);
                }
                catch
                {
                }
            }
            return allAbsenceHours;
        }

	}
}
