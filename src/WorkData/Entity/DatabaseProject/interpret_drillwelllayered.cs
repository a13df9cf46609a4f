/*
 * Maps per-well, per-CW rows of the interpret_drillwelllayered table, plus a second table with
 * identical columns. Depths come in three nullable sets: SD, DJSD and HD; CS_T, CS_B and V_HD; and
 * HBSD1, HBSD2 and HBHD. Each is stored as set, with no computation between them. CWID and JH
 * carry ForeignKey attributes naming Geological_Stratification.ID and well_base.JH. Unique returns
 * JH, so all rows of one well share a Unique value.
 */
namespace WorkData.Entity
{
    /// <summary>
    /// ID is the primary key without IsIdentity, unlike in the cycle tables, so the inserted key is
    /// whatever the caller set, 0 by default. XHID is a mapped column here, whereas the cycle
    /// classes keep theirs in memory only.
    /// </summary>
    [SugarTable("interpret_drillwelllayered", "井分层")]
    public class InterpretDrillWellLayered : IUniqueEntity, IOrderEntity, IIdentifierEntity
    {
        /// <summary>
        /// ID
        /// </summary>
        [SugarColumn(ColumnName = "ID", ColumnDescription = "ID", IsNullable = true, IsPrimaryKey = true)]
        public int ID { get; set; }
        /// <summary>
        /// XHID
        /// </summary>
        [SugarColumn(ColumnName = "XHID", ColumnDescription = "XHID", IsNullable = true)]
        public int XHID { get; set; }
        /// <summary>
        /// CWID
        /// </summary>
        [SugarColumn(ColumnName = "CWID", ColumnDescription = "CWID", IsNullable = true)]
        [ForeignKey("Geological_Stratification", "ID")]
        public int? CWID { get; set; }
        /// <summary>
        /// 井号
        /// </summary>
        [SugarColumn(ColumnName = "JH", ColumnDescription = "井号", IsNullable = true)]
        [ForeignKey("well_base", "JH")]
        public string JH { get; set; }
        /// <summary>
        /// 层位
        /// </summary>
        [SugarColumn(ColumnName = "CW", ColumnDescription = "层位", IsNullable = true)]
        public string CW { get; set; }
        /// <summary>
        /// 顶界深度
        /// </summary>
        [SugarColumn(ColumnName = "SD", ColumnDescription = "顶界深度", IsNullable = true)]
        public double? SD { get; set; }
        /// <summary>
        /// 底界深度
        /// </summary>
        [SugarColumn(ColumnName = "DJSD", ColumnDescription = "底界深度", IsNullable = true)]
        public double? DJSD { get; set; }
        /// <summary>
        /// 厚度
        /// </summary>
        [SugarColumn(ColumnName = "HD", ColumnDescription = "厚度", IsNullable = true)]
        public double? HD { get; set; }
        /// <summary>
        /// 唯一标识
        /// </summary>
        [SugarColumn(IsIgnore = true)]
        public string Unique { get => JH; }
        /// <summary>
        /// 层位坐标X
        /// </summary>
        [SugarColumn(ColumnName = "X", ColumnDescription = "层位坐标X", IsNullable = true)]
        public double? X { get; set; }
        /// <summary>
        /// 层位坐标Y
        /// </summary>
        [SugarColumn(ColumnName = "Y", ColumnDescription = "层位坐标Y", IsNullable = true)]
        public double? Y { get; set; }
        /// <summary>
        /// 解释结论
        /// </summary>
        [SugarColumn(ColumnName = "JSJL", ColumnDescription = "解释结论", IsNullable = true)]
        public string JSJL { get; set; }
        /// <summary>
        /// 垂深顶
        /// </summary>
        [SugarColumn(ColumnName = "CS_T", ColumnDescription = "垂深顶", IsNullable = true)]
        public double? CS_T { get; set; }
        /// <summary>
        /// 垂深底
        /// </summary>
        [SugarColumn(ColumnName = "CS_B", ColumnDescription = "垂深底", IsNullable = true)]
        public double? CS_B { get; set; }
        /// <summary>
        /// 垂深厚度
        /// </summary>
        [SugarColumn(ColumnName = "V_HD", ColumnDescription = "垂深厚度", IsNullable = true)]
        public double? V_HD { get; set; }
        /// <summary>
        /// 海拔顶深
        /// </summary>
        [SugarColumn(ColumnName = "HBSD1", ColumnDescription = "海拔顶深", IsNullable = true)]
        public double? HBSD1 { get; set; }
        /// <summary>
        /// 海拔底深
        /// </summary>
        [SugarColumn(ColumnName = "HBSD2", ColumnDescription = "海拔底深", IsNullable = true)]
        public double? HBSD2 { get; set; }
        /// <summary>
        /// 海拔厚度
        /// </summary>
        [SugarColumn(ColumnName = "HBHD", ColumnDescription = "海拔厚度", IsNullable = true)]
        public double? HBHD { get; set; }
    }

    /// <summary>
    /// Inherits every property and attribute of InterpretDrillWellLayered, so the same object shape
    /// fits both tables. Only the table name differs.
    /// </summary>
    [SugarTable("interpret_drillwelllayered_original", "井分层原表")]
    public class InterpretDrillWellLayered_Original : InterpretDrillWellLayered { }

}
