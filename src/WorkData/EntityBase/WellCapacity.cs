/*
 * Holds the columns that the oil and water capacity tables share: the integer primary key ID, the
 * sequence number XHID, the well JH, the block and the X and Y coordinates. WellCapacityOil and
 * WellCapacityWater add their measured values on top of these.
 */
using SqlSugar;

namespace WorkData.EntityBase;

/// <summary>
/// 产能表（抽象类）
/// </summary>
public abstract class WellCapacity
{
    #region 属性

    [SugarColumn(ColumnName = "ID", ColumnDescription = "ID", IsPrimaryKey = true)]
    public  int ID { get; set; }

    [SugarColumn(ColumnName = "XHID", ColumnDescription = "序号", IsNullable = true)]
    public  int XHID { get; set; }

    [SugarColumn(ColumnName = "JH", ColumnDescription = "井号", IsNullable = true)]
    public  string? JH { get; set; }

    [SugarColumn(ColumnName = "Block", ColumnDescription = "区块", IsNullable = true)]
    public  string? Block { get; set; }

    [SugarColumn(ColumnName = "X", ColumnDescription = "横坐标X", IsNullable = true)]
    public  double? X { get; set; }

    [SugarColumn(ColumnName = "Y", ColumnDescription = "纵坐标Y", IsNullable = true)]
    public  double? Y { get; set; }
    #endregion
}
