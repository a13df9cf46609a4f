using SqlSugar;
using WorkData.EntityBase;

namespace WorkData.Entity
{
    /// <summary>
    /// 油井年产能
    /// </summary>
    [SugarTable("well_capacityoilyear", "油井年产能")]
    public class WellCapacityOilYear : WellCapacityOil
    {
        /// <summary>
        /// 年份
        /// </summary>
        [SugarColumn(IsNullable = true)]
        public int Year { get; set; }
    }
}
