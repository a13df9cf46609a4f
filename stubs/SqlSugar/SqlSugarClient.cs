// Stand-in for the SqlSugarCore package (not served by NuGet here): the client that WorkData's
// CustomSqlSugarClient derives from, running on SQLite through Microsoft.Data.Sqlite. It opens its
// connection only when a statement runs. See README.md.
namespace SqlSugar
{
    public class SqlSugarClient
    {
        public SqlSugarClient(ConnectionConfig config)
        {
            CurrentConnectionConfig = config;
            Ado = new AdoProvider(this);
            DbMaintenance = new DbMaintenanceProvider(this);
            EntityMaintenance = new EntityMaintenance(this);
        }

        /// <summary>
        /// This stub uses only the first config; SqlSugar keeps every config in the list so a
        /// client can switch between databases.
        /// </summary>
        public SqlSugarClient(List<ConnectionConfig> configs) : this(configs[0])
        {
        }

        public ConnectionConfig CurrentConnectionConfig { get; }

        public SqlSugarClient Context => this;

        public AdoProvider Ado { get; }

        public DbMaintenanceProvider DbMaintenance { get; }

        public EntityMaintenance EntityMaintenance { get; }

        public ContextMethods Utilities { get; } = new ContextMethods();

        public SugarQueryable<T> Queryable<T>()
        {
            return new SugarQueryable<T>(this, EntityMaintenance.GetEntityInfo<T>(), items => items.Cast<T>());
        }

        public InsertableProvider<T> Insertable<T>(T insertObj)
        {
            return new InsertableProvider<T>(this, new List<T> { insertObj });
        }

        public InsertableProvider<T> Insertable<T>(List<T> insertObjs)
        {
            return new InsertableProvider<T>(this, insertObjs);
        }

        public DeleteableProvider<T> Deleteable<T>()
        {
            return new DeleteableProvider<T>(this, null);
        }

        public DeleteableProvider<T> Deleteable<T>(List<T> deleteObjs)
        {
            return new DeleteableProvider<T>(this, deleteObjs);
        }

        public DbResult<bool> UseTran(Action action, Action<Exception> errorCallBack = null)
        {
            return Ado.UseTran(action, errorCallBack);
        }

        public DbResult<T> UseTran<T>(Func<T> action, Action<Exception> errorCallBack = null)
        {
            return Ado.UseTran(action, errorCallBack);
        }

        public Task<DbResult<bool>> UseTranAsync(Func<Task> action, Action<Exception> errorCallBack = null)
        {
            return Ado.UseTranAsync(action, errorCallBack);
        }

        public Task<DbResult<T>> UseTranAsync<T>(Func<Task<T>> action, Action<Exception> errorCallBack = null)
        {
            return Ado.UseTranAsync(action, errorCallBack);
        }
    }

    public class DbResult<T>
    {
        public bool IsSuccess { get; set; }

        public Exception ErrorException { get; set; }

        public T Data { get; set; }
    }
}
