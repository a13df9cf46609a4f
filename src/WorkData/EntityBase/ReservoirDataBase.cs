/*
 * Defines the columns that reservoir data tables share: an integer primary key ID, the nullable
 * well JH, the layer CW with its number CWID, and X and Y coordinates. DJSD1, YXCS_T and Data are
 * abstract and carry no column attribute here, so each deriving class declares them and any
 * mapping they need.
 */
using SqlSugar;

namespace WorkData.EntityBase;

/// <summary>
/// 储层数据表（抽象类）
/// </summary>
public abstract class ReservoirDataBase
{
    #region 属性

    [SugarColumn(ColumnName = "ID", ColumnDescription = "ID", IsPrimaryKey = true)]
    public  int ID { get; set; }

    [SugarColumn(ColumnName = "JH", ColumnDescription = "井号", IsNullable = true)]
    public  string? JH { get; set; }

    [SugarColumn(ColumnName = "CWID", ColumnDescription = "层位编号", IsNullable = true)]
    public  int? CWID { get; set; }

    [SugarColumn(ColumnName = "CW", ColumnDescription = "层位", IsNullable = true)]
    public  string? CW { get; set; }

    [SugarColumn(ColumnName = "X", ColumnDescription = "层位坐标X", IsNullable = true)]
    public  double? X { get; set; }

    [SugarColumn(ColumnName = "Y", ColumnDescription = "层位坐标Y", IsNullable = true)]
    public  double? Y { get; set; }

    /// <summary>
    /// 测深顶
    /// </summary>
    public abstract double? DJSD1 { get; set; }

    /// <summary>
    /// 垂深顶
    /// </summary>
    public abstract double? YXCS_T { get; set; }

    /// <summary>
    /// 数据值
    /// </summary>
    public abstract double? Data { get; set; }
    #endregion
}
