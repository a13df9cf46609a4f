namespace WorkData.Entity
{
    /// <summary>
    /// 水平井信息
    /// </summary>
    [SugarTable("HORI_WELL_BASE", "水平井信息")]
    public class HoriWellBase : IIdentifierEntity
    {
        /// <summary>
        /// ID
        /// </summary>
        [SugarColumn(ColumnName = "ID", ColumnDescription = "ID", IsNullable = true, IsPrimaryKey = true)]
        public int ID { get; set; }

        /// <summary>
        /// 工区
        /// </summary>
        [SugarColumn(ColumnName = "GQID", ColumnDescription = "工区", IsNullable = true)]
        [ForeignKey("WORKAREA", "ID")]
        public int? GQID { get; set; }

        /// <summary>
        /// 井名
        /// </summary>
        [SugarColumn(ColumnName = "WELL_NAME", ColumnDescription = "井名", IsNullable = true)]
        public string WELL_NAME { get; set; }

        /// <summary>
        /// 井号
        /// </summary>
        [SugarColumn(ColumnName = "JH", ColumnDescription = "井号", IsNullable = true)]
        public string JH { get; set; }

        /// <summary>
        /// X
        /// </summary>
        [SugarColumn(ColumnName = "X", ColumnDescription = "X", IsNullable = true)]
        public double? X { get; set; }

        /// <summary>
        /// Y
        /// </summary>
        [SugarColumn(ColumnName = "Y", ColumnDescription = "Y", IsNullable = true)]
        public double? Y { get; set; }

        /// <summary>
        /// 海拔
        /// </summary>
        [SugarColumn(ColumnName = "FCHB", ColumnDescription = "海拔", IsNullable = true)]
        public double? FCHB { get; set; }

        /// <summary>
        /// 实钻A点X
        /// </summary>
        [SugarColumn(ColumnName = "AX", ColumnDescription = "实钻A点X", IsNullable = true)]
        public double? AX { get; set; }

        /// <summary>
        /// 实钻A点Y
        /// </summary>
        [SugarColumn(ColumnName = "AY", ColumnDescription = "实钻A点Y", IsNullable = true)]
        public double? AY { get; set; }

        /// <summary>
        /// 实钻B点X
        /// </summary>
        [SugarColumn(ColumnName = "BX", ColumnDescription = "实钻B点X", IsNullable = true)]
        public double? BX { get; set; }

        /// <summary>
        /// 实钻B点Y
        /// </summary>
        [SugarColumn(ColumnName = "BY", ColumnDescription = "实钻B点Y", IsNullable = true)]
        public double? BY { get; set; }
    }
}
