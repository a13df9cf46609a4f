namespace WorkData.Entity
{
    /// <summary>
    /// 层位地层
    /// </summary>
    [SugarTable("Geological_Stratification", "地质分层体系")]
    public class GeologicalStratification
    {
        /// <summary>
        /// ID
        /// </summary>
        [SugarColumn(ColumnName = "ID", ColumnDescription = "ID", IsNullable = true, IsPrimaryKey = true)]
        public int ID { get; set; }

        /// <summary>
        /// 序号
        /// </summary>
        [SugarColumn(ColumnName = "STRATUM_ORDER", ColumnDescription = "序号", IsNullable = true)]
        public int Order { get; set; }

        /// <summary>
        /// 层级
        /// </summary>
        [SugarColumn(ColumnName = "STRATUM_LEVEL", IsNullable = false)]
        public int Level { get; set; }

        /// <summary>
        /// 名称
        /// </summary>
        [SugarColumn(ColumnName = "STRATUM_NAME", ColumnDescription = "名称", IsNullable = true)]
        public string? Name { get; set; }

        /// <summary>
        /// 代码
        /// </summary>
        [SugarColumn(ColumnName = "STRATUM_CODE", ColumnDescription = "代码", IsNullable = true)]
        public string? Code { get; set; }

        /// <summary>
        /// 父级地层
        /// </summary>
        [SugarColumn(ColumnName = "PARENT_ID", ColumnDescription = "父级地层", IsNullable = true)]
        public int ParentID { get; set; }

        /// <summary>
        /// 子级地层
        /// </summary>
        [SugarColumn(IsIgnore = true)]
        public List<GeologicalStratification> Child { get; set; }
    }
}
