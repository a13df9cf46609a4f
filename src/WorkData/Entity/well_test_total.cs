/*
 * Maps the well test summary table on top of WellCapacity. None of its attributes sets ColumnName,
 * so SqlSugar names each column after its property, and renaming a property renames the column it
 * reads and writes. Thickness, effective thickness and the pressures are nullable doubles. Dates,
 * production, temperatures and fluid properties are strings, so this class does no parsing or unit
 * handling.
 */
using SqlSugar;
using WorkData.EntityBase;

namespace WorkData.Entity;

[SugarTable("well_test_total", "试油总表")]
public class WellTestTotal : WellCapacity
{
    #region 属性

    /// <summary>
    /// CW is the layer. SYXH, JSCH and SKJD hold the test sequence number, the interpretation layer
    /// number and the perforated interval as text.
    /// </summary>
    [SugarColumn(ColumnDescription = "层位", IsNullable = true)]
    public  string? CW { get; set; }

    [SugarColumn(ColumnDescription = "试油序号", IsNullable = true)]
    public  string? SYXH  { get; set; }

    [SugarColumn(ColumnDescription = "解释层号", IsNullable = true)]
    public  string? JSCH{ get; set; }

    [SugarColumn(ColumnDescription = "射孔井段", IsNullable = true)]
    public  string? SKJD { get; set; }

    /// <summary>
    /// The explicit null initializer matches the default for a nullable double, so a new object has
    /// no thickness until one is assigned.
    /// </summary>
    [SugarColumn(ColumnDescription = "厚度", IsNullable = true)]
    public  double?  HD
    {
        get; set;
    } = null;

    [SugarColumn(ColumnDescription ="射开有效厚度", IsNullable = true)]
    public  double?  SKYXHD
    {
        get; set;
    } = null;

    [SugarColumn(ColumnDescription = "试油或措施", IsNullable = true)]
    public  string? SYHCS { get; set; }

    /// <summary>
    /// Date is a plain string, so any date format the source supplies is stored unchanged.
    /// </summary>
    [SugarColumn(ColumnDescription = "日期", IsNullable = true)]
    public  string? Date { get; set; }

    /// <summary>
    /// Working regime: the method, and the pump depth or stroke, both as text.
    /// </summary>
    [SugarColumn(ColumnDescription = "工作制度-方式", IsNullable = true)]
    public  string? GzzdFs { get; set; }

    [SugarColumn(ColumnDescription ="工作制度-抽深或冲程", IsNullable = true)]
    public  string? GzzdCSHCC { get; set; }

    /// <summary>
    /// Pressure group: reservoir mid-depth, tubing, casing, static and flowing pressures, each
    /// nullable so a missing reading stays null.
    /// </summary>
    [SugarColumn(ColumnDescription = "压力-油层中深", IsNullable = true)]
    public  double?  YlYczs
    {
        get; set;
    } = null;

    [SugarColumn(ColumnDescription = "压力-油压", IsNullable = true)]
    public  double?  YlYy
    {
        get; set;
    } = null;

    [SugarColumn(ColumnDescription = "压力-套压", IsNullable = true)]
    public  double?  YlTy
    {
        get; set;
    } = null;

    [SugarColumn(ColumnDescription ="压力-静压", IsNullable = true)]
    public  double?  YlJy
    {
        get; set;
    } = null;

    [SugarColumn(ColumnDescription ="压力-流压", IsNullable = true)]
    public  double?  YlLy
    {
        get; set;
    } = null;

    /// <summary>
    /// Daily and cumulative oil, gas and water production are strings, unlike the pressures above.
    /// </summary>
    [SugarColumn(ColumnDescription ="日产-油", IsNullable = true)]
    public  string? DaylyOil { get; set; }

    [SugarColumn(ColumnDescription = "日产-汽", IsNullable = true)]
    public  string? DaylyGas { get; set; }

    [SugarColumn(ColumnDescription = "日产-水", IsNullable = true)]
    public  string? DaylyWater { get; set; }

    [SugarColumn(ColumnDescription = "累产-油", IsNullable = true)]
    public  string? AllOil { get; set; }

    [SugarColumn(ColumnDescription = "累产-汽", IsNullable = true)]
    public  string? AllGas { get; set; }

    [SugarColumn(ColumnDescription = "累产-水", IsNullable = true)]
    public  string? AllWater { get; set; }

    [SugarColumn(ColumnDescription = "综合含水", IsNullable = true)]
    public  string? ZHHS { get; set; }

    [SugarColumn(ColumnDescription = "气油比", IsNullable = true)]
    public  string? QYB { get; set; }

    /// <summary>
    /// Temperature group: measuring-point depth, static temperature and flowing temperature, all
    /// kept as text.
    /// </summary>
    [SugarColumn(ColumnDescription = "温度-测点深度", IsNullable = true)]
    public  string? WdCdsd { get; set; }

    [SugarColumn(ColumnDescription = "温度-静温", IsNullable = true)]
    public  string? WdJw { get; set; }

    [SugarColumn(ColumnDescription = "温度-流温", IsNullable = true)]
    public  string? WdLw { get; set; }

    [SugarColumn(ColumnDescription = "天然气相对密度", IsNullable = true)]
    public  string? GasRelativeDensity { get; set; }

    [SugarColumn(ColumnDescription = "原油性质-密度", IsNullable = true)]
    public  string? YYXZDensity { get; set; }

    [SugarColumn(ColumnDescription = "原油性质-粘度", IsNullable = true)]
    public  string? YYXZViscosity { get; set; }

    [SugarColumn(ColumnDescription = "原油性质-凝固点", IsNullable = true)]
    public  string? YYXZPourPoint { get; set; }

    /// <summary>
    /// Formation water salinity and water type come next, followed by the test conclusion, the
    /// remark and the block name.
    /// </summary>
    [SugarColumn(ColumnDescription = "地层水-总矿化度", IsNullable = true)]
    public  string? WaterSalinity { get; set; }

    [SugarColumn(ColumnDescription = "地层水-水型", IsNullable = true)]
    public  string? WaterType { get; set; }

    [SugarColumn(ColumnDescription = "试油结论", IsNullable = true)]
    public  string? SYJL { get; set; }

    [SugarColumn(ColumnDescription = "备注", IsNullable = true)]
    public  string? Remark { get; set; }

    [SugarColumn(ColumnDescription = "区块", IsNullable = true)]
    public  string? BlockName { get; set; }

    #endregion
}
