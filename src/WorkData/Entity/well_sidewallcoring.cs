/*
 * Maps one sidewall core sample to the well_sidewallcoring table. Each row holds a well, a
 * measured depth and sample number, the core's descriptive text fields, the other depth values and
 * three levels of stratigraphic division. It has no key beyond the identity ID and implements no
 * interfaces.
 */
using SqlSugar;

namespace WorkData.Entity;

[SugarTable("well_sidewallcoring", "井壁取心")]
public class WellSideWallCoring
{
    #region 属性

    /// <summary>
    /// Identity key, generated by the database on insert.
    /// </summary>
    [SugarColumn(ColumnName = "ID", ColumnDescription = "ID", IsPrimaryKey = true, IsIdentity = true)]
    public  int  ID  { get; set; }

    [SugarColumn(ColumnName = "Well", ColumnDescription = "井号", IsNullable = true)]
    public  string Well { get; set; }

    /// <summary>
    /// Measured depth of the sample. The vertical and elevation depths below are stored separately
    /// and are not computed from it.
    /// </summary>
    [SugarColumn(ColumnName =  "top", ColumnDescription = "测深", IsNullable = true)]
    public  double? top { get; set; }

    /// <summary>
    /// Sample sequence number, nullable so a row may omit it.
    /// </summary>
    [SugarColumn(ColumnName =  "number", ColumnDescription = "序号", IsNullable = true)]
    public  int? number { get; set; }

    [SugarColumn(ColumnName =  "color", ColumnDescription = "颜色", IsNullable = true)]
    public  string color { get; set; }

    [SugarColumn(ColumnName =  "oilcontent", ColumnDescription = "含油性", IsNullable = true)]
    public  string oilcontent { get; set; }

    [SugarColumn(ColumnName =  "inclusions", ColumnDescription = "含有物", IsNullable = true)]
    public  string inclusions { get; set; }

    /// <summary>
    /// Lithology prefix, lithology and lithology name are three independent text columns; nothing
    /// here combines them.
    /// </summary>
    [SugarColumn(ColumnName =  "lithologyprefix", ColumnDescription = "岩性前缀", IsNullable = true)]
    public  string lithologyprefix { get; set; }

    [SugarColumn(ColumnName =  "structure", ColumnDescription = "构造", IsNullable = true)]
    public  string structure { get; set; }

    [SugarColumn(ColumnName =  "lithology", ColumnDescription = "岩性", IsNullable = true)]
    public  string lithology { get; set; }

    [SugarColumn(ColumnName =  "verticaldepth", ColumnDescription = "垂深", IsNullable = true)]
    public  double? verticaldepth { get; set; }

    [SugarColumn(ColumnName =  "elevationdepth", ColumnDescription = "海拔深", IsNullable = true)]
    public  double? elevationdepth { get; set; }

    /// <summary>
    /// First-, second- and third-level layer names for the sample.
    /// </summary>
    [SugarColumn(ColumnName =  "firstlayer", ColumnDescription = "一级分层", IsNullable = true)]
    public  string firstlayer { get; set; }

    [SugarColumn(ColumnName =  "secondlayer", ColumnDescription = "二级分层", IsNullable = true)]
    public  string secondlayer { get; set; }

    [SugarColumn(ColumnName =  "thirdlayer", ColumnDescription = "三级分层", IsNullable = true)]
    public  string thirdlayer { get; set; }

    [SugarColumn(ColumnName =  "lithologyname", ColumnDescription = "岩性名称", IsNullable = true)]
    public  string? lithologyname { get; set; }
    #endregion
}
