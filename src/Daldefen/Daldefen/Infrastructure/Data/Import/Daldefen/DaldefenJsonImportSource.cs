/*
 * Reads one JSON file, named in the parameters, into a single ExportObject the first time any
 * getter needs it, then serves each import category as the matching list from that cached object.
 * The object types it offers depend on the work mode, which is read from system parameters through
 * the server proxy on each call. Most getters return lists as stored. GetEmployeeCalendars falls
 * back to data derived from employees. GetEmployeesCards(list) filters the cached cards and
 * changes them in place. The overwrite flag is copied from the parameters at construction and does
 * not change afterwards.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Newtonsoft.Json;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Infrastructure.Data.Import;
using Dratara.Daldefen.Application.Services.Data;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Daldefen.Domain.Enumerations;
using Dratara.Daldefen.Domain.ImportAndExport;
using Dratara.Daldefen.Domain.Enumerations.WorkMode;
using Dratara.Daldefen.Infrastructure.Export;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Daldefen.Infrastructure.Data.Import.Daldefen
{
	public class DaldefenJsonImportSource : ImportSourceAdapter
	{
		private readonly DaldefenJsonImportSourceParameters _parameters;
		private readonly IServiceProvider _serviceProvider;
		/// <summary>
		/// Null until the ExportObject property first loads the file; after that, every getter
		/// reads from this one instance.
		/// </summary>
		private ExportObject _exportObject;
		/// <summary>
		/// Copied once from the parameters at construction and returned unchanged by OverWriteData.
		/// </summary>
		private bool _overwriteData;

		public DaldefenJsonImportSource(IImportSourceParameters parameters, IServiceProvider services)
			: base(parameters)
		{
			if (parameters == null)
			{
				throw new ArgumentException("Inalid parameters type", "parameters");
			}
			_parameters = parameters as DaldefenJsonImportSourceParameters;
			_serviceProvider = services;
			_overwriteData = _parameters.OverwriteData;
		}

		#region IImportSource Members

		/// <summary>
		/// T3DALDEFEN and RULES_OF_WORK get fixed lists, the second one without Group; every other work
		/// mode gets ImportObjectTypes.All.
		/// </summary>
		public override IList<ImportObjectType> GetSupportedObjectTypes()
		{
			// Nothing is cached here, so every call asks the server for the work mode again.
			var workMode = GetWorkMode();

			if (workMode == DaldefenMasterWorkModeTypes.T3DALDEFEN)
			{
				return new List<ImportObjectType>
				{
					ImportObjectTypes.RangeAttendanceType,
					ImportObjectTypes.AbsenceType,
					ImportObjectTypes.OvertimeType,
					ImportObjectTypes.CalendarDayTypes,
					ImportObjectTypes.Group,
					ImportObjectTypes.Calendar,
					ImportObjectTypes.EmployeeAbsences,
					ImportObjectTypes.EmployeeAbsenceHours,
					ImportObjectTypes.EmployeeCalendars,
					ImportObjectTypes.EventLog,ImportObjectTypes.DementionsOfLeaves
				};
			}

			if (workMode == DaldefenMasterWorkModeTypes.RULES_OF_WORK)
			{
				return new List<ImportObjectType>
				{
					ImportObjectTypes.RangeAttendanceType,
					ImportObjectTypes.AbsenceType,
					ImportObjectTypes.OvertimeType,
					ImportObjectTypes.CalendarDayTypes,
					ImportObjectTypes.Calendar,
					ImportObjectTypes.EmployeeAbsences,
					ImportObjectTypes.EmployeeAbsenceHours,
					ImportObjectTypes.EmployeeCalendars,
					ImportObjectTypes.EventLog,ImportObjectTypes.DementionsOfLeaves
				};
			}

			// Any other work mode, such as OPTIMY or PROMAX from the factory's list, gets the full
			// set.
			return ImportObjectTypes.All;


		}

		/// <summary>
		/// Resolves IServerProxy from the service provider, gets ISystemParametersService through
		/// that proxy, and reads the mode stored under RCPMASTER_APP_WORK_MODE.
		/// </summary>
		private DaldefenMasterWorkModeTypes GetWorkMode()
		{
			var service = _serviceProvider.GetService<IServerProxy>();
			var systemParameterService = service.GetService<ISystemParametersService>();
			return systemParameterService.GetWorkModeByName(SystemParameters.RCPMASTER_APP_WORK_MODE);
		}

		/// <summary>
		/// Each getter below returns a list held by the cached ExportObject. The first one to run
		/// triggers the file read, so a read or parse error surfaces there and not in the
		/// constructor.
		/// </summary>
		public override IList<GroupData> GetGroups()
		{
			return ExportObject.GroupsData;
		}

		public override IList<EmployeeData> GetEmployees()
		{

			  return ExportObject.Employees;
		}

		/// <summary>
		/// sourceEmployeeList is ignored, so the result is the same list as the parameterless
		/// overload.
		/// </summary>
		public override IList<EmployeeData> GetEmployees(IList<Employee> sourceEmployeeList)
		{
			return ExportObject.Employees;
		}

		public override IList<EmployeeAbsenceData> GetEmployeeAbsences()
		{
			return ExportObject.EmployeeAbsences;
		}

		public override IList<EmployeeAbsenceHourData> GetEmployeeAbsenceHours()
		{
			return ExportObject.EmployeeAbsenceHours;
		}

		public override IList<EmployeeCalendarData> GetEmployeeCalendars()
		{
			// Calendar entries present in the file take precedence over any derived from
			// employees.
			if (!ExportObject.EmployeeCalendars.Empty())
				return ExportObject.EmployeeCalendars;

			// Fallback: one entry per employee whose CalendarName differs from the empty string,
			// and a null CalendarName passes this test. Example: employees named Std and "" give
			// one entry, which copies the first employee's DaldefenID, CalendarYear and
			// CalendarName.
			var employees = ExportObject.Employees.Where(employee => employee.CalendarName != string.Empty).ToList();

			// Returns an empty list, not null, when no employee qualifies.
			if (employees.Empty())
				return new List<EmployeeCalendarData>();

			return employees.Select
				(employee => new EmployeeCalendarData { DaldefenID = employee.DaldefenID, CalendarYear = employee.CalendarYear, CalendarName = employee.CalendarName}).ToList();
		}

		public override IList<EmployeeLeavesData> GetEmployeeLeaves()
		{
			return ExportObject.EmployeeLeaves;
		}

		public override IList<EmployeeTransponderData> GetEmployeesCards()
		{
			return ExportObject.EmployeeCards;
		}

		/// <summary>
		/// Keeps only cards whose EmployeeTAID matches an DaldefenID in sourceEmployeeList. Each kept
		/// card is changed in place: UserID gets the matched employee's ID and a null FactorTypeID
		/// becomes 0. Cards with no match are dropped.
		/// </summary>
		public override IList<EmployeeTransponderData> GetEmployeesCards(IList<Employee> sourceEmployeeList)
		{
			List<EmployeeTransponderData> tmpEmployeeCard = new List<EmployeeTransponderData>();
			foreach (EmployeeTransponderData employeeCard in ExportObject.EmployeeCards)
			{
				// When several employees share a DaldefenID, FirstOrDefault picks the first in
				// list order.
				if (sourceEmployeeList.Any(x => x.DaldefenID == employeeCard.EmployeeTAID))
				{
					Employee tmpEmployee = sourceEmployeeList.FirstOrDefault(x => x.DaldefenID == employeeCard.EmployeeTAID);
					if (tmpEmployee != null)
					{
						// These writes change the card objects inside the cached ExportObject, so
						// a later GetEmployeesCards() returns cards that already carry them.
						// Example: EmployeeTAID 7 with FactorTypeID null, matched to an employee
						// with DaldefenID 7 and ID 42, gives UserID 42 and FactorTypeID 0.
						employeeCard.UserID = tmpEmployee.ID;
						employeeCard.FactorTypeID = employeeCard.FactorTypeID ?? 0;
						tmpEmployeeCard.Add(employeeCard);
					}
				}
			}
			return tmpEmployeeCard;
		}

		public override IList<RangeAttendanceTypeData> GetRangeAttendanceTypes()
		{
			return ExportObject.RangeAttendanceTypes;
		}

		public override IList<AbsenceTypeData> GetAbsenceTypes()
		{
			return ExportObject.AbsenceTypes;
		}

		public override IList<OvertimeTypeData> GetOvertimeTypes()
		{
			return ExportObject.OvertimeTypes;
		}

		public override IList<EventTypeData> GetEventTypes()
		{
			return ExportObject.EventTypes;
		}

		public override IList<CalendarDayTypeData> GetCalendarDayTypes()
		{
			return ExportObject.CalendarDayTypes;
		}

		public override IList<CalendarData> GetCalendars()
		{
			return ExportObject.Calendars;
		}

		public override IList<EventLogEntryData> GetEventLog()
		{
			return ExportObject.EventLogEntrys;
		}

		public override IList<TerminalData> GetTerminalData()
		{
			return ExportObject.Terminals;
		}

		public override IList<EmployeeCalendarDayData> GetEmployeeCalendarDayData()
		{
			return ExportObject.EmployeeCalendarDayDatas;
		}

		#endregion

		#region Private Method

		/// <summary>
		/// Loads the file on first access and keeps it for the life of this instance, so later
		/// changes to the file are not seen.
		/// </summary>
		private ExportObject ExportObject
		{
			get
			{
				return _exportObject ?? (_exportObject = LoadExportObject());
			}
		}

		private ExportObject LoadExportObject()
		{
			// With no parameters, an empty ExportObject is returned instead of reading a file.
			if (_parameters == null)
			{
				return new ExportObject();
			}
			// Forces a full garbage collection before the whole file is read into one string.
			GC.Collect();
			// File.ReadAllText loads the entire file into memory and throws if the path is missing
			// or unreadable; Json.NET then maps the text onto ExportObject.
			return JsonConvert.DeserializeObject<ExportObject>(File.ReadAllText(_parameters.FilePath));
		}

		#endregion

		public override bool OverWriteData()
		{
			return _overwriteData;
		}
	}
}
