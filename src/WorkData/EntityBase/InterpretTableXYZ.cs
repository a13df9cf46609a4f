/*
 * Adds an optional maximum Z value column to the interpretation table base.
 */
using SqlSugar;

namespace WorkData.EntityBase;

/// <summary>
/// 有XYZ坐标字段的解释表（抽象类）
/// </summary>
public abstract class InterpretTableXYZ : InterpretTable
{
    #region 属性

    [SugarColumn(ColumnName = "MAXZ", ColumnDescription = "最大Z值", IsNullable = true)]
    public  double? MAXZ {get;set;}
    #endregion
}
