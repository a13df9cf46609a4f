/*
 * Maps one injection-profile interval to the well_waterinjection table. Each row holds a well, a
 * top-to-bottom depth range, a date and layer, injection rates, pressure and intensity, sand and
 * effective thickness, and three stratigraphic levels. Values are stored as supplied, and the
 * class computes nothing.
 */
using SqlSugar;

namespace WorkData.Entity;

[SugarTable("well_waterinjection", "吸水剖面")]
public class WellWaterInjection
{
    #region 属性

    /// <summary>
    /// Identity key, assigned by the database on insert.
    /// </summary>
    [SugarColumn(ColumnName = "ID", ColumnDescription = "ID", IsPrimaryKey = true, IsIdentity = true)]
    public  int ID { get; set; }

    [SugarColumn(ColumnName = "Well", ColumnDescription = "井号", IsNullable = true)]
    public  string Well { get; set; }

    /// <summary>
    /// Top and bottom depths are independent nullable columns; nothing here requires top to be less
    /// than bottom.
    /// </summary>
    [SugarColumn(ColumnName =  "top", ColumnDescription = "顶深", IsNullable = true)]
    public  double? top { get; set; }

    [SugarColumn(ColumnName =  "bottom", ColumnDescription = "底深", IsNullable = true)]
    public  double? bottom { get; set; }

    /// <summary>
    /// Date is stored as text, with no format imposed by this class.
    /// </summary>
    [SugarColumn(ColumnName =  "date", ColumnDescription = "日期", IsNullable = true)]
    public  string date { get; set; }

    [SugarColumn(ColumnName =  "layer", ColumnDescription = "层位", IsNullable = true)]
    public  string layer { get; set; }

    /// <summary>
    /// Daily injection and injection percentage are separate columns; the percentage is not derived
    /// from daily volumes here.
    /// </summary>
    [SugarColumn(ColumnName =  "dailyinjection", ColumnDescription = "日注入量", IsNullable = true)]
    public  double? dailyinjection   { get; set; }

    [SugarColumn(ColumnName =  "injectionpercentage", ColumnDescription = "注入百分比", IsNullable = true)]
    public  double? injectionpercentage { get; set; }

    [SugarColumn(ColumnName =  "injectionpressure", ColumnDescription = "注入压力", IsNullable = true)]
    public  double? injectionpressure { get; set; }

    [SugarColumn(ColumnName =  "injectionintesity", ColumnDescription = "吸水强度", IsNullable = true)]
    public  double? injectionintesity { get; set; }

    [SugarColumn(ColumnName =  "waterabsorptionrate", ColumnDescription = "吸水率", IsNullable = true)]
    public  double? waterabsorptionrate { get; set; }

    /// <summary>
    /// Shut-in flag, kept as a nullable string; no particular values are defined here.
    /// </summary>
    [SugarColumn(ColumnName =  "shutoff", ColumnDescription = "停注标志", IsNullable = true)]
    public  string? shutoff { get; set; }

    [SugarColumn(ColumnName =  "sandthickness", ColumnDescription = "砂层厚度", IsNullable = true)]
    public  double? sandthickness { get; set; }

    [SugarColumn(ColumnName =  "effectionthickness", ColumnDescription = "有效厚度", IsNullable = true)]
    public  double?  effectionthickness { get; set; }

    [SugarColumn(ColumnName =  "firstlayer", ColumnDescription = "一级分层", IsNullable = true)]
    public  string? firstlayer { get; set; }

    [SugarColumn(ColumnName =  "secondlayer", ColumnDescription = "二级分层", IsNullable = true)]
    public  string? secondlayer { get; set; }

    [SugarColumn(ColumnName =  "thirdlayer", ColumnDescription = "三级分层", IsNullable = true)]
    public  string? thirdlayer { get; set; }

    #endregion
}
