/*
 * Maps entities of T to rows and back by reflection. A static accessor table, built once for each
 * T, turns every column name into a getter and a setter that reach through nested parts. A cache
 * of each table's actual columns limits which of them are written. Reads wrap SelectSql in a
 * subquery, filter and order it, and pass each row to Map. Writes build INSERT, UPDATE or DELETE
 * text from WrittenColumns and fill in the values through Parameters. Every call opens and
 * disposes its own connection, so consecutive calls share no transaction.
 */
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using Dapper;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.Data.Concurrency;
using Dratara.Infrastructure.Data.Transaction;
using Npgsql;

namespace Dratara.Daldefen.Infrastructure.Data.Core
{
    /// <summary>
    /// The CRUD that most data services are, over one PostgreSQL table whose columns are named after
    /// the entity's properties in lower case (a TimeValue as its minutes, the properties of a part
    /// such as ModificationInfo or a time range flattened). Only the
    /// properties that have a column in the table are written. An auditable entity's UpdatedDate is
    /// its version: Update and Delete go through only when the stored row still has the version
    /// read, otherwise OptimisticConcurrencyException.
    /// </summary>
    public abstract class DapperProxyService<T> where T : EntityBase, new()
    {
        /// <summary>
        /// Static in a generic class, so there is one cache per T, keyed by connection string and
        /// table. Entries are filled once and never refreshed, so a column added while the process
        /// runs is not written until restart.
        /// </summary>
        private static readonly ConcurrentDictionary<string, HashSet<string>> TableColumns = new ConcurrentDictionary<string, HashSet<string>>();
        /// <summary>
        /// Built once per T when the type is initialized. Keys are lower-case column names compared
        /// case-insensitively, and each entry holds the declared type, a getter and a setter.
        /// </summary>
        private static readonly Dictionary<string, (Type Type, Func<object, object> Get, Action<object, object> Set)> Accessors = CreateAccessors();

        protected DapperProxyService(string connectionString, string tableName)
        {
            ConnectionString = connectionString;
            TableName = tableName;
        }

        protected string ConnectionString { get; }

        protected string TableName { get; }

        /// <summary>
        /// The query the entities are read by (joins may add display columns).
        /// </summary>
        protected virtual string SelectSql => "SELECT * FROM \"" + TableName + "\"";

        /// <summary>
        /// True when T derives from AuditableEntityBase. Its ModificationInfo.UpdatedDate then
        /// serves as the row version.
        /// </summary>
        private static bool IsAuditable => typeof(AuditableEntityBase).IsAssignableFrom(typeof(T));

        public virtual IList<T> GetAll()
        {
            return Query(null);
        }

        public virtual T GetById(int id)
        {
            // Returns null when no row has that id, because T is a reference type.
            return Query("q.id = @id", new { id }).FirstOrDefault();
        }

        public virtual int Count()
        {
            // Counts the raw table rather than SelectSql. If a subclass's SelectSql filters or
            // multiplies rows, this can differ from GetAll().Count.
            using (NpgsqlConnection connection = OpenConnection())
                return connection.ExecuteScalar<int>("SELECT count(*) FROM \"" + TableName + "\"");
        }

        public virtual int Add(T entity)
        {
            // CreatedDate and UpdatedDate get the same truncated timestamp, so the first Update
            // finds a matching version.
            if (IsAuditable)
            {
                ModificationInfo info = ((AuditableEntityBase)(object)entity).ModificationInfo;
                info.CreatedDate = info.UpdatedDate = Now();
            }

            // The id column is left out. The database assigns it, and RETURNING id writes it back
            // into entity.ID.
            List<string> columns = WrittenColumns();
            string sql = string.Format("INSERT INTO \"{0}\" ({1}) VALUES ({2}) RETURNING id", TableName,
                string.Join(", ", columns.Select(column => "\"" + column + "\"")), string.Join(", ", columns.Select(column => "@" + column)));
            using (NpgsqlConnection connection = OpenConnection())
                entity.ID = connection.ExecuteScalar<int>(sql, Parameters(entity, columns));
            return entity.ID;
        }

