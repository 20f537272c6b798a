using System;
using System.Collections.Generic;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.Data;
using Dratara.Domain.Core.Entities;
using Dratara.Domain.Security.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Application.Presenters.StandardView.Core
{
    /// <summary>
    /// Writes the logged-in operator's action on a record (added, edited, deleted, …) to the
    /// operator activity log: when, on which workstation, the command, the object and its name.
    /// A view that names no system object of its own writes the entity's.
    /// </summary>
    public static class OperatorActivityLogWriter
    {
        /// <summary>
        /// The entities' system object codes: the operator tree's and the navigation tree's where
        /// they have one (operator 3, employee 1024, group 1025, calendar 1031, event 1032,
        /// terminal 1033), the next free ones for the rest; the table "systemobject" names them.
        /// </summary>
        private static readonly Dictionary<string, short> ObjectCodes = new Dictionary<string, short>
        {
            ["Operator"] = 3, ["Role"] = 4, ["Employee"] = 1024, ["Group"] = 1025, ["Calendar"] = 1031, ["EventLogEntry"] = 1032,
            ["Terminal"] = 1033, ["CalendarDayType"] = 1034, ["CalendarDayTypeBreak"] = 1035, ["CalendarDayTypeOvertime"] = 1036,
            ["CalendarDayTypeHoursAtWork"] = 1037, ["AbsenceType"] = 1038, ["RangeAttendanceType"] = 1039, ["OvertimeType"] = 1040,
            ["EventType"] = 1041, ["EmployeeCard"] = 1042, ["EmployeeLeave"] = 1043, ["EmployeeCalendar"] = 1044,
            ["EmployeeWorkNorm"] = 1045, ["EmployeeAbsence"] = 1046, ["EmployeeAbsenceRequest"] = 1047, ["EmployeeOvertime"] = 1048,
            ["EmailTemplate"] = 1049, ["CommunicationServer"] = 1050, ["CommunicationServerProcess"] = 1051,
            ["CommunicationServerProcessLog"] = 1052, ["ReportAutomatic"] = 1053, ["ExportEntryFormat"] = 1054, ["SmtpSetting"] = 1055,
            ["OperatorActivityLog"] = 1056, ["OperatorSession"] = 1057, ["LongRunningTaskLog"] = 1058,
        };

        public static void Write(IServiceProvider services, short commandCode, short objectCode, EntityBase entity, string details = null)
        {
            Operator currentOperator = services.GetService<ISessionService>()?.CurrentOperator;
            IOperatorActivityLogProxyService log = services.GetService<IServerProxy>()?.GetService<IOperatorActivityLogProxyService>();
            if (currentOperator == null || log == null || entity == null)
                return;

            log.Add(new OperatorActivityLog
            {
                Timestamp = DateTime.Now,
                OperatorID = currentOperator.ID,
                CommandCode = commandCode,
                ObjectCode = objectCode != 0 ? objectCode : ObjectCodeOf(entity),
                ObjectID = entity.ID,
                // A log entry has no name of its own: it is told by its time and the object it names.
                ObjectDescription = entity is OperatorActivityLog entry ? string.Format("{0:g} {1}", entry.Timestamp, entry.ObjectDescription) : entity.ToString(),
                Details = details ?? entity.GetType().Name,
                Hostname = Environment.MachineName,
            });
        }

        /// <summary>
        /// Roles or groups assigned to an operator or taken from it, written on the operator.
        /// </summary>
        public static void WriteOperatorAssign(IServiceProvider services, short commandCode, int operatorId, string what, IEnumerable<string> names)
        {
            Write(services, commandCode, 0, services.GetService<IServerProxy>()?.GetService<IOperatorProxyService>()?.GetById(operatorId), what + ": " + string.Join(", ", names));
        }

        private static short ObjectCodeOf(EntityBase entity)
        {
            for (Type type = entity.GetType(); type != null; type = type.BaseType)
            {
                short code;
                if (ObjectCodes.TryGetValue(type.Name, out code))
                    return code;
            }
            return 0;
        }
    }
}
