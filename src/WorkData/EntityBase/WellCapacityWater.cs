/*
 * Adds to WellCapacity a nullable pressure and eight nullable daily-injection values, Injection1
 * to Injection8. The eight are separate columns on the same row rather than rows of a child table,
 * so code that reads them as a series has to name each property in turn.
 */
using SqlSugar;

namespace WorkData.EntityBase;

/// <summary>
/// 水井产能表（抽象类）
/// </summary>
public abstract class WellCapacityWater : WellCapacity
{
    #region 属性

    [SugarColumn(ColumnName = "Pressure", ColumnDescription = "压力", IsNullable = true)]
    public  double? Pressure { get; set; }

    /// <summary>
    /// A ninth injection value would take a new property here, and with it a new column in every
    /// table whose entity derives from this class.
    /// </summary>
    [SugarColumn(ColumnName = "Injection1", ColumnDescription = "日注1", IsNullable = true)]
    public  double? Injection1 { get; set; }

    [SugarColumn(ColumnName = "Injection2", ColumnDescription = "日注2", IsNullable = true)]
    public  double? Injection2 { get; set; }

    [SugarColumn(ColumnName = "Injection3", ColumnDescription = "日注3", IsNullable = true)]
    public  double? Injection3 { get; set; }

    [SugarColumn(ColumnName = "Injection4", ColumnDescription = "日注4", IsNullable = true)]
    public  double? Injection4 { get; set; }

    [SugarColumn(ColumnName = "Injection5", ColumnDescription = "日注5", IsNullable = true)]
    public  double? Injection5 { get; set; }

    [SugarColumn(ColumnName = "Injection6", ColumnDescription = "日注6", IsNullable = true)]
    public  double? Injection6 { get; set; }

    [SugarColumn(ColumnName = "Injection7", ColumnDescription = "日注7", IsNullable = true)]
    public  double? Injection7 { get; set; }

    [SugarColumn(ColumnName = "Injection8", ColumnDescription = "日注8", IsNullable = true)]
    public  double? Injection8 { get; set; }
    #endregion
}
