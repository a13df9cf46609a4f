// Stand-in for the SqlSugarCore package (not served by NuGet here): deletes of a table's rows:
// all of them, those an expression matches, or each listed item's rows on given columns. See README.md.
using System.Linq.Expressions;

namespace SqlSugar
{
    public class DeleteableProvider<T>
    {
        private readonly SqlSugarClient context;
        private readonly EntityInfo entity;
        private List<T> items;
        private List<EntityColumnInfo> columns;
        private Func<T, bool> predicate;

        internal DeleteableProvider(SqlSugarClient context, List<T> items)
        {
            this.context = context;
            this.items = items;
            entity = context.EntityMaintenance.GetEntityInfo<T>();
            columns = entity.Columns.Where(c => c.IsPrimarykey).ToList();
        }

        public DeleteableProvider<T> Where(Expression<Func<T, bool>> expression)
        {
            predicate = expression.Compile();
            return this;
        }

        /// <summary>
        /// Deletes each item's rows on the columns that the anonymous type names.
        /// </summary>
        public DeleteableProvider<T> WhereColumns(List<T> list, Expression<Func<T, object>> columns)
        {
            items = list;
            this.columns = ((NewExpression)columns.Body).Members.Select(m => entity.Columns.First(c => c.PropertyName == m.Name)).ToList();
            return this;
        }

        public int ExecuteCommand()
        {
            var table = $"\"{entity.DbTableName}\"";
            if (items != null)
            {
                var keyWord = context.Ado.SqlParameterKeyWord;
                var sql = $"DELETE FROM {table} WHERE " + string.Join(" AND ", columns.Select(c => $"\"{c.DbColumnName}\" = {keyWord}{c.DbColumnName}"));
                return context.Ado.Atomic(() => items.Sum(item => context.Ado.ExecuteCommand(sql,
                    columns.Select(c => new SugarParameter(keyWord + c.DbColumnName, AdoProvider.ToDbValue(c.PropertyInfo.GetValue(item)))).ToArray())));
            }
            if (predicate == null)
            {
                return context.Ado.ExecuteCommand($"DELETE FROM {table}");
            }
            var rowIds = context.Ado.Read(entity, string.Empty, []).Where(r => predicate((T)r.Value)).Select(r => r.Key).ToList();
            return rowIds.Count == 0 ? 0 : context.Ado.ExecuteCommand($"DELETE FROM {table} WHERE rowid IN ({string.Join(",", rowIds)})");
        }
    }
}
