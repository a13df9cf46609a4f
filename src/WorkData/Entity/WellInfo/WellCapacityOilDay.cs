using SqlSugar;
using WorkData.EntityBase;

namespace WorkData.Entity
{
    /// <summary>
    /// 油井日产能
    /// </summary>
    [SugarTable("well_capacity_oil_day", "油井日产能")]
    public class WellCapacityOilDay : WellCapacityOil
    {
        /// <summary>
        /// 时间
        /// </summary>
        [SugarColumn(ColumnName = "DAY", ColumnDescription = "时间", IsNullable = true)]
        public string? DAY { get; set; }
        /// <summary>
        /// 累产油
        /// </summary>
        [SugarColumn(ColumnName = "TOTAL_OIL", ColumnDescription = "累产油", IsNullable = true)]
        public double? TOTAL_OIL { get; set; }
        /// <summary>
        /// 累产气
        /// </summary>
        [SugarColumn(ColumnName = "TOTAL_GAS", ColumnDescription = "累产气", IsNullable = true)]
        public double? TOTAL_GAS { get; set; }
        /// <summary>
        /// 累产水
        /// </summary>
        [SugarColumn(ColumnName = "TOTAL_WATER", ColumnDescription = "累产水", IsNullable = true)]
        public double? TOTAL_WATER { get; set; }
    }
}
