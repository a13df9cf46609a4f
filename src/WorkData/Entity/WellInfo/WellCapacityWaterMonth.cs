using SqlSugar;
using WorkData.EntityBase;

namespace WorkData.Entity
{
    /// <summary>
    /// 水井月产能
    /// </summary>
    [SugarTable("well_capacitywatermonth", "水井月产能")]
    public class WellCapacityWaterMonth : WellCapacityWater
    {
        /// <summary>
        /// 月
        /// </summary>
        [SugarColumn(IsNullable = true)]
        public int Month { get; set; }
    }
}
