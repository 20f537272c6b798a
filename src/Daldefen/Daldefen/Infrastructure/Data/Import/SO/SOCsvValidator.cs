using System;
using System.Collections.Generic;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Daldefen.Infrastructure.Data.Import.SO.Localization;

namespace Dratara.Daldefen.Infrastructure.Data.Import.SO
{
	/// <summary>
	/// Klasa odpowiedzialna za walidację załadowanego .csv 
	/// </summary>
	public class SOCsvValidator
	{
		private readonly IList<string[]> _rows;
		private readonly Dictionary<int, bool> _validLengthByRowNumber;
		private readonly SOCsvParsingTool _parsingTool;

		/// <summary>
		/// Tworzy instancję klasy
		/// </summary>
		/// <param name="rows">Lista wierszy .csv</param>
		public SOCsvValidator(IList<string[]> rows)
		{
			_rows = rows;
            _parsingTool = new SOCsvParsingTool(false);
			// Keyed by row index, so every index from 0 to Count-1 exists and lookups in the loop
			// cannot miss.
			_validLengthByRowNumber = GetValidLengthRowInfoDictionary(rows);
		}

		private Dictionary<int, bool> GetValidLengthRowInfoDictionary(IList<string[]> rows)
		{
			var dictionary = new Dictionary<int, bool>();
			for (var i = 0; i < rows.Count; i++)
			{
				// Only the column count is checked here; rows with fewer than two fields are
				// reported as too short without parsing.
				if (rows[i].Length >= 2)
				{
					dictionary.Add(i, true);
				}
				else
				{
					dictionary.Add(i, false);
				}
			}
			return dictionary;
		}

		/// <summary>
		/// Funkcja walidujaca wiersz .csv z parserem dla wiersza z wczytanymi absencjami
		/// </summary>
		/// <returns>Info o błędach dla danego wiersza i stałach stringach (zlokalizowanych)</returns>
		public ParsingErrors GetParsingErrorsForEmployeeAbsences()
		{
			var parsingErrors = new ParsingErrors();
			// Starts at 1, so row 0 is treated as a header and never validated.
			for (int i = 1; i < _rows.Count; i++)
			{
				if (_validLengthByRowNumber[i])
				{
					try
					{
						// A row that throws or that holds no valid absence (a bad date or time, no
						// code, the end before the start) produces an error entry.
						_parsingTool.ParseEmployeeAbsences(_rows[i]);
						if (!SOCsvParsingTool.EmployeeAbsenceCommonData.CreateNew(_rows[i]).IsValid)
						{
							parsingErrors.Add(new ParsingError(LineNumber(i), ParsingErrorsMessagesLocalization.EmployeeAbsenceParsingError.FormatWith(string.Join(";", _rows[i]))));
						}
					}
					catch (Exception ex)
					{
						var parsingError = new ParsingError(LineNumber(i), ParsingErrorsMessagesLocalization.EmployeeAbsenceParsingError.FormatWith(ex.Message));
						parsingErrors.Add(parsingError);
					}
				}
				else
				{
					parsingErrors.Add(GetInvalidLengthOfLineError(i));
				}
			}
			return parsingErrors;
		}

		private ParsingError GetInvalidLengthOfLineError(int rowIndex)
		{
			return new ParsingError(LineNumber(rowIndex), ParsingErrorsMessagesLocalization.InvalidLengthOfLine);
		}

		private int LineNumber(int rowIndex)
		{
			// Turns the zero-based index into a one-based line number, e.g. index 1 is line 2.
			return rowIndex + 1;
		}
	}
}
