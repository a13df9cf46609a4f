using SqlSugar;

namespace WorkData.Entity
{
    /// <summary>
    /// 套损
    /// </summary>
    [SugarTable("well_casing_damage", "套损表")]
    public class WellCasingDamage : IIdentifierEntity
    {
        /// <summary>
        /// 编号
        /// </summary>
        [SugarColumn(ColumnName = "ID", ColumnDescription = "ID", IsNullable = false, IsPrimaryKey = true)]
        public int ID { get; set; }
        /// <summary>
        /// 井号
        /// </summary>
        [SugarColumn(IsNullable = true)]
        public string? JH { get; set; }
        /// <summary>
        /// 井别
        /// </summary>
        [SugarColumn(IsNullable = true)]
        public string JB { get; set; }
        /// <summary>
        /// X
        /// </summary>
        [SugarColumn(IsNullable = true)]
        public double? X { get; set; }
        /// <summary>
        /// Y
        /// </summary>
        [SugarColumn(IsNullable = true)]
        public double? Y { get; set; }
        /// <summary>
        /// 气体方式
        /// </summary>
        [SugarColumn(IsNullable = true)]
        public string QTFS { get; set; }
        /// <summary>
        /// 套损层位
        /// </summary>
        [SugarColumn(IsNullable = true)]
        public string TSCW { get; set; }
        /// <summary>
        /// 套损类型
        /// </summary>
        [SugarColumn(IsNullable = true)]
        public string TSLX { get; set; }
        /// <summary>
        /// 发现日期
        /// </summary>
        [SugarColumn(IsNullable = true)]
        public string FXRQ { get; set; }
        /// <summary>
        /// 直线投影
        /// </summary>
        [SugarColumn(IsNullable = true)]
        public string ZXTJ { get; set; }
        /// <summary>
        /// 井组号
        /// </summary>
        [SugarColumn(IsNullable = true)]
        public string GROUP { get; set; }
    }
}
