namespace WorkData.Entity
{
    /// <summary>
    /// 交汇图数据
    /// </summary>
    [SugarTable("CROSSPLOT", "交汇图数据")]
    public class Crossplot
    {
        /// <summary>
        /// ID
        /// </summary>
        [SugarColumn(ColumnName = "ID", ColumnDescription = "ID", IsNullable = true, IsPrimaryKey = true)]
        public int ID { get; set; }

        /// <summary>
        /// 工区ID
        /// </summary>
        [SugarColumn(ColumnName = "GQID", ColumnDescription = "工区ID", IsNullable = true)]
        [ForeignKey("WORKAREA", "ID")]
        public int? GQID { get; set; }

        /// <summary>
        /// 数据名称
        /// </summary>
        [SugarColumn(ColumnName = "DATA_NAME", ColumnDescription = "数据名称", IsNullable = true)]
        public string? DATA_NAME { get; set; }

        /// <summary>
        /// 数据类别
        /// </summary>
        [SugarColumn(ColumnName = "DATA_TYPE", ColumnDescription = "数据类别", IsNullable = true)]
        public string? DATA_TYPE { get; set; }

        /// <summary>
        /// 文件名称
        /// </summary>
        [SugarColumn(ColumnName = "FILE_NAME", ColumnDescription = "文件名称", IsNullable = true)]
        public string? FILE_NAME { get; set; }

        /// <summary>
        /// 文件路径
        /// </summary>
        [SugarColumn(ColumnName = "FILE_PATH", ColumnDescription = "文件路径", IsNullable = true)]
        public string? FILE_PATH { get; set; }

        /// <summary>
        /// 文件格式
        /// </summary>
        [SugarColumn(ColumnName = "FILE_FORMAT", ColumnDescription = "文件格式", IsNullable = true)]
        public string? FILE_FORMAT { get; set; }

        /// <summary>
        /// 文件内容
        /// </summary>
        [SugarColumn(ColumnName = "FILE_CONTENT", ColumnDescription = "文件内容", IsNullable = true)]
        public byte[]? FILE_CONTENT { get; set; }
    }
}
