/*
 * Adds to FileTable an integer primary key ID, a sequence number XHID and the well JH, so that
 * each file row names one well.
 */
using SqlSugar;

namespace WorkData.EntityBase;

/// <summary>
/// 井文件表（抽象类）
/// </summary>
public abstract class WellFileTable : FileTable
{
    #region 属性

    [SugarColumn(ColumnName = "ID", ColumnDescription = "ID", IsPrimaryKey = true)]
    public  int ID { get; set; }

    [SugarColumn(ColumnName = "XHID", ColumnDescription = "序号", IsNullable = true)]
    public  int XHID { get; set; }

    [SugarColumn(ColumnName = "JH", ColumnDescription = "井号", IsNullable = true)]
    public  string? JH { get; set; }
    #endregion
}
