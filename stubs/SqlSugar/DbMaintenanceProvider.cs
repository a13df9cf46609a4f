// Stand-in for the SqlSugarCore package (not served by NuGet here): the table and column upkeep
// that WorkData's EntityHelp and CustomSqlSugarClient use, on SQLite. See README.md.
namespace SqlSugar
{
    public class DbMaintenanceProvider
    {
        private readonly SqlSugarClient context;

        public DbMaintenanceProvider(SqlSugarClient context)
        {
            this.context = context;
        }

        public bool IsAnyColumn(string tableName, string columnName)
        {
            var parameters = new[] { new SugarParameter("@table", tableName), new SugarParameter("@column", columnName) };
            return context.Ado.Run("SELECT COUNT(*) FROM pragma_table_info(@table) WHERE name = @column COLLATE NOCASE", parameters,
                command => Convert.ToInt64(command.ExecuteScalar()) > 0);
        }

        public bool AddColumn(string tableName, DbColumnInfo columnInfo)
        {
            context.Ado.ExecuteCommand($"ALTER TABLE \"{tableName}\" ADD COLUMN {GetColumnSql(columnInfo)}");
            return true;
        }

        /// <summary>
        /// The CREATE TABLE statement, its last line holding the $PrimaryKey placeholder and the closing bracket.
        /// </summary>
        protected virtual string GetCreateTableSql(string tableName, List<DbColumnInfo> columns)
        {
            return $"CREATE TABLE \"{tableName}\"(\n{string.Join(",\n", columns.Select(GetColumnSql))} $PrimaryKey\n)";
        }

        private static string GetColumnSql(DbColumnInfo column)
        {
            var length = column.Length > 0 ? $"({column.Length})" : string.Empty;
            return $"\"{column.DbColumnName}\" {column.DataType}{length} {(column.IsNullable ? "NULL" : "NOT NULL")}";
        }
    }
}
