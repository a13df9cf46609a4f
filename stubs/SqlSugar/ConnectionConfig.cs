// Stand-in for the SqlSugarCore package (not served by NuGet here): the connection settings that
// WorkData's DBHelp hands to SqlSugarClient. Only SQLite is served. See README.md.
namespace SqlSugar
{
    public enum DbType
    {
        Sqlite
    }

    public enum InitKeyType
    {
        Attribute
    }

    public class ConnectionConfig
    {
        public DbType DbType { get; set; }

        public string ConnectionString { get; set; }

        public InitKeyType InitKeyType { get; set; }

        /// <summary>
        /// Closes the connection after each statement that runs outside a transaction.
        /// </summary>
        public bool IsAutoCloseConnection { get; set; }

        public ConfigureExternalServices ConfigureExternalServices { get; set; }

        public AopEvents AopEvents { get; set; }
    }

    public class ConfigureExternalServices
    {
        /// <summary>
        /// Keeps the entity metadata that EntityMaintenance builds.
        /// </summary>
        public ICacheService DataInfoCacheService { get; set; }
    }

    public class AopEvents
    {
        /// <summary>
        /// Called with each statement and its parameters before it runs.
        /// </summary>
        public Action<string, SugarParameter[]> OnLogExecuting { get; set; }
    }

    public interface ICacheService
    {
        V GetOrCreate<V>(string cacheKey, Func<V> create, int cacheDurationInSeconds = int.MaxValue);
    }
}
