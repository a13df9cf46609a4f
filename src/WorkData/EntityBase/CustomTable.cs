using SqlSugar;

namespace WorkData.EntityBase;

/// <summary>
/// 自定义表类（抽象类）
/// </summary>
public abstract class CustomTable
{
    #region 列字段
    /// <summary>
    /// 序号
    /// </summary>
    public  int RowID  { get; set; }
    /// <summary>
    /// 行号
    /// </summary>
    [SugarColumn(IsIgnore = true)]
    public  string? RowGuid { get; set; }

    [SugarColumn(IsIgnore = true)]
    public  Dictionary<string, string>? ColumnValues { get; set; }
    #endregion
}
