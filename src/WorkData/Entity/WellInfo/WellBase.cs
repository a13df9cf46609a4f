/*
 * Maps one well's base record to well_base for the SqlSugar ORM. It holds the well name and
 * number, a work area link, several pairs of coordinates (actual, target layer, design and a
 * second X2/Y2 pair), elevations, drilled depth and block fields. Dates and months are kept as
 * strings, so no date parsing happens here. It implements IUniqueEntity, IOrderEntity and
 * IIdentifierEntity, the same three as WellBreakPoint, whose JH is tagged as referring to this
 * table's JH. The computed Unique property returns the well number JH and is never stored.
 */
using SqlSugar;

namespace WorkData.Entity
{
    /// <summary>
    /// ID is a primary key without IsIdentity, so the caller supplies its value on insert. XHID is
    /// a plain int, so an unset value is written as 0, while the coordinate, elevation and depth
    /// doubles stay null. GQID is tagged as referring to WorkArea's ID and may be null for a well
    /// with no work area.
    /// </summary>
    [SugarTable("well_base", "井基础")]
    public class WellBase : IUniqueEntity, IOrderEntity, IIdentifierEntity
    {
        /// <summary>
        /// 惟独新记录号
        /// </summary>
        [SugarColumn(ColumnName = "ID", ColumnDescription = "ID", IsPrimaryKey = true)]
        public int ID { get; set; }
        /// <summary>
        /// 序号
        /// </summary>
        [SugarColumn(ColumnName = "XHID", ColumnDescription = "序号", IsNullable = true)]
        public int XHID { get; set; }
        /// <summary>
        /// 原始井名
        /// </summary>
        [SugarColumn(ColumnName = "WELL_NAME", ColumnDescription = "井名", IsNullable = true)]
        public string WELL_NAME { get; set; }
        /// <summary>
        /// 井号
        /// </summary>
        [SugarColumn(ColumnName = "JH", ColumnDescription = "井号", IsNullable = true)]
        public string JH { get; set; }
        /// <summary>
        /// 工区代码
        /// </summary>
        [SugarColumn(ColumnName = "GQID", ColumnDescription = "工区", IsNullable = true)]
        [ForeignKey("WorkArea", "ID")]
        public int? GQID { get; set; }
        /// <summary>
        /// 井位置信息x
        /// </summary>
        [SugarColumn(ColumnName = "X", ColumnDescription = "X", IsNullable = true)]
        public double? X { get; set; }
        /// <summary>
        /// 井位置信息y
        /// </summary>
        [SugarColumn(ColumnName = "Y", ColumnDescription = "Y", IsNullable = true)]
        public double? Y { get; set; }
        /// <summary>
        /// 目的层x
        /// </summary>
        [SugarColumn(ColumnName = "MDCX", ColumnDescription = "目的层X", IsNullable = true)]
        public double? MDCX { get; set; }
        /// <summary>
        /// 目的层y
        /// </summary>
        [SugarColumn(ColumnName = "MDCY", ColumnDescription = "目的层Y", IsNullable = true)]
        public double? MDCY { get; set; }
        /// <summary>
        /// 补心海拔
        /// </summary>
        [SugarColumn(ColumnName = "BXHB", ColumnDescription = "补心海拔", IsNullable = true)]
        public double? BXHB { get; set; }
        /// <summary>
        /// 地面海拔
        /// </summary>
        [SugarColumn(ColumnName = "DMHB", ColumnDescription = "地面海拔", IsNullable = true)]
        public double? DMHB { get; set; }
        /// <summary>
        /// 井别
        /// </summary>
        [SugarColumn(ColumnName = "JB", ColumnDescription = "井别", IsNullable = true)]
        public string JB { get; set; }
        /// <summary>
        /// 设计x
        /// </summary>
        [SugarColumn(ColumnName = "XSJ", ColumnDescription = "设计X", IsNullable = true)]
        public double? XSJ { get; set; }
        /// <summary>
        /// 设计y
        /// </summary>
        [SugarColumn(ColumnName = "YSJ", ColumnDescription = "设计Y", IsNullable = true)]
        public double? YSJ { get; set; }
        /// <summary>
        /// 目的层设计x
        /// </summary>
        [SugarColumn(ColumnName = "MDCXSJ", ColumnDescription = "目的层X设计", IsNullable = true)]
        public double? MDCXSJ { get; set; }
        /// <summary>
        /// 目的层设计y
        /// </summary>
        [SugarColumn(ColumnName = "MDCYSJ", ColumnDescription = "目的层Y设计", IsNullable = true)]
        public double? MDCYSJ { get; set; }
        /// <summary>
        /// 月份
        /// </summary>
        [SugarColumn(ColumnName = "YF", ColumnDescription = "月份", IsNullable = true)]
        public string YF { get; set; }
        /// <summary>
        /// Stored as nullable text under column Q; its description only repeats the column name.
        /// </summary>
        [SugarColumn(ColumnName = "Q", ColumnDescription = "Q", IsNullable = true)]
        public string Q { get; set; }
        /// <summary>
        /// 井备注信息，暂时不用
        /// </summary>
        [SugarColumn(ColumnName = "BZ", ColumnDescription = "备注", IsNullable = true)]
        public string BZ { get; set; }
        /// <summary>
        /// Nullable text column CXA, described only by its own name.
        /// </summary>
        [SugarColumn(ColumnName = "CXA", ColumnDescription = "CXA", IsNullable = true)]
        public string CXA { get; set; }
        /// <summary>
        /// 时间跳跃
        /// </summary>
        [SugarColumn(ColumnName = "GBRQ", ColumnDescription = "GBRQ", IsNullable = true)]
        public string GBRQ { get; set; }
        /// <summary>
        /// 完钻井深
        /// </summary>
        [SugarColumn(ColumnName = "WZJS", ColumnDescription = "完钻井深", IsNullable = true)]
        public double? WZJS { get; set; }
        /// <summary>
        /// 完钻日期
        /// </summary>
        [SugarColumn(ColumnName = "WZRQ", ColumnDescription = "完钻日期", IsNullable = true)]
        public string WZRQ { get; set; }
        /// <summary>
        /// 区块名
        /// </summary>
        [SugarColumn(ColumnName = "QKMC", ColumnDescription = "区块名称", IsNullable = true)]
        public string QKMC { get; set; }
        /// <summary>
        /// Nullable text column CXB; like CXA it has no other description.
        /// </summary>
        [SugarColumn(ColumnName = "CXB", ColumnDescription = "CXB", IsNullable = true)]
        public string CXB { get; set; }
        /// <summary>
        /// Nullable text column QKHM, also described only by its own name.
        /// </summary>
        [SugarColumn(ColumnName = "QKHM", ColumnDescription = "QKHM", IsNullable = true)]
        public string QKHM { get; set; }
        /// <summary>
        /// 当前井别
        /// </summary>
        [SugarColumn(ColumnName = "MQJB", ColumnDescription = "目前井别", IsNullable = true)]
        public string MQJB { get; set; }
        /// <summary>
        /// 钻机上x
        /// </summary>
        [SugarColumn(ColumnName = "X2", ColumnDescription = "X2", IsNullable = true)]
        public double? X2 { get; set; }
        /// <summary>
        /// 钻机上y
        /// </summary>
        [SugarColumn(ColumnName = "Y2", ColumnDescription = "Y2", IsNullable = true)]
        public double? Y2 { get; set; }
        /// <summary>
        /// 区块单元
        /// </summary>
        [SugarColumn(ColumnName = "QKDY", ColumnDescription = "区块单元", IsNullable = true)]
        public string QKDY { get; set; }
        /// <summary>
        /// 完钻标志
        /// </summary>
        [SugarColumn(ColumnName = "JWBZ", ColumnDescription = "完钻标志", IsNullable = true)]
        public string JWBZ { get; set; }
        /// <summary>
        /// IsIgnore keeps Unique out of the table, so it adds no column; it reads JH on each call
        /// and is null whenever JH is. WellBreakPoint exposes the same property, so both entities
        /// give JH as their unique value.
        /// </summary>
        [SugarColumn(IsIgnore = true)]
        public string Unique => JH;

    }
}
