/*
 * Lets an operator accept or reject a pending absence request. Accept and Reject both go through
 * Decide, which opens a single transaction. In it, Decide changes the request's status only while
 * the request is still pending, and on acceptance it copies the request's employee, type, dates
 * and comment into a new "employeeabsence" row. The bool result tells whether a pending request
 * was found and decided.
 */
using System;
using Dapper;
using Dratara.Daldefen.Application.Services.Data;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Daldefen.Domain.Enumerations;
using Dratara.Daldefen.Infrastructure.Data.Core;
using Npgsql;

namespace Dratara.Daldefen.Infrastructure.Data.Services
{
    /// <summary>
    /// The EmployeeAbsenceRequest rows of the table "employeeabsencerequest"; accepting a request
    /// adds the employee's absence (table "employeeabsence") in the same transaction.
    /// </summary>
    public class EmployeeAbsenceRequestProxyService : DapperProxyService<EmployeeAbsenceRequest>, IEmployeeAbsenceRequestProxyService
    {
        private const string DecideSql =
            "UPDATE \"employeeabsencerequest\" SET status = @status, statusdisplayname = @statusName, statusupdateddate = @now, " +
            "statusupdatedbyoperatordisplayname = @operatorName WHERE id = @id AND status = @pending " +
            "RETURNING employeeid, absencetypeid, startdate, enddate, comment, absencetypedisplayname";

        /// <summary>
        /// The start date fills both datefrom and date. The absence carries the same status display
        /// name that is written to the request.
        /// </summary>
        private const string AddAbsenceSql =
            "INSERT INTO \"employeeabsence\" (employeeid, absencetypeid, datefrom, dateto, description, date, employeeabsencetypedisplayname, statusdisplayname) " +
            "VALUES (@employeeid, @absencetypeid, @startdate, @enddate, @comment, @startdate, @absencetypedisplayname, @statusName)";

        public EmployeeAbsenceRequestProxyService(string connectionString)
            : base(connectionString, "employeeabsencerequest")
        {
        }

        public bool Accept(int id, string operatorName)
        {
            return Decide(id, AcceptanceStatusType.Accepted, operatorName);
        }

        public bool Reject(int id, string operatorName)
        {
            return Decide(id, AcceptanceStatusType.Rejected, operatorName);
        }

        private bool Decide(int id, AcceptanceStatusType status, string operatorName)
        {
            DateTime now = Now();
            string statusName = status.DisplayName();
            using (NpgsqlConnection connection = OpenConnection())
            using (NpgsqlTransaction transaction = connection.BeginTransaction())
            {
                dynamic request = connection.QueryFirstOrDefault(DecideSql,
                    new { id, status = (int)status, statusName, now, operatorName, pending = (int)AcceptanceStatusType.Pending }, transaction);
                // This branch covers an unknown ID or a request that is no longer pending. The
                // transaction is disposed without a commit, so nothing changes and false is
                // returned.
                if (request == null)
                    return false;

                // Example: Accept(7, name) on pending request 7 sets it to Accepted, inserts one
                // absence from the returned columns, commits and returns true. Reject inserts
                // nothing.
                if (status == AcceptanceStatusType.Accepted)
                    connection.Execute(AddAbsenceSql, new
                    {
                        employeeid = (int?)request.employeeid, absencetypeid = (int?)request.absencetypeid, startdate = (DateTime?)request.startdate,
                        enddate = (DateTime?)request.enddate, comment = (string)request.comment, absencetypedisplayname = (string)request.absencetypedisplayname, statusName
                    }, transaction);
                // If the insert throws, this commit is never reached and the status update is
                // rolled back with the rest of the transaction.
                transaction.Commit();
                return true;
            }
        }
    }
}
