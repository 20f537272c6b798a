using System;
using System.Collections.Generic;
using System.Globalization;

using JetBrains.Annotations;

using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Daldefen.Domain.ImportAndExport;

namespace Dratara.Daldefen.Infrastructure.Data.Import.SO
{
	/// <summary>
	/// Narzędzie parsujące, specyficzne dla projektu
	/// </summary>
	public class SOCsvParsingTool 
	{
		private readonly bool _useExternalSystemIdInsteadOfDaldefenId;

		/// <summary>
		/// Tworzy instancję klasy
		/// </summary>
		/// <param name="useExternalSystemIdInsteadOfDaldefenId">Czy funkcja powinna wykorzystywać kod zewnętrznego systemu zamiast identyfikatora DALDEFEN?</param>
		public SOCsvParsingTool(bool useExternalSystemIdInsteadOfDaldefenId = false)
		{
			_useExternalSystemIdInsteadOfDaldefenId = useExternalSystemIdInsteadOfDaldefenId;
		}

		/// <summary>
		/// Funkcja parsuje wiersz (rowFields) .csv. Dodatkowo funkcja generuje dodatkowe przypisania,
		/// jesli absencja jest typu wielodniwego.
		/// </summary>
		/// <param name="rowFields">Wiersz .csv</param>
		/// <returns>Lista wczytanych absencji (w tym absencje wygenerowane z odstępów miedzy wybranymi datami)</returns>
		public IList<EmployeeAbsenceData> ParseEmployeeAbsences(string[] rowFields)
		{
			var row = EmployeeAbsenceCommonData.CreateNew(rowFields);
			var parsedEmployeeAbsences = new List<EmployeeAbsenceData>();
			// Rows with both dates and both times go to ParseEmployeeAbsenceHours instead, so a
			// row is never turned into both kinds.
			if (row.IsValid && !row.IsAbsenceHour)
			{
				// Both ends are inclusive per EachDay as used, so 01.03 to 03.03 gives three
				// records; IsValid guarantees both dates are set and StartDate <= EndDate.
				foreach (var date in DateTimeHelper.EachDay(row.StartDate.Value, row.EndDate.Value))
				{
					var employeeAbsenceDto = new EmployeeAbsenceData
									   {
                                           DaldefenID = row.DaldefenID,
											AbsenceDate = date, 
											AttendanceCode = row.AttendanceCode,
											Description = row.Comment
									   };
					parsedEmployeeAbsences.Add(employeeAbsenceDto);
				}
			}
			return parsedEmployeeAbsences;
		}

        /// <summary>
        /// Funkcja parsuje wiersz (rowFields) .csv, jeśli wiersz zwiera datę i czas.
        /// </summary>
        /// <param name="rowFields">Wiersz .csv</param>
        /// <returns>Lista wczytanych, godzinowych absencji</returns>
        public IList<EmployeeAbsenceHourData> ParseEmployeeAbsenceHours(string[] rowFields)
        {
            EmployeeAbsenceCommonData row = EmployeeAbsenceCommonData.CreateNew(rowFields);
            var parsedEmployeeAbsences = new List<EmployeeAbsenceHourData>();

            if (row.IsValid && row.IsAbsenceHour)
            {
                // One record covers the whole span even across days; AbsenceDate is the start day
                // only.
                var employeeAbsenceHour =
                    new EmployeeAbsenceHourData
                    {
                        DaldefenID = row.DaldefenID,
                        AbsenceDate = row.StartDate.Value,
                        AttendanceCode = row.AttendanceCode,
                        StartDate = DateTimeHelper.MargeDateAndTime(row.StartDate, DateTime.MinValue + row.StartTime).Value,
                        EndDate = DateTimeHelper.MargeDateAndTime(row.EndDate, DateTime.MinValue + row.EndTime).Value,
                        Comment = row.Comment
                    };
                parsedEmployeeAbsences.Add(employeeAbsenceHour);   
            }
            return parsedEmployeeAbsences;
        }

		/// <summary>
		/// Dane, które mogą być potrzebne produktowi u każdego odbiorcy
		/// </summary>
		public class EmployeeAbsenceCommonData
		{
			/// <summary>
			/// Numer identyfikacyjny DALDEFEN
			/// </summary>
			[NotNull]
			public string DaldefenID { get; set; }

			/// <summary>
			/// Kod obecności pracownika
			/// </summary>
			[NotNull]
			public string AttendanceCode { get; set; }