        public virtual void Update(T entity)
        {
            // The old UpdatedDate must be captured before the new stamp. The WHERE clause checks
            // the old value, while Parameters, built afterward, writes the new one into
            // updateddate.
            ModificationInfo info = IsAuditable ? ((AuditableEntityBase)(object)entity).ModificationInfo : null;
            DateTime? version = info?.UpdatedDate;
            if (info != null)
                info.UpdatedDate = Now();

            List<string> columns = WrittenColumns();
            DynamicParameters parameters = Parameters(entity, columns);
            string sql = string.Format("UPDATE \"{0}\" SET {1} WHERE id = @id{2}", TableName,
                string.Join(", ", columns.Select(column => "\"" + column + "\" = @" + column)), VersionCondition(parameters, version, info != null));
            try
            {
                Execute(sql, parameters, entity);
            }
            catch (OptimisticConcurrencyException)
            {
                // Restores the version the entity had before the call, so it can be reloaded or
                // retried against the stored row.
                info.UpdatedDate = version;
                throw;
            }
        }

        public virtual void Delete(T entity, bool autoUnlink, bool ignoreConcurrency)
        {
            DynamicParameters parameters = new DynamicParameters();
            parameters.Add("id", entity.ID);
            // With ignoreConcurrency there is no version condition, and Execute gets null.
            // Deleting zero rows, for example when the row is already gone, then raises no error.
            string condition = ignoreConcurrency ? string.Empty : VersionCondition(parameters, Version(entity), IsAuditable);
            try
            {
                // Only a foreign key violation is translated, into one of two exception types
                // depending on autoUnlink. Every other database error propagates unchanged.
                Execute("DELETE FROM \"" + TableName + "\" WHERE id = @id" + condition, parameters, ignoreConcurrency ? null : entity);
            }
            catch (PostgresException ex) when (ex.SqlState == PostgresErrorCodes.ForeignKeyViolation)
            {
                // Related objects refuse the delete; with autoUnlink, unlinking them failed.
                if (!autoUnlink)
                    throw new DatabaseDeleteTransactionException(ex.MessageText, ex);
                throw new UnlinkRelatedObjectsException(ex.MessageText, ex);
            }
        }

        /// <summary>
        /// The caller owns the returned open connection and must dispose it.
        /// </summary>
        protected NpgsqlConnection OpenConnection()
        {
            NpgsqlConnection connection = new NpgsqlConnection(ConnectionString);
            connection.Open();
            return connection;
        }

        /// <summary>
        /// The entities of SelectSql (aliased q) that meet the condition, ordered by ID unless an
        /// order is given.
        /// </summary>
        protected IList<T> Query(string condition, object parameters = null, string orderBy = "q.id")
        {
            // Condition and orderBy are inserted as SQL text and refer to columns through the
            // alias q; values travel as parameters. Example: GetById builds SELECT * FROM
            // (SelectSql) q WHERE q.id = @id ORDER BY q.id.
            string sql = "SELECT * FROM (" + SelectSql + ") q" + (condition == null ? string.Empty : " WHERE " + condition) + " ORDER BY " + orderBy;
            // Dapper's untyped rows implement IDictionary<string, object>, which is what lets Map
            // read them column by column.
            using (NpgsqlConnection connection = OpenConnection())
                return connection.Query(sql, parameters).Select(row => Map((IDictionary<string, object>)row)).ToList();
        }

        /// <summary>
        /// Executes the statement; when it must touch the entity's row and touches none, someone
        /// else changed or deleted the row.
        /// </summary>
        protected int Execute(string sql, object parameters, T concurrencyChecked)
        {
            using (NpgsqlConnection connection = OpenConnection())
            {
                int rows = connection.Execute(sql, parameters);
                // Zero rows counts as a conflict only when an entity is given; otherwise the count
                // is simply returned.
                if (rows == 0 && concurrencyChecked != null)
                    throw new OptimisticConcurrencyException(string.Format("The object {0} (ID {1}) was changed or deleted by another operator.", typeof(T).Name, concurrencyChecked.ID));
                return rows;
            }
        }

