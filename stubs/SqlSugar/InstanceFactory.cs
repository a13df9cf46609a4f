// Stand-in for the SqlSugarCore package (not served by NuGet here): the SQL builders that
// CustomSqlSugarClient.GetInsertSql and GetCreateTableSql put together. See README.md.
namespace SqlSugar
{
    public static class InstanceFactory
    {
        public static SqlBuilderProvider GetSqlbuilder(ConnectionConfig currentConnectionConfig)
        {
            return new SqlBuilderProvider();
        }

        public static InsertBuilder GetInsertBuilder(ConnectionConfig currentConnectionConfig)
        {
            return new InsertBuilder();
        }

        public static LambdaExpressions GetLambdaExpressions(ConnectionConfig currentConnectionConfig)
        {
            return new LambdaExpressions();
        }
    }

    public class SqlBuilderProvider
    {
        public SqlSugarClient Context { get; set; }

        public InsertBuilder InsertBuilder { get; set; }

        public string GetTranslationColumnName(string name)
        {
            return $"\"{name}\"";
        }
    }

    public class InsertBuilder
    {
        public SqlSugarClient Context { get; set; }

        public SqlBuilderProvider Builder { get; set; }

        public LambdaExpressions LambdaExpressions { get; set; }

        public EntityInfo EntityInfo { get; set; }

        public List<DbColumnInfo> DbColumnInfoList { get; } = new List<DbColumnInfo>();

        /// <summary>
        /// INSERT INTO the entity name, one parameter a column.
        /// </summary>
        public string ToSqlString()
        {
            // This stub writes EntityName, the class name, as the table; SqlSugar maps the entity
            // name to its table name, so the two differ when SugarTable names another table.
            return ToSqlString(EntityInfo.EntityName, DbColumnInfoList.Select(c => c.DbColumnName), Context.Ado.SqlParameterKeyWord);
        }

        internal static string ToSqlString(string tableName, IEnumerable<string> columnNames, string keyWord)
        {
            var names = columnNames.ToList();
            return $"INSERT INTO \"{tableName}\" ({string.Join(",", names.Select(n => $"\"{n}\""))}) VALUES ({string.Join(",", names.Select(n => keyWord + n))})";
        }
    }

    public class LambdaExpressions
    {
    }
}
