using SqlSugar;
using WorkData.EntityBase;

namespace WorkData.Entity
{
    /// <summary>
    /// 水井日产能
    /// </summary>
    [SugarTable("well_capacity_water_day", "水井日产能")]
    public class WellCapacityWaterDay : WellCapacity
    {
        /// <summary>
        /// 时间
        /// </summary>
        [SugarColumn(ColumnName = "DAY", ColumnDescription = "时间", IsNullable = true)]
        public string? DAY { get; set; }
        /// <summary>
        /// 日注水量
        /// </summary>
        [SugarColumn(ColumnName = "WATER", ColumnDescription = "日注水量", IsNullable = true)]
        public double? WATER { get; set; }
        /// <summary>
        /// 累注水量 
        /// </summary>
        [SugarColumn(ColumnName = "TOTAL_WATER", ColumnDescription = "累注水量", IsNullable = true)]
        public double? TOTAL_WATER { get; set; }
        /// <summary>
        /// 注入压力 
        /// </summary>
        [SugarColumn(ColumnName = "PRESSURE", ColumnDescription = "注入压力", IsNullable = true)]
        public double? PRESSURE { get; set; }
    }
}
