/*
 * Maps one row of the comprehensive reservoir-layer table, tying a well and a layer number to
 * coordinates, sandstone intervals, effective thickness, petrophysical values and interpretation
 * labels. Measured values are nullable doubles, so a missing reading stays null rather than zero,
 * and text columns hold classifications. The class performs no calculation. Besides its columns it
 * has two members kept out of the table: XHID and the computed Unique key.
 */
using SqlSugar;

namespace WorkData.Entity;

[SugarTable("well_reservesLayer", "综合储层表")]
public class WellReservesLayer : IUniqueEntity, IOrderEntity, IIdentifierEntity
{
    #region 属性

    /// <summary>
    /// Identity column, so the database generates the key on insert.
    /// </summary>
    [SugarColumn(ColumnName = "ID", ColumnDescription = "ID", IsPrimaryKey = true, IsIdentity = true)]
    public  int  ID { get; set; }

    /// <summary>
    /// Ignored by SqlSugar, so XHID is never stored in or loaded from the table.
    /// </summary>
    [SugarColumn(IsIgnore = true)]
    public  int  XHID { get; set; }

    /// <summary>
    /// Unique returns Well, so rows for different layers of one well share the same Unique value.
    /// </summary>
    [SugarColumn(ColumnName = "Well", ColumnDescription = "井号", IsNullable = true)]
    public  string  Well { get; set; }

    [SugarColumn(ColumnName = "Layer", ColumnDescription = "层号", IsNullable = true)]
    public  string  Layer { get; set; }

    /// <summary>
    /// Well location coordinates. The sandstone-top coordinates further down are separate columns
    /// and are not derived from these.
    /// </summary>
    [SugarColumn(ColumnName =  "XCoordinate", ColumnDescription = "横坐标", IsNullable = true)]
    public  double?  XCoordinate { get; set; }

    [SugarColumn(ColumnName =  "YCoordinate", ColumnDescription = "纵坐标", IsNullable = true)]
    public  double?  YCoordinate { get; set; }

    /// <summary>
    /// The top, thickness and bottom of each sandstone class are stored independently, and nothing
    /// here checks that bottom equals top plus thickness. For example, a top of 1200.5 and a
    /// thickness of 3.2 do not force the bottom to 1203.7.
    /// </summary>
    [SugarColumn(ColumnName =  "TopSecondSandstone", ColumnDescription = "二类砂岩顶", IsNullable = true)]
    public  double?  TopSecondSandstone { get; set; }

    [SugarColumn(ColumnName =  "ThicknessSecondSandstone", ColumnDescription = "二类砂岩厚", IsNullable = true)]
    public  double?  ThicknessSecondSandstone { get; set; }

    [SugarColumn(ColumnName =  "BottomSecondSandstone", ColumnDescription = "二类砂岩底", IsNullable = true)]
    public  double?  BottomSecondSandstone { get; set; }

    /// <summary>
    /// First-class sandstone group, with the same top, thickness and bottom layout as the
    /// second-class group above.
    /// </summary>
    [SugarColumn(ColumnName =  "TopFirstSandstone", ColumnDescription = "一类砂岩顶", IsNullable = true)]
    public  double?  TopFirstSandstone { get; set; }

    [SugarColumn(ColumnName =  "ThicknessFirstSandstone", ColumnDescription = "一类砂岩厚", IsNullable = true)]
    public  double?  ThicknessFirstSandstone { get; set; }

    [SugarColumn(ColumnName =  "BottomFirstSandstone", ColumnDescription = "一类砂岩底", IsNullable = true)]
    public  double?  BottomFirstSandstone { get; set; }

    /// <summary>
    /// Apparent effective top and thickness. The pure effective estimates below are a second,
    /// independent pair.
    /// </summary>
    [SugarColumn(ColumnName =  "ViewEffectiveTop", ColumnDescription = "视有效顶深", IsNullable = true)]
    public  double?  ViewEffectiveTop { get; set; }