			/// <summary>
			/// Data i czas rozpoczęcia absencji
			/// </summary>
			public DateTime? StartDate { get; set; }

            /// <summary>
            /// Data i czas zakonczenia absencji
            /// </summary>
			public DateTime? EndDate { get; set; }

            /// <summary>
            /// Czas rozpoczęcia absencji
            /// </summary>
			public TimeSpan? StartTime { get; set; }

            /// <summary>
            /// Czas zakonczenia absencji
            /// </summary>
			public TimeSpan? EndTime { get; set; }

            /// <summary>
            /// Komentarz
            /// </summary>
            [CanBeNull]
			public string Comment { get; set; }

			/// <summary>
			/// Data rozpoczęcia + czas rozpoczęcia
			/// </summary>
			[CanBeNull]
			public DateTime? StartDateWithTime => StartDate.HasValue && StartTime.HasValue ?
				DateTimeHelper.MargeDateAndTime(StartDate, DateTime.MinValue + StartTime) :
				null;

			/// <summary>
			/// Data zakonczenia + czas zakończenia
			/// </summary>
			[CanBeNull]
			public DateTime? EndDateWithTime => EndDate.HasValue && EndTime.HasValue ?
				DateTimeHelper.MargeDateAndTime(EndDate, DateTime.MinValue + EndTime) :
				null;

			/// <summary>
			/// Flaga, czy to absencja godzinowa?
			/// </summary>
			public bool IsAbsenceHour => StartDateWithTime.HasValue && EndDateWithTime.HasValue;

			/// <summary>
			/// Tworzy nową instancję obiektu
			/// </summary>
			/// <param name="rowFields">Wiersz .csv</param>
			/// <returns>Nowy obiekt klasy EmployeeAbsenceCommonData</returns>
			public static EmployeeAbsenceCommonData CreateNew(string[] rowFields)
			{
				var row = new EmployeeAbsenceCommonData();
				// Missing trailing columns leave the property null, which IsValid then rejects for
				// dates and code; a short row never throws here.
				if (rowFields.Length > 4)
				{
					row.StartDate = AsDateTimeValue(rowFields[4]);
				}
                if (rowFields.Length > 5)
                {

                    row.EndDate = AsDateTimeValue(rowFields[5]);
                }

                // Column layout: 0 DaldefenID, 4 start date, 5 end date, 6 attendance code, 7 start
                // time, 8 end time, 9 comment; columns 1 to 3 are not read.
                row.DaldefenID = rowFields.Length > 0 ? rowFields[0].Trim() : null;

                if (rowFields.Length > 6)
                {

                    row.AttendanceCode = rowFields[6].Trim();
                }
                if (rowFields.Length > 7)
                {

                    // Time must be hours and minutes separated by a colon, e.g. "08:30".
                    row.StartTime = ConversionHelper.AsTimeSpanValueFromHoursAndMinutes(rowFields[7].Trim(), ':');
                }
                if (rowFields.Length > 8)
                {

                    row.EndTime = ConversionHelper.AsTimeSpanValueFromHoursAndMinutes(rowFields[8].Trim(), ':');
                }
                if (rowFields.Length > 9)
                {

                    row.Comment = rowFields[9].Trim();
                }
                return row;
			}


			/// <summary>
			/// Flaga informująca, czy w pliku .csv dla wiersz został poprawnie sparsowany.
			/// </summary>
			public bool IsValid
			{
				get
				{
					// An hourly row whose end moment precedes its start is rejected even if its
					// dates alone are in order.
					if(IsAbsenceHour && (StartDateWithTime > EndDateWithTime))
					{
						return false;
					}
					// Dates are compared with their time parts, so StartDate <= EndDate must also
					// hold for hourly rows.
					return !this.DaldefenID.IsNullOrEmpty() && !this.AttendanceCode.IsNullOrEmpty() && 
						StartDate != null && EndDate != null && StartDate <= EndDate ;
				}
			}

			private static DateTime? AsDateTimeValue(object value)
			{
				try
				{
					// Dates are read with Polish culture, e.g. "03.01.2024" is 3 January; any
					// unparseable text becomes null, and the row then fails IsValid instead of
					// throwing.
					return value != null ? DateTime.Parse(value.ToString(), new CultureInfo("pl")) : (DateTime?)null;
				}
				catch
				{
					return null;
				}
			}
		}
	}
}
