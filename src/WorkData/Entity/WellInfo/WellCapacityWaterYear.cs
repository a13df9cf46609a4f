using SqlSugar;
using WorkData.EntityBase;

namespace WorkData.Entity
{
    /// <summary>
    /// 水井年产能
    /// </summary>
    [SugarTable("well_capacitywateryear", "水井年产能")]
    public class WellCapacityWaterYear : WellCapacityWater
    {
        /// <summary>
        /// 年份
        /// </summary>
        [SugarColumn(IsNullable = true)]
        public int Year { get; set; }
    }
}
