using SqlSugar;

namespace WorkData.Entity
{
    /// <summary>
    /// 地质分层表
    /// </summary>
    [SugarTable("stratum_division", "地质分层表")]
    public class StratumDivision
    {
        /// <summary>
        /// ID
        /// </summary>
        [SugarColumn(ColumnName = "ID", ColumnDescription = "ID", IsNullable = false, IsPrimaryKey = true)]
        public int ID { get; set; }
        /// <summary>
        /// 地质分层名称
        /// </summary>
        [SugarColumn(ColumnName = "name", ColumnDescription = "名称", IsNullable = true)]
        public string name { get; set; }
        /// <summary>
        /// 地质分层代码
        /// </summary>
        [SugarColumn(ColumnName = "code", ColumnDescription = "代码", IsNullable = true)]
        public string? code { get; set; }
        /// <summary>
        /// 地质分层父ID
        /// </summary>
        [SugarColumn(ColumnName = "parentID", ColumnDescription = "父地层ID", IsNullable = false)]
        public int parentID { get; set; }
        /// <summary>
        /// 地质分层层级名称
        /// </summary>
        [SugarColumn(ColumnName = "classname", ColumnDescription = "层级名称", IsNullable = true)]
        public string classname { get; set; }
        /// <summary>
        /// 地质分层次序
        /// </summary>
        [SugarColumn(ColumnName = "orderId", ColumnDescription = "次序", IsNullable = true)]
        public int orderId { get; set; }
    }
}
