using SqlSugar;

namespace WorkData.Entity
{
    //二类砂岩
    [SugarTable("LSSX_ST", "二类砂岩")]
    public class LssxSt : ILssxEntity, IIdentifierEntity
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
        ///小层号
        /// </summary>
        [SugarColumn(ColumnName = "XCH", ColumnDescription = "小层号", IsNullable = true)]
        public string CH { get; set; }
        /// <summary>
        /// 解释序号     
        /// </summary>
        [SugarColumn(ColumnName = "JSXH", ColumnDescription = "解释序号", IsNullable = true)]
        public string JSXH { get; set; }
        /// <summary>
        /// 有效厚度    
        /// </summary>
        [SugarColumn(ColumnName = "YXHD", ColumnDescription = "有效厚度", IsNullable = true)]
        public double? YXHD { get; set; }
        /// <summary>
        /// 解释结论   
        /// </summary>
        [SugarColumn(ColumnName = "JSJL", ColumnDescription = "解释结论", IsNullable = true)]
        public int? JSJL { get; set; }


    }
}
