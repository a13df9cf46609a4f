/*
 * Maps the CycleMediumterm table with the same columns as the other cycle tables, and ID is
 * generated by the database. XHID is not stored, so it stays 0 after a load. Unique returns Well,
 * so every row of one well shares a Unique value.
 */
namespace WorkData.Entity
{
    [SugarTable("CycleMediumterm", "中期旋回")]
    public class CycleMediumterm:IUniqueEntity, IOrderEntity , IIdentifierEntity
    {
        [SugarColumn(ColumnName = "ID", ColumnDescription = "ID", IsPrimaryKey = true, IsIdentity = true)]
        public int ID { get; set; }

        [SugarColumn(ColumnName = "Well", ColumnDescription = "井号", IsNullable = true)]
        public string? Well { get; set; }

        [SugarColumn(ColumnName = "top", ColumnDescription = "顶深", IsNullable = true)]
        public double? top { get; set; }

        [SugarColumn(ColumnName = "bottom", ColumnDescription = "底深", IsNullable = true)]
        public double? bottom { get; set; }

        [SugarColumn(ColumnName = "type", ColumnDescription = "类型", IsNullable = true)]
        public string? type { get; set; }
        [SugarColumn(IsIgnore = true)]
        public int XHID { get; set; }
        [SugarColumn(IsIgnore = true)]
        public string Unique { get => Well; }
    }
}
