// Stand-in for the SqlSugarCore package (not served by NuGet here): the table and column attributes
// that WorkData's entities carry. Written from WorkData's own calls; see README.md.
namespace SqlSugar
{
    /// <summary>
    /// Names the table of an entity class, with its description.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = true)]
    public class SugarTable : Attribute
    {
        public SugarTable(string tableName, string tableDescription = null)
        {
            TableName = tableName;
            TableDescription = tableDescription;
        }

        public string TableName { get; }

        public string TableDescription { get; }
    }

    /// <summary>
    /// Describes the column behind an entity property.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, Inherited = true)]
    public class SugarColumn : Attribute
    {
        public string ColumnName { get; set; }

        public string ColumnDescription { get; set; }

        public bool IsNullable { get; set; }

        public bool IsPrimaryKey { get; set; }

        public bool IsIdentity { get; set; }

        public bool IsIgnore { get; set; }
    }
}
