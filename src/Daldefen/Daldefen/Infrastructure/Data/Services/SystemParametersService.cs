/*
 * Reads and writes name/value rows of the table "systemparameter" over a fresh connection on each
 * call, which Dapper opens and closes. GetWorkModeByName builds on GetByName to turn a stored
 * value into a work-mode enum.
 */
using System;
using System.Linq;
using Dapper;
using Dratara.Daldefen.Application.Services.Data;
using Dratara.Daldefen.Domain.Enumerations.WorkMode;
using Dratara.Daldefen.Domain.MainModule.Entities;
using Npgsql;

namespace Dratara.Daldefen.Infrastructure.Data.Services
{
    /// <summary>
    /// The system parameters: values by name (an unknown name gives null).
    /// </summary>
    public class SystemParametersService : ISystemParametersService
    {
        private readonly string _connectionString;

        public SystemParametersService(string connectionString)
        {
            _connectionString = connectionString;
        }

        public SystemParameter GetByName(string name)
        {
            using (NpgsqlConnection connection = new NpgsqlConnection(_connectionString))
                return connection.Query<SystemParameter>("SELECT name, value FROM \"systemparameter\" WHERE name = @name", new { name }).FirstOrDefault();
        }

        public void SetParameter(string name, string value)
        {
            using (NpgsqlConnection connection = new NpgsqlConnection(_connectionString))
                connection.Execute("INSERT INTO \"systemparameter\" (name, value) VALUES (@name, @value) ON CONFLICT (name) DO UPDATE SET value = excluded.value", new { name, value });
        }

        /// <summary>
        /// The work mode the parameter names; None when it is missing or names none.
        /// </summary>
        public DaldefenMasterWorkModeTypes GetWorkModeByName(string name)
        {
            DaldefenMasterWorkModeTypes workMode;
            // The value is parsed ignoring case; a missing row or null value fails the parse and
            // gives None. A numeric string is also accepted by Enum.TryParse.
            return Enum.TryParse(GetByName(name)?.Value, true, out workMode) ? workMode : DaldefenMasterWorkModeTypes.None;
        }
    }
}
