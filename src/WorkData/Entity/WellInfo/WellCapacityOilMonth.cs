using SqlSugar;
using WorkData.EntityBase;

namespace WorkData.Entity
{
    /// <summary>
    /// 油井月产能
    /// </summary>
    [SugarTable("well_capacityoilmonth", "油井月产能")]
    public class WellCapacityOilMonth : WellCapacityOil
    {
        /// <summary>
        /// 月
        /// </summary>
        [SugarColumn(ColumnDescription = "月份", IsNullable = true)]
        public int Month { get; set; }
    }
}
