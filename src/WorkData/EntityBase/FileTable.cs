/*
 * Abstract base holding the file columns: name, category, format, the file bytes in FILE_DATA, and
 * an external path and file name. All of these columns are nullable.
 */
using SqlSugar;

namespace WorkData.EntityBase;

public abstract class FileTable
{
    #region 属性

    [SugarColumn(ColumnName = "FILE_NAME", ColumnDescription = "文件名", IsNullable = true)]
    public  string? FILE_NAME {get; set; }

    [SugarColumn(ColumnName = "CATEGARY", ColumnDescription = "分类", IsNullable = true)]
    public  string? CATEGARY {get;set;} 

    /// <summary>
    /// Unlike the ignored FILE_DATA on WorkArea, these bytes are mapped to a column and saved with
    /// the row.
    /// </summary>
    [SugarColumn(ColumnName = "FILE_DATA", ColumnDescription = "文件内容", IsNullable = true)]
    public  byte[]? FILE_DATA {get;set;}
    [SugarColumn(ColumnName = "FILE_FORMAT", ColumnDescription = "文件格式", IsNullable = true)]
    public  string? FILE_FORMAT {get;set;}
    [SugarColumn(ColumnName = "PATH", ColumnDescription = "外部文件路径", IsNullable = true)]
    public  string? PATH { get; set; }

    [SugarColumn(ColumnName = "OUTFILENAME", ColumnDescription = "外部文件名称", IsNullable = true)]
    public  string? OUTFILENAME  { get; set; }
    #endregion
}
