// Stand-in for the SqlSugarCore package (not served by NuGet here): queries over one table.
// SQL conditions go into the WHERE; expression conditions and projections run on the rows read.
// See README.md.
using System.Linq.Expressions;

namespace SqlSugar
{
    public class SugarQueryable<T>
    {
        private readonly SqlSugarClient context;
        private readonly EntityInfo entity;
        private readonly List<string> conditions;
        private readonly List<SugarParameter> parameters;
        private Func<IEnumerable<object>, IEnumerable<T>> rows;

        internal SugarQueryable(SqlSugarClient context, EntityInfo entity, Func<IEnumerable<object>, IEnumerable<T>> rows,
            List<string> conditions = null, List<SugarParameter> parameters = null)
        {
            this.context = context;
            this.entity = entity;
            this.rows = rows;
            this.conditions = conditions ?? new List<string>();
            this.parameters = parameters ?? new List<SugarParameter>();
        }

        /// <summary>
        /// Unlike SqlSugar, which turns the expression into part of the SQL WHERE, this stub
        /// compiles it and filters in memory after ToList has read every row that the SQL
        /// conditions select.
        /// </summary>
        public SugarQueryable<T> Where(Expression<Func<T, bool>> expression)
        {
            var source = rows;
            var predicate = expression.Compile();
            rows = items => source(items).Where(predicate);
            return this;
        }

        /// <summary>
        /// A SQL condition on the table, its parameters the properties of whereObj.
        /// </summary>
        public SugarQueryable<T> Where(string whereString, object whereObj = null)
        {
            conditions.Add($"({whereString})");
            if (whereObj != null)
            {
                parameters.AddRange(whereObj.GetType().GetProperties()
                    .Select(p => new SugarParameter(context.Ado.SqlParameterKeyWord + p.Name, AdoProvider.ToDbValue(p.GetValue(whereObj)))));
            }
            return this;
        }

        public SugarQueryable<T> OrderBy(Expression<Func<T, object>> expression)
        {
            var source = rows;
            var key = expression.Compile();
            rows = items => source(items).OrderBy(key);
            return this;
        }

        public SugarQueryable<TResult> Select<TResult>(Expression<Func<T, TResult>> expression)
        {
            var source = rows;
            var selector = expression.Compile();
            return new SugarQueryable<TResult>(context, entity, items => source(items).Select(selector), conditions, parameters);
        }

        public List<T> ToList()
        {
            return rows(context.Ado.Read(entity, string.Join(" AND ", conditions), parameters.ToArray()).Select(r => r.Value)).ToList();
        }

        public T First()
        {
            return ToList().FirstOrDefault();
        }

        public T First(Expression<Func<T, bool>> expression)
        {
            return Where(expression).First();
        }

        public T Single(Expression<Func<T, bool>> expression)
        {
            return Where(expression).ToList().SingleOrDefault();
        }

        public bool Any(Expression<Func<T, bool>> expression)
        {
            return Where(expression).ToList().Count > 0;
        }

        /// <summary>
        /// MAX of a column over the rows that the SQL conditions select; default where there are none.
        /// </summary>
        public TResult Max<TResult>(string maxField)
        {
            // Only the string conditions reach this statement, so conditions added through the
            // expression Where are ignored here, whereas SqlSugar makes them part of the SQL.
            var where = conditions.Count > 0 ? " WHERE " + string.Join(" AND ", conditions) : string.Empty;
            var value = context.Ado.Run($"SELECT MAX({maxField}) FROM \"{entity.DbTableName}\"{where}", parameters.ToArray(), command => command.ExecuteScalar());
            return value is DBNull ? default : (TResult)AdoProvider.ChangeType(value, typeof(TResult));
        }
    }
}