        /// <summary>
        /// The version condition of an auditable entity's row (its UpdatedDate), with its parameter.
        /// </summary>
        protected static string VersionCondition(DynamicParameters parameters, DateTime? version, bool auditable)
        {
            if (!auditable)
                return string.Empty;

            // IS NOT DISTINCT FROM also matches when both sides are null, so an entity with no
            // UpdatedDate still finds a row whose updateddate is null. A plain equals would never
            // match that case.
            parameters.Add("version", version, DbType.DateTime);
            return " AND updateddate IS NOT DISTINCT FROM @version";
        }

        protected static DateTime? Version(T entity)
        {
            // Null for an entity that is not auditable.
            return (entity as AuditableEntityBase)?.ModificationInfo.UpdatedDate;
        }

        /// <summary>
        /// Now, to the microsecond a PostgreSQL timestamp keeps, so a version read back compares equal.
        /// </summary>
        protected static DateTime Now()
        {
            // Local time, trimmed to whole microseconds because a tick is 100 ns. Example: a tick
            // count ending in 4567 becomes one ending in 4560.
            DateTime now = DateTime.Now;
            return new DateTime(now.Ticks - now.Ticks % 10);
        }

        protected static T Map(IDictionary<string, object> row)
        {
            T entity = new T();
            foreach (KeyValuePair<string, object> column in row)
            {
                // Null and DBNull values are skipped, so those properties keep the values new T()
                // gave them. Columns with no accessor, such as joined display columns, are
                // ignored.
                if (column.Value != null && !(column.Value is DBNull) && Accessors.TryGetValue(column.Key, out var accessor))
                    accessor.Set(entity, ToPropertyType(column.Value, accessor.Type));
            }

            return entity;
        }

        private List<string> WrittenColumns()
        {
            // Reads column names from information_schema for the current schema on first use.
            // table_name must equal TableName exactly, as it does in the quoted SQL. Under
            // concurrent first calls the factory may run more than once, and every run yields the
            // same set.
            HashSet<string> tableColumns = TableColumns.GetOrAdd(ConnectionString + "|" + TableName, key =>
            {
                using (NpgsqlConnection connection = OpenConnection())
                    return new HashSet<string>(connection.Query<string>(
                        "SELECT column_name FROM information_schema.columns WHERE table_schema = current_schema() AND table_name = @table",
                        new { table = TableName }));
            });
            // Keeps only the accessors whose column exists in the table, leaving out id. The order
            // follows the accessor table and is the same on every call.
            return Accessors.Keys.Where(column => column != "id" && tableColumns.Contains(column)).ToList();
        }

        private static DynamicParameters Parameters(T entity, IEnumerable<string> columns)
        {
            DynamicParameters parameters = new DynamicParameters();
            // id is always added. UPDATE and DELETE use it in WHERE, while the INSERT text never
            // refers to it.
            parameters.Add("id", entity.ID);
            foreach (string column in columns)
            {
                object value = Accessors[column].Get(entity);
                Type type = Nullable.GetUnderlyingType(Accessors[column].Type) ?? Accessors[column].Type;
                // Enums are sent as their int value. Byte values are widened to short because
                // PostgreSQL's smallest integer type is smallint.
                if (value != null && type.IsEnum)
                    value = Convert.ToInt32(value);
                else if (value is byte || value is sbyte)
                    value = Convert.ToInt16(value);
                // A null value carries an explicit DbType so the parameter is still typed.
                // Non-null values are left to Dapper's inference.
                parameters.Add(column, value, value == null ? DbTypeOf(type) : (DbType?)null);
            }

            return parameters;
        }

        private static DbType? DbTypeOf(Type type)
        {
            if (type == typeof(string)) return DbType.String;
            if (type == typeof(DateTime)) return DbType.DateTime;
            if (type == typeof(byte[])) return DbType.Binary;
            if (type == typeof(bool)) return DbType.Boolean;
            if (type == typeof(decimal) || type == typeof(double)) return DbType.Decimal;
            // Every other type falls back to Int32 when null, including enums and the int? minute
            // columns of TimeValue.
            return DbType.Int32;
        }