    [SugarColumn(ColumnName =  "ViewEffectiveThickness", ColumnDescription = "视有效厚度", IsNullable = true)]
    public  double?  ViewEffectiveThickness { get; set; }

    [SugarColumn(ColumnName =  "PureEffectiveTopEstimate",  ColumnDescription = "纯有效顶测", IsNullable = true)]
    public  double?  PureEffectiveTopEstimate { get; set; }

    [SugarColumn(ColumnName =  "PureEffectiveThicknessEstimate", ColumnDescription = "纯有效测厚", IsNullable = true)]
    public  double?  PureEffectiveThicknessEstimate { get; set; }

    /// <summary>
    /// Category of the effective interval as free text; no allowed values are enforced here.
    /// </summary>
    [SugarColumn(ColumnName =  "EffectiveCategory", ColumnDescription = "有效类别", IsNullable = true)]
    public  string?  EffectiveCategory { get; set; }

    /// <summary>
    /// Porosity, permeability, clay content and the saturation columns below have no unit or range
    /// check in this class, so a fraction and a percentage are equally accepted.
    /// </summary>
    [SugarColumn(ColumnName =  "Porosity", ColumnDescription = "孔隙度", IsNullable = true)]
    public  double?  Porosity { get; set; }

    [SugarColumn(ColumnName =  "Permeability", ColumnDescription = "渗透率", IsNullable = true)]
    public  double?  Permeability { get; set; }

    [SugarColumn(ColumnName =  "ClayContent", ColumnDescription = "泥质含量", IsNullable = true)]
    public  double?  ClayContent { get; set; }

    [SugarColumn(ColumnName =  "OilSaturation", ColumnDescription = "含油饱和度", IsNullable = true)]
    public  double?  OilSaturation { get; set; }

    [SugarColumn(ColumnName =  "MobileOilSaturation", ColumnDescription = "可动油饱和", IsNullable = true)]
    public  double?  MobileOilSaturation { get; set; }

    [SugarColumn(ColumnName =  "WaterSaturation", ColumnDescription = "含水饱和度", IsNullable = true)]
    public  double?  WaterSaturation { get; set; }

    /// <summary>
    /// Electric log interpretation result as text. The perforation and water-flooding
    /// interpretations that follow are nullable strings.
    /// </summary>
    [SugarColumn(ColumnName =  "ElectricLogInterpretation", ColumnDescription = "电测解释", IsNullable = true)]
    public  string  ElectricLogInterpretation { get; set; }

    [SugarColumn(ColumnName =  "PerforationStatus", ColumnDescription = "射孔情况", IsNullable = true)]
    public  string?  PerforationStatus { get; set; }

    [SugarColumn(ColumnName =  "WaterFloodingInterpretation", ColumnDescription = "水淹解释", IsNullable = true)]
    public  string?  WaterFloodingInterpretation { get; set; }

    [SugarColumn(ColumnName =  "Facies", ColumnDescription = "沉积相", IsNullable = true)]
    public  string?  Facies { get; set; }

    [SugarColumn(ColumnName =  "Lithology", ColumnDescription = "岩性名称", IsNullable = true)]
    public  string?  Lithology { get; set; }

    [SugarColumn(ColumnName =  "InterpretationNumber", ColumnDescription = "解释序号", IsNullable = true)]
    public  string?  InterpretationNumber { get; set; }

    /// <summary>
    /// Coordinates at the sandstone top, separate from the well coordinates above.
    /// </summary>
    [SugarColumn(ColumnName =  "XCoordinateSandstoneTop", ColumnDescription = "砂岩顶横坐", IsNullable = true)]
    public  double?  XCoordinateSandstoneTop { get; set; }

    [SugarColumn(ColumnName =  "YCoordinateSandstoneTop", ColumnDescription = "砂岩顶纵坐", IsNullable = true)]
    public  double?  YCoordinateSandstoneTop { get; set; }

