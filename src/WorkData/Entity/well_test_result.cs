/*
 * Maps a well test result row. It adds oil, gas and water values, the perforated layer and the
 * fracturing method to the columns inherited from WellCapacity.
 */
using SqlSugar;
using WorkData.EntityBase;

namespace WorkData.Entity;

[SugarTable("well_test_result", "试油成果")]
public class WellTestResult : WellCapacity
{
    #region 属性

    /// <summary>
    /// The fluid results are text, so non-numeric entries are kept as written.
    /// </summary>
    [SugarColumn(ColumnName = "OIL", ColumnDescription = "油", IsNullable = true)]
    public  string? OIL { get; set; }

    [SugarColumn(ColumnName =  "GAS", ColumnDescription = "气", IsNullable = true)]
    public  string? GAS { get; set; }

    [SugarColumn(ColumnName =  "WATER", ColumnDescription = "水", IsNullable = true)]
    public  string? WATER { get; set; }


    [SugarColumn(ColumnName =  "SHOOT_LAYER", ColumnDescription = "射开层号", IsNullable = true)]
    public  string? SHOOT_LAYER { get; set; }

    [SugarColumn(ColumnName =  "FRACTURE", ColumnDescription = "压裂方式", IsNullable = true)]
    public  string? FRACTURE { get; set; }

    #endregion
}
