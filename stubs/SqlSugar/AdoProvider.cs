// Stand-in for the SqlSugarCore package (not served by NuGet here): statements, parameters and
// transactions on one SQLite connection through Microsoft.Data.Sqlite. See README.md.
using System.Data;
using System.Data.Common;
using System.Globalization;
using System.Runtime.ExceptionServices;
using Microsoft.Data.Sqlite;

namespace SqlSugar
{
    public class AdoProvider
    {
        private readonly SqlSugarClient context;
        private SqliteConnection connection;
        private SqliteTransaction transaction;

        public AdoProvider(SqlSugarClient context)
        {
            this.context = context;
        }

        public string SqlParameterKeyWord => "@";

        public DbBindProvider DbBind { get; } = new DbBindProvider();

        public int ExecuteCommand(string sql, params SugarParameter[] parameters)
        {
            return Run(sql, parameters, command => command.ExecuteNonQuery());
        }

        /// <summary>
        /// A command on the open connection, in its transaction if one is open.
        /// </summary>
        public DbCommand GetCommand(string sql, SugarParameter[] parameters)
        {
            var command = Open().CreateCommand();
            command.CommandText = sql;
            command.Transaction = transaction;
            foreach (var parameter in parameters)
            {
                command.Parameters.AddWithValue(parameter.ParameterName, parameter.Value ?? DBNull.Value);
            }
            context.CurrentConnectionConfig.AopEvents?.OnLogExecuting?.Invoke(sql, parameters);
            return command;
        }

        public DbResult<bool> UseTran(Action action, Action<Exception> errorCallBack = null)
        {
            return UseTran(() => { action(); return true; }, errorCallBack);
        }

        public DbResult<T> UseTran<T>(Func<T> action, Action<Exception> errorCallBack = null)
        {
            return UseTranAsync(() => Task.FromResult(action()), errorCallBack).GetAwaiter().GetResult();
        }

        public Task<DbResult<bool>> UseTranAsync(Func<Task> action, Action<Exception> errorCallBack = null)
        {
            return UseTranAsync(async () => { await action(); return true; }, errorCallBack);
        }

        /// <summary>
        /// Runs the action in a transaction: commits when it succeeds; on an exception rolls back,
        /// calls errorCallBack and gives a failed result.
        /// </summary>
        public async Task<DbResult<T>> UseTranAsync<T>(Func<Task<T>> action, Action<Exception> errorCallBack = null)
        {
            var result = new DbResult<T>();
            transaction = Open().BeginTransaction();
            try
            {
                result.Data = await action();
                transaction.Commit();
                result.IsSuccess = true;
            }
            catch (Exception ex)
            {
                transaction.Rollback();
                result.ErrorException = ex;
                errorCallBack?.Invoke(ex);
            }
            finally
            {
                transaction.Dispose();
                transaction = null;
                connection.Close();
            }
            return result;
        }

        private SqliteConnection Open()
        {
            connection ??= new SqliteConnection(context.CurrentConnectionConfig.ConnectionString);
            if (connection.State != ConnectionState.Open)
            {
                connection.Open();
            }
            return connection;
        }

        /// <summary>
        /// Runs work in the open transaction, or in a transaction of its own that it rethrows from.
        /// </summary>
        internal T Atomic<T>(Func<T> work)
        {
            return transaction != null ? work() : UseTran(work, ex => ExceptionDispatchInfo.Throw(ex)).Data;
        }

        internal T Run<T>(string sql, SugarParameter[] parameters, Func<DbCommand, T> run)
        {
            try
            {
                using var command = GetCommand(sql, parameters);
                return run(command);
            }
            finally
            {
                if (transaction == null && context.CurrentConnectionConfig.IsAutoCloseConnection)
                {
                    connection?.Close();
                }
            }
        }

        /// <summary>
        /// The entity's rows, each with its rowid.
        /// </summary>
        internal List<KeyValuePair<long, object>> Read(EntityInfo entity, string where, SugarParameter[] parameters)
        {
            var sql = $"SELECT rowid, * FROM \"{entity.DbTableName}\"" + (where.Length > 0 ? " WHERE " + where : string.Empty);
            var columns = entity.Columns.Where(c => !c.IsIgnore).ToDictionary(c => c.DbColumnName, StringComparer.OrdinalIgnoreCase);
            return Run(sql, parameters, command =>
            {
                var rows = new List<KeyValuePair<long, object>>();
                using var reader = command.ExecuteReader();
                while (reader.Read())
                {
                    var item = Activator.CreateInstance(entity.Type);
                    for (int i = 1; i < reader.FieldCount; i++)
                    {
                        if (!reader.IsDBNull(i) && columns.TryGetValue(reader.GetName(i), out var column))
                        {
                            column.PropertyInfo.SetValue(item, ChangeType(reader.GetValue(i), column.PropertyInfo.PropertyType));
                        }
                    }
                    rows.Add(new KeyValuePair<long, object>(reader.GetInt64(0), item));
                }
                return rows;
            });
        }

        internal static object ChangeType(object value, Type type)
        {
            type = Nullable.GetUnderlyingType(type) ?? type;
            return type.IsEnum ? Enum.ToObject(type, value) : value is byte[] ? value : Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// A property value as a parameter value: null as DBNull, an enum as its number.
        /// </summary>
        internal static object ToDbValue(object value)
        {
            return value == null ? DBNull.Value : value is Enum ? Convert.ToInt64(value) : value;
        }
    }

    public class DbBindProvider
    {
        private static readonly Dictionary<string, string> typeNames = new Dictionary<string, string>
        {
            ["Int32"] = "integer",
            ["Int64"] = "integer",
            ["Boolean"] = "integer",
            ["Double"] = "real",
            ["String"] = "varchar",
            ["Byte[]"] = "blob"
        };

        /// <summary>
        /// The SQLite column type for a property type's name.
        /// </summary>
        public string GetDbTypeName(string csharpTypeName)
        {
            // This stub maps only these six type names, and any other name, such as DateTime,
            // throws KeyNotFoundException; SqlSugar's SQLite binding maps more types, DateTime
            // among them.
            return typeNames[csharpTypeName];
        }
    }

    public class SugarParameter
    {
        public SugarParameter(string name, object value)
        {
            ParameterName = name;
            Value = value;
        }

        /// <summary>
        /// This stub ignores the type argument; SqlSugar's SugarParameter uses it to set the
        /// parameter's DbType.
        /// </summary>
        public SugarParameter(string name, object value, Type type) : this(name, value)
        {
        }

        public SugarParameter(string name, SqlDbType type) : this(name, null)
        {
        }

        public string ParameterName { get; set; }

        public object Value { get; set; }

        public string UdtTypeName { get; set; }
    }
}
