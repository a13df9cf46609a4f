/*
 * Adds to WellCapacity nullable water, oil and gas values and Fluid, which its column description
 * calls the working fluid level, so a row can carry any subset of the four.
 */
using SqlSugar;

namespace WorkData.EntityBase;

/// <summary>
/// 油井产能表（抽象类）
/// </summary>
public abstract class WellCapacityOil : WellCapacity
{
    #region 属性

    [SugarColumn(ColumnName = "Water", ColumnDescription = "水", IsNullable = true)]
    public  double? Water { get; set; }

    [SugarColumn(ColumnName = "Oil", ColumnDescription = "油", IsNullable = true)]
    public  double? Oil { get; set; }

    [SugarColumn(ColumnName = "Gas", ColumnDescription = "气", IsNullable = true)]
    public  double? Gas { get; set; }

    [SugarColumn(ColumnName = "Fluid", ColumnDescription = "动液面", IsNullable = true)]
    public  double? Fluid { get; set; }
    #endregion
}
