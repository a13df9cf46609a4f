/*
 * Maps the interpret_layer table: a primary-key ID, an int GQID carrying a ForeignKey attribute
 * naming WorkArea.ID, and a CW string.
 */
namespace WorkData.Entity
{
    /// <summary>
    /// 地震层位
    /// </summary>
    [SugarTable("interpret_layer", "地震层位")]
    public class InterpretLayer
    {
        [SugarColumn(ColumnName = "ID", ColumnDescription = "ID", IsPrimaryKey = true)]
        public int ID { get; set; }
        
        [SugarColumn(ColumnName = "GQID", ColumnDescription = "GQID")]
        [ForeignKey("WorkArea", "ID")]
        public int GQID { get; set; }
        
        [SugarColumn(ColumnName = "CW", ColumnDescription = "层位")]
        public string CW { get; set; }
    }
}
