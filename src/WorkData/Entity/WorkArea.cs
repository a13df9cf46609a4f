/*
 * Maps one work-area record to the WorkArea table through SqlSugar attributes. Its columns are
 * nullable strings or doubles, while the file bytes and file name exist only on the object and are
 * never written to a column.
 */
using SqlSugar;

namespace WorkData.Entity;

[SugarTable("WorkArea", "工区")]
public class WorkArea : IBinaryEntity
{
    #region 属性

    /// <summary>
    /// Not an identity column, so the caller must assign the key before insert.
    /// </summary>
    [SugarColumn(ColumnName = "ID", ColumnDescription = "ID", IsNullable = true, IsPrimaryKey = true)]
    public  int ID {get;set;}

    [SugarColumn(ColumnName = "WORKNAME", ColumnDescription = "工区名称", IsNullable = true)]
    public  string? WORKNAME {get;set;}

    [SugarColumn(ColumnName = "PROJECTION", ColumnDescription = "投影", IsNullable = true)]
    public  string? PROJECTION {get;set;}

    [SugarColumn(ColumnName = "FLOATBASE", ColumnDescription = "浮动基准面", IsNullable = true)]
    public double? FLOATBASE {get;set;} 

   
    [SugarColumn(ColumnName = "INFLECTIONPOINT", ColumnDescription = "三点坐标", IsNullable = true)]
    public  string? INFLECTIONPOINT {get;set;} 

    [SugarColumn(ColumnName = "PATH", ColumnDescription = "外部文件路径", IsNullable = true)]
    public  string? PATH { get; set; }

    [SugarColumn(ColumnName = "OUTFILENAME", ColumnDescription = "外部文件名称", IsNullable = true)]
    public  string? OUTFILENAME  { get; set; }
    
    /// <summary>
    /// Ignored by the mapper, like FILE_NAME below, so these bytes are not saved with the row.
    /// </summary>
    [SugarColumn(IsIgnore = true)]
    public  byte[]?FILE_DATA { get; set; }
    
    [SugarColumn(IsIgnore = true)]
    public  string FILE_NAME { get; set; } = "WorkArea.kev";
    #endregion
}
