using SqlSugar;

namespace WorkData.Entity
{
    /// <summary>
    /// 有效砂岩
    /// </summary>
    [SugarTable("LSSX_YXSY", "有效砂岩")]
    public class LssxYxsy : ILssxEntity, IIdentifierEntity
    {
        /// <summary>
        /// ID
        /// </summary>
        [SugarColumn(ColumnName = "ID", ColumnDescription = "ID", IsNullable = true, IsPrimaryKey = true)]
        public int ID { get; set; }
        /// <summary>
        /// 井号
        /// </summary>
        [SugarColumn(ColumnName = "JH", ColumnDescription = "井号", IsNullable = true)]
        [ForeignKey("well_base", "JH")]
        public string JH { get; set; }
        /// <summary>
        /// 层号
        /// </summary>
        [SugarColumn(ColumnName = "CH", ColumnDescription = "层号", IsNullable = true)]
        public string CH { get; set; }
        /// <summary>
        /// 顶深
        /// </summary>
        [SugarColumn(ColumnName = "DJSD1", ColumnDescription = "顶深", IsNullable = true)]
        public double? DJSD1 { get; set; }
        /// <summary>
        /// 底深
        /// </summary>
        [SugarColumn(ColumnName = "DJSD2", ColumnDescription = "底深", IsNullable = true)]
        public double? DJSD2 { get; set; }
        /// <summary>
        /// 有效砂岩
        /// </summary>
        [SugarColumn(ColumnName = "YXSY", ColumnDescription = "有效砂岩", IsNullable = true)]
        public int? YXSY { get; set; }
    }
}