        private static object ToPropertyType(object value, Type type)
        {
            Type target = Nullable.GetUnderlyingType(type) ?? type;
            // Converts database values to the property's type. Example: smallint 2 read into
            // WorkTimeType becomes (byte)2 through ChangeType, then Flexible through
            // Enum.ToObject. A bigint read into an int property goes through Convert.ChangeType.
            if (target.IsInstanceOfType(value))
                return value;
            if (target.IsEnum)
                return Enum.ToObject(target, Convert.ChangeType(value, Enum.GetUnderlyingType(target)));
            return Convert.ChangeType(value, target);
        }

        private static Dictionary<string, (Type Type, Func<object, object> Get, Action<object, object> Set)> CreateAccessors()
        {
            var accessors = new Dictionary<string, (Type Type, Func<object, object> Get, Action<object, object> Set)>(StringComparer.OrdinalIgnoreCase);
            // At the root, both the owner getter and the owner creator return the entity itself.
            AddAccessors(accessors, typeof(T), string.Empty, entity => entity, entity => entity);
            // A concurrencystate property is never read from or written to a column.
            accessors.Remove("concurrencystate");
            return accessors;
        }

        /// <summary>
        /// The columns of a type's properties: scalars as they are, a TimeValue as its minutes, and
        /// the properties of a part (ModificationInfo, a day type's work time, a time range) under
        /// the part's name (ModificationInfo's without it). The part is made when a column is read.
        /// </summary>
        private static void AddAccessors(Dictionary<string, (Type Type, Func<object, object> Get, Action<object, object> Set)> accessors,
            Type type, string prefix, Func<object, object> getOwner, Func<object, object> getOrCreateOwner)
        {
            // Only public read-write properties without index parameters are mapped.
            foreach (PropertyInfo property in type.GetProperties().Where(p => p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0))
            {
                PropertyInfo p = property;
                Type propertyType = p.PropertyType;
                Type scalarType = Nullable.GetUnderlyingType(propertyType) ?? propertyType;
                string column = prefix + p.Name.ToLowerInvariant();
                // Yields null when the owning part is null, so a missing part writes nulls instead
                // of throwing.
                Func<object, object> get = entity => getOwner(entity) == null ? null : p.GetValue(getOwner(entity));
                // Three cases. Scalars map to prefix plus the lower-case name. A TimeValue maps to
                // an int? of minutes; for example, 90 minutes is written as 90 and read back as
                // new TimeValue(90). A nested part recurses with its own column as the prefix, so
                // a part Range with Begin gives rangebegin. ModificationInfo keeps the parent
                // prefix, so its columns keep bare names such as updateddate. When two paths
                // produce the same key, the later one overwrites the earlier.
                if (scalarType.IsPrimitive || scalarType.IsEnum || scalarType == typeof(string) || scalarType == typeof(DateTime) || scalarType == typeof(decimal)
                    || scalarType == typeof(TimeSpan) || scalarType == typeof(Guid) || scalarType == typeof(byte[]))
                    accessors[column] = (propertyType, get, (entity, value) => p.SetValue(getOrCreateOwner(entity), value));
                else if (propertyType == typeof(TimeValue))
                    accessors[column] = (typeof(int?), entity => ((TimeValue)get(entity))?.TotalMinutes,
                        (entity, value) => p.SetValue(getOrCreateOwner(entity), new TimeValue((int)value)));
                else if (propertyType.IsClass && !typeof(EntityBase).IsAssignableFrom(propertyType) && !typeof(IEnumerable).IsAssignableFrom(propertyType)
                    && propertyType.Namespace != null && propertyType.Namespace.StartsWith("Dratara", StringComparison.Ordinal) && propertyType.GetConstructor(Type.EmptyTypes) != null)
                    AddAccessors(accessors, propertyType, propertyType == typeof(ModificationInfo) ? prefix : column, get, entity =>
                    {
                        // Creates the part only when a non-null column value is written to it
                        // during Map. A row whose columns for that part are all null therefore
                        // leaves the part null.
                        object owner = getOrCreateOwner(entity);
                        object part = p.GetValue(owner);
                        if (part == null)
                            p.SetValue(owner, part = Activator.CreateInstance(propertyType));
                        return part;
                    });
            }
        }
    }
}
