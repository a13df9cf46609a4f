// Stand-in for the SqlSugarCore package (not served by NuGet here): inserts of entities, all or
// none of a list. Identity columns are left to SQLite. See README.md.
namespace SqlSugar
{
    public class InsertableProvider<T>
    {
        private readonly SqlSugarClient context;
        private readonly List<T> items;
        private readonly List<EntityColumnInfo> columns;
        private readonly string sql;

        internal InsertableProvider(SqlSugarClient context, List<T> items)
        {
            this.context = context;
            this.items = items;
            var entity = context.EntityMaintenance.GetEntityInfo<T>();
            columns = entity.Columns.Where(c => !c.IsIgnore && !c.IsIdentity && !c.IsOnlyIgnoreInsert).ToList();
            sql = InsertBuilder.ToSqlString(entity.DbTableName, columns.Select(c => c.DbColumnName), context.Ado.SqlParameterKeyWord);
        }

        public int ExecuteCommand()
        {
            return context.Ado.Atomic(() => items.Sum(item => context.Ado.ExecuteCommand(sql, GetParameters(item))));
        }

        /// <summary>
        /// Inserts the entity and gives the number SQLite gave its row.
        /// </summary>
        public int ExecuteReturnIdentity()
        {
            return context.Ado.Run(sql + ";SELECT last_insert_rowid()", GetParameters(items[0]), command => Convert.ToInt32(command.ExecuteScalar()));
        }

        private SugarParameter[] GetParameters(T item)
        {
            return columns.Select(c => new SugarParameter(context.Ado.SqlParameterKeyWord + c.DbColumnName, AdoProvider.ToDbValue(c.PropertyInfo.GetValue(item)))).ToArray();
        }
    }
}
