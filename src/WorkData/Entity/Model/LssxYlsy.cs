using SqlSugar;

namespace WorkData.Entity
{
    //一类砂岩
    [SugarTable("LSSX_YLSY", "一类砂岩")]
    public class LssxYlsy : ILssxEntity, IIdentifierEntity
    {
        /// <summary>
        /// 惟独新记录号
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
        /// 一类砂岩    
        /// </summary>
        [SugarColumn(ColumnName = "YLSY", ColumnDescription = "一类砂岩", IsNullable = true)]
        public int? YLSY { get; set; }
    }
}
