/*
 * Maps well_curve rows, pairing a well's JH and a DEPTH with one ColumnValue string.
 */
using SqlSugar;
using WorkData.EntityBase;

namespace WorkData.Entity
{
    [SugarTable("well_curve", "测井曲线")]
    public class WellCurve : CustomTable
    {
        /// <summary>
        /// 井号
        /// </summary>
        public string JH { get; set; }
        public double DEPTH { get; set; }
        public string ColumnValue { get; set; }
    }
}
