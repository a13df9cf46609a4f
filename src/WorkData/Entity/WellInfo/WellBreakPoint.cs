/*
 * Maps one fault breakpoint met in a well to well_breakpoint: the well number, fault number,
 * breakpoint depth, the top and bottom of the missing section and the depth range in the compared
 * well. JH is tagged as referring to JH in well_base. X and Y are in-memory extras that are never
 * saved.
 */
using SqlSugar;

namespace WorkData.Entity
{
    //断点信息列表   
    [SugarTable("well_breakpoint", "断点")]
    public class WellBreakPoint : IUniqueEntity, IOrderEntity, IIdentifierEntity
    {
        /// <summary>
        /// 记录号
        /// </summary>
        [SugarColumn(ColumnName = "ID", ColumnDescription = "ID", IsNullable = true, IsPrimaryKey = true)]
        public int ID { get; set; }
        /// <summary>
        /// XHID is a plain int, so an unset value is written as 0, not null.
        /// </summary>
        [SugarColumn(ColumnName = "XHID", ColumnDescription = "XHID", IsNullable = true)]
        public int XHID { get; set; }
        /// <summary>
        /// 井号
        /// </summary>
        [SugarColumn(ColumnName = "JH", ColumnDescription = "井号", IsNullable = true)]
        [ForeignKey("well_base", "JH")]
        public string JH { get; set; }
        /// <summary>
        /// 断层编号  
        /// </summary>
        [SugarColumn(ColumnName = "DCBH", ColumnDescription = "断层编号", IsNullable = true)]
        public string DCBH { get; set; }
        /// <summary>
        /// 断点深度
        /// </summary>
        [SugarColumn(ColumnName = "DDSD", ColumnDescription = "断点深度", IsNullable = true)]
        public double? DDSD { get; set; }
        /// <summary>
        /// 断失顶层  
        /// </summary>
        [SugarColumn(ColumnName = "DSDC", ColumnDescription = "断失顶层", IsNullable = true)]
        public string DSDC { get; set; }
        /// <summary>
        /// 断失底层  
        /// </summary>
        [SugarColumn(ColumnName = "DSDC2", ColumnDescription = "断失底层", IsNullable = true)]
        public string DSDC2 { get; set; }
        /// <summary>
        /// 对比井顶深
        /// </summary>
        [SugarColumn(ColumnName = "DBJDS", ColumnDescription = "对比井顶深", IsNullable = true)]
        public double? DBJDS { get; set; }
        /// <summary>
        /// 对比井底深
        /// </summary>
        [SugarColumn(ColumnName = "DBJDS2", ColumnDescription = "对比井底深", IsNullable = true)]
        public double? DBJDS2 { get; set; }
        /// <summary>
        /// Not stored; returns JH on each call, matching how WellBase gives its unique value.
        /// </summary>
        [SugarColumn(IsIgnore = true)]
        public string Unique => JH;
        /// <summary>
        /// IsIgnore keeps X out of queries and inserts; it stays null until code assigns it.
        /// </summary>
        [SugarColumn(IsIgnore = true)]
        public double? X { get; set; }
        /// <summary>
        /// Same as X: not mapped, so Y is never read from or written to the table.
        /// </summary>
        [SugarColumn(IsIgnore = true)]
        public double? Y { get; set; }
    }
}
