/*
 * Creates SqlSugar clients for SQLite databases and exposes entity metadata helpers built on them.
 * Db is a lazily created shared client for the current project's sys.db, NewDb builds a fresh
 * client for that same database on every read, and DynamicDb opens any other file. Every client
 * passes through CreateDb, which configures it and records it in DbConns. SqlSugarRedisCache backs
 * SqlSugar's cache service with the process-wide MemoryCache.
 */
using System;
using System.Collections.Generic;
using WorkData.Entity;
using SqlSugar;
using System.Linq.Expressions;

namespace WorkData
{
    public static class DBHelp
    {
        private static CustomSqlSugarClient singleton = null;

        private static readonly object singletonLock = new object();

        /// <summary>
        /// Gets one entry for each client CreateDb makes, including one per NewDb read, and nothing
        /// here removes entries.
        /// </summary>
        public static List<CustomSqlSugarClient> DbConns = new List<CustomSqlSugarClient>();

        public static CustomSqlSugarClient Db
        {
            get
            {
                // Double-checked so only one thread builds the shared client. While no project
                // path is set the connection string is empty, singleton stays null, null is
                // returned, and creation is retried on the next read.
                if (singleton == null)
                {
                    lock (singletonLock)
                    {
                        if (singleton == null && Config.ConnectionString.Length > 0)
                        {
                            singleton = CreateDb(Config.ConnectionString);
                        }
                    }
                }

                return singleton;
            }
        }

        public static CustomSqlSugarClient NewDb
        {
            // Each read builds and registers a new client, so each metadata helper below creates
            // one per call.
            get { return CreateDb(Config.ConnectionString); }
        }

        public static CustomSqlSugarClient DynamicDb(string path)
        {
            string connstr = new ConnStringData() { FilePath = path }.Sqlite;
            return CreateDb(connstr);
        }

        private static CustomSqlSugarClient CreateDb(string connstr)
        {
            // Attribute mode takes primary keys and identity columns from entity attributes, and
            // auto-close releases the connection after each operation.
            CustomSqlSugarClient sqlSugarClient = new CustomSqlSugarClient(new ConnectionConfig
            {
                DbType = DbType.Sqlite,
                ConnectionString = connstr,
                InitKeyType = InitKeyType.Attribute,
                IsAutoCloseConnection = true,
                ConfigureExternalServices = new ConfigureExternalServices()
                {
                    DataInfoCacheService = new SqlSugarRedisCache()
                },
                AopEvents = new AopEvents()
                {
                    OnLogExecuting = (sql, p) =>
                    {
                    }
                }
            });
            DbConns.Add(sqlSugarClient);
            return sqlSugarClient;
        }

        public static string GetTableInfoColumnName<T>(string text)
        {
            // Maps a display name to a column: the entity's table name plus a case-insensitive
            // ChineseName match select one TableInfo row, whose ColumnName is returned. This goes
            // through Db, so it needs a project path.
            string strTableName = Db.GetEntityInfo(typeof(T)).DbTableName;
            string strColumn = Db.Queryable<TableInfo>().Single(it => it.TableName.Equals(strTableName) && it.ChineseName.Equals(text, StringComparison.CurrentCultureIgnoreCase)).ColumnName;
            return strColumn;
        }

        public static List<EntityColumnInfo> GetEntityColumnInfo(Type t)
        {
            return DBHelp.NewDb.GetEntityColumnInfo(t);
        }

        public static EntityInfo GetEntityInfo<T>()
        {
            return DBHelp.NewDb.GetEntityInfo<T>();
        }

        public static EntityInfo GetEntityInfo(Type t)
        {
            return DBHelp.NewDb.GetEntityInfo(t);
        }

        public static string GetTableDescription<T>()
        {
            return DBHelp.NewDb.GetTableDescription<T>();
        }

        public static string GetTableDescription(Type t)
        {
            return DBHelp.NewDb.GetTableDescription(t);
        }

        public static string GetTableName<T>()
        {
            return DBHelp.NewDb.GetTableName<T>();
        }

        public static string GetTableOriginName<T>()
        {
            // E.g. an entity mapped to table Well gives Well_original.
            return DBHelp.NewDb.GetTableName<T>() + "_original";
        }

        public static string GetTableName(Type t)
        {
            return DBHelp.NewDb.GetTableName(t);
        }

        public static string GetColumnName<T>(Expression<Func<T, object>> expression)
        {
            return DBHelp.NewDb.GetColumnName(expression);
        }

        public static void ResetDB()
        {
            // The next Db read builds a client from the project path current at that moment;
            // clients already handed out remain in DbConns.
            singleton = null;
        }
    }

    /// <summary>
    /// All instances share one store through MemoryCache.Default; the V type parameter plays no
    /// part in keys, and GetAllKey returns every key in that default cache.
    /// </summary>
    public class SqlSugarRedisCache : ICacheService
    {
        public void Add<V>(string key, V value)
        {
            var cache = System.Runtime.Caching.MemoryCache.Default;
            // Indexer assignment overwrites an existing key and sets no expiry.
            cache[key] = value;
        }

        public void Add<V>(string key, V value, int cacheDurationInSeconds)
        {
            // MemoryCache.Add keeps an existing key's value rather than replacing it.
            System.Runtime.Caching.MemoryCache.Default.Add(key, value, new System.Runtime.Caching.CacheItemPolicy()
            {
                AbsoluteExpiration = DateTime.Now.AddSeconds(cacheDurationInSeconds)
            });
        }

        public bool ContainsKey<V>(string key)
        {
            return System.Runtime.Caching.MemoryCache.Default.Contains(key);
        }

        public V Get<V>(string key)
        {
            return (V)System.Runtime.Caching.MemoryCache.Default.Get(key);
        }

        public IEnumerable<string> GetAllKey<V>()
        {
            var list = new List<string>();
            foreach (var item in System.Runtime.Caching.MemoryCache.Default)
            {
                list.Add(item.Key);
            }
            return list;
        }

        /// <summary>
        /// On a miss, create runs and its result is cached. The default of int.MaxValue seconds is
        /// roughly 68 years, so the entry in effect never expires.
        /// </summary>
        public V GetOrCreate<V>(string cacheKey, Func<V> create, int cacheDurationInSeconds = int.MaxValue)
        {
            var cache = System.Runtime.Caching.MemoryCache.Default;
            if (cache.Contains(cacheKey))
            {
                return (V)cache[cacheKey];
            }
            else
            {
                var result = create();
                cache.Add(cacheKey, result, new System.Runtime.Caching.CacheItemPolicy()
                {
                    AbsoluteExpiration = DateTime.Now.AddSeconds(cacheDurationInSeconds)
                });
                return result;
            }
        }

        public void Remove<V>(string key)
        {
            System.Runtime.Caching.MemoryCache.Default.Remove(key);
        }
    }
}
