/*
 * Abstract base for interpretation tables. It takes the file columns from FileTable and adds a
 * non-identity ID, a layer ID, XHID and the layer name, with Unique computed from CW.
 */
using SqlSugar;

namespace WorkData.EntityBase;

public abstract class InterpretTable : FileTable, IUniqueEntity, IOrderEntity, IIdentifierEntity, IInterpretEntity, IBinaryEntity
{
    #region 属性

    [SugarColumn(ColumnName = "ID", ColumnDescription = "ID", IsPrimaryKey = true)]
    public  int ID {get;set;}

    [SugarColumn(ColumnName = "CWID", ColumnDescription = "层位ID")]
    public  int CWID {get;set;}

    [SugarColumn(ColumnName = "XHID", ColumnDescription = "XHID")]
    public  int XHID {get;set;}

    [SugarColumn(ColumnName = "CW", ColumnDescription = "层位")]
    public  string CW {get;set;}

    /// <summary>
    /// Not stored; it reads CW each time it is accessed.
    /// </summary>
    [SugarColumn(IsIgnore = true)]
    public  string? Unique => CW;
    #endregion
}
