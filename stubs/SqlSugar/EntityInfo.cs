// Stand-in for the SqlSugarCore package (not served by NuGet here): entity and column metadata,
// read from the SugarTable and SugarColumn attributes. See README.md.
using System.Reflection;

namespace SqlSugar
{
    public class EntityInfo
    {
        public Type Type { get; set; }

        /// <summary>
        /// The class name; the insert builder writes it as the table name.
        /// </summary>
        public string EntityName { get; set; }

        public string DbTableName { get; set; }

        public string TableDescription { get; set; }

        public List<EntityColumnInfo> Columns { get; set; }
    }

    public class EntityColumnInfo
    {
        public PropertyInfo PropertyInfo { get; set; }

        public string PropertyName { get; set; }

        public string DbColumnName { get; set; }

        public string ColumnDescription { get; set; }

        public string DataType { get; set; }

        public int Length { get; set; }

        public object DefaultValue { get; set; }

        public bool IsNullable { get; set; }

        public bool IsPrimarykey { get; set; }

        public bool IsIdentity { get; set; }

        public bool IsIgnore { get; set; }

        public bool IsOnlyIgnoreInsert { get; set; }

        public bool IsJson { get; set; }
    }

    public class DbColumnInfo
    {
        public int TableId { get; set; }

        public string TableName { get; set; }

        public string DbColumnName { get; set; }

        public string PropertyName { get; set; }

        public Type PropertyType { get; set; }

        public object Value { get; set; }

        public string DataType { get; set; }

        public int Length { get; set; }

        public object DefaultValue { get; set; }

        public string ColumnDescription { get; set; }

        public bool IsNullable { get; set; }

        public bool IsPrimarykey { get; set; }

        public bool IsIdentity { get; set; }
    }

    public class EntityMaintenance
    {
        private readonly SqlSugarClient context;

        public EntityMaintenance(SqlSugarClient context)
        {
            this.context = context;
        }

        public EntityInfo GetEntityInfo<T>()
        {
            return GetEntityInfo(typeof(T));
        }

        /// <summary>
        /// The entity's metadata, kept in the configured DataInfoCacheService: one column per public property, inherited ones too.
        /// </summary>
        public EntityInfo GetEntityInfo(Type type)
        {
            var cache = context.CurrentConnectionConfig.ConfigureExternalServices?.DataInfoCacheService;
            Func<EntityInfo> create = () => CreateEntityInfo(type);
            return cache == null ? create() : cache.GetOrCreate("SqlSugar.EntityInfo." + type.AssemblyQualifiedName, create);
        }

        private static EntityInfo CreateEntityInfo(Type type)
        {
            var table = type.GetCustomAttribute<SugarTable>();
            return new EntityInfo
            {
                Type = type,
                EntityName = type.Name,
                DbTableName = table?.TableName ?? type.Name,
                TableDescription = table?.TableDescription,
                Columns = type.GetProperties().Select(property =>
                {
                    var column = property.GetCustomAttribute<SugarColumn>() ?? new SugarColumn();
                    // This stub leaves DataType, Length, DefaultValue, IsOnlyIgnoreInsert and
                    // IsJson at their defaults; SqlSugar fills them from the matching settings of
                    // the SugarColumn attribute.
                    return new EntityColumnInfo
                    {
                        PropertyInfo = property,
                        PropertyName = property.Name,
                        DbColumnName = column.ColumnName ?? property.Name,
                        ColumnDescription = column.ColumnDescription,
                        IsNullable = column.IsNullable,
                        IsPrimarykey = column.IsPrimaryKey,
                        IsIdentity = column.IsIdentity,
                        IsIgnore = column.IsIgnore
                    };
                }).ToList()
            };
        }
    }
}