    /// <summary>
    /// Gas saturation and the water-flooding value are numeric, while the flooding interpretation
    /// above is text.
    /// </summary>
    [SugarColumn(ColumnName =  "GasSaturation", ColumnDescription = "含气饱和度", IsNullable = true)]
    public  double?  GasSaturation { get; set; }

    [SugarColumn(ColumnName =  "WaterFloodingValue", ColumnDescription = "水淹值", IsNullable = true)]
    public  double?  WaterFloodingValue { get; set; }

    [SugarColumn(ColumnName =  "Subfacies", ColumnDescription = "沉积亚相", IsNullable = true)]
    public  string?  Subfacies { get; set; }

    [SugarColumn(ColumnName =  "FlowUnit", ColumnDescription = "流动单元", IsNullable = true)]
    public  string?  FlowUnit { get; set; }

    /// <summary>
    /// Bound water saturation. Original water saturation further down is its own column.
    /// </summary>
    [SugarColumn(ColumnName =  "BoundWaterSaturation", ColumnDescription = "束缚水饱和", IsNullable = true)]
    public  double?  BoundWaterSaturation { get; set; }

    [SugarColumn(ColumnName =  "WaterInjectionVolume", ColumnDescription = "吸水量", IsNullable = true)]
    public  double?  WaterInjectionVolume { get; set; }

    /// <summary>
    /// The permeability contrast measures (gradient, breakthrough and variance) are stored as
    /// given; none is computed from Permeability here.
    /// </summary>
    [SugarColumn(ColumnName =  "PermeabilityGradient", ColumnDescription = "渗透率级差", IsNullable = true)]
    public  double?  PermeabilityGradient { get; set; }

    [SugarColumn(ColumnName =  "PermeabilityBreakthrough", ColumnDescription = "渗透率突进", IsNullable = true)]
    public  double?  PermeabilityBreakthrough { get; set; }

    [SugarColumn(ColumnName =  "PermeabilityVariance", ColumnDescription = "渗透率变异", IsNullable = true)]
    public  double?  PermeabilityVariance { get; set; }

    /// <summary>
    /// Numeric air permeability. The column suffixed 1 below is a separate text-typed column, and
    /// this class does not keep the two in sync.
    /// </summary>
    [SugarColumn(ColumnName =  "AirPermability", ColumnDescription = "空气渗透率", IsNullable = true)]
    public  double?  AirPermability { get; set; }

    [SugarColumn(ColumnName =  "AirPermability1", ColumnDescription = "空气渗透1", IsNullable = true)]
    public  string?  AirPermability1 { get; set; }

    [SugarColumn(ColumnName =  "EffectivePermability", ColumnDescription = "有效渗透率", IsNullable = true)]
    public  double?  EffectivePermability { get; set; }

    [SugarColumn(ColumnName =  "EffectivePermability1", ColumnDescription = "有效渗透1", IsNullable = true)]
    public  string?  EffectivePermability1 { get; set; }

    [SugarColumn(ColumnName =  "OriginalWaterSaturation", ColumnDescription = "原始含水饱", IsNullable = true)]
    public  double?  OriginalWaterSaturation { get; set; }

    [SugarColumn(ColumnName =  "RecoveryDegree", ColumnDescription = "采出程度", IsNullable = true)]
    public  double?  RecoveryDegree { get; set; }

    [SugarColumn(ColumnName =  "CalciumContent", ColumnDescription = "钙质含量", IsNullable = true)]
    public  double?  CalciumContent { get; set; }

    [SugarColumn(ColumnName =  "GravelContent", ColumnDescription = "砾石含量", IsNullable = true)]
    public  double?  GravelContent { get; set; }

    /// <summary>
    /// Ignored by SqlSugar and computed from Well on each read, so it changes whenever Well changes
    /// and is null while Well is null.
    /// </summary>
    [SugarColumn(IsIgnore = true)]
    public  string? Unique => Well;
    #endregion
}
