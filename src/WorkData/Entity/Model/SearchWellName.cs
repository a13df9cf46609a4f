using SqlSugar;

namespace WorkData.Entity
{
    [SugarTable("SearchWellName", "检索井号")]
    public class SearchWellName
    {
        /// <summary>
        /// 编号
        /// </summary>
        [SugarColumn(ColumnName = "ID", IsPrimaryKey = true, IsNullable = false)]
        public int ID { get; set; }
        /// <summary>
        /// 解释-小层-钻井-钻遇 表的井号
        /// </summary>
        [SugarColumn(IsNullable = true)]
        public int InterpretDrillWellLayered { get; set; }
        /// <summary>
        /// 油井-储层-沉积微相-产出剖面-钻遇表
        /// </summary>
        [SugarColumn(IsNullable = true)]
        public int CcsjBhd { get; set; }
        /// <summary>
        /// 油井-储层-沉积微相-产出剖面-孔隙度表
        /// </summary>
        [SugarColumn(IsNullable = true)]
        public int CcsjKxd { get; set; }
        /// <summary>
        /// 油井-储层-沉积微相-产出剖面-射孔表
        /// </summary>
        [SugarColumn(IsNullable = true)]
        public int CcsjStl { get; set; }
        /// <summary>
        /// 油井-储层-沉积微相-产出剖面-有效厚度表
        /// </summary>
        [SugarColumn(IsNullable = true)]
        public int CcsjYxhd { get; set; }
        /// <summary>
        /// 储层-沉积微相-产出剖面-砂岩厚度-沉积亚相表
        /// </summary>
        [SugarColumn(IsNullable = true)]
        public int CcsjSyhd { get; set; }
        /// <summary>
        /// 井基础 表的 井号
        /// </summary>
        [SugarColumn(IsNullable = true)]
        public int WellBase { get; set; }
        /// <summary>
        /// 断层 表的 井号
        /// </summary>
        [SugarColumn(IsNullable = true)]
        public int WellBreakPoint { get; set; }
        /// <summary>
        /// 测井曲线 表的 井号
        /// </summary>
        [SugarColumn(IsNullable = true)]
        public int WellCurve { get; set; }
        /// <summary>
        /// 时深关系 表的 井号
        /// </summary>
        [SugarColumn(IsNullable = true)]
        public int WellTimeDepth { get; set; }
        /// <summary>
        /// 井斜 表的 井号
        /// </summary>
        [SugarColumn(IsNullable = true)]
        public int WellDeflection { get; set; }
        /// <summary>
        /// 井名
        /// </summary>
        [SugarColumn(IsNullable = true)]
        public string WellName { get; set; }
        /// <summary>
        /// 射孔数据 表的 井号
        /// </summary>
        [SugarColumn(IsNullable = true)]
        public int WellPerforation { get; set; }
        /// <summary>
        /// (水平井)基础表 的 井号
        /// </summary>
        [SugarColumn(IsNullable = true)]
        public int HoriWellBase { get; set; }
    }
}
