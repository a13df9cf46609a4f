using SqlSugar;

namespace WorkData.Entity
{
    /// <summary>
    /// 系统字典
    /// </summary>
    [SugarTable("sys_dictionary", "系统字典")]
    public class SysDictionary
    {
        /// <summary>
        /// 表名
        /// </summary>
        [SugarColumn(ColumnName = "c_table")]
        public string TableName { get; set; }
        /// <summary>
        /// 列名
        /// </summary>
        [SugarColumn(ColumnName = "c_column")]
        public string ColumnName { get; set; }
        /// <summary>
        /// 字典key
        /// </summary>
        [SugarColumn(ColumnName = "c_key")]
        public string Key { get; set; }
        /// <summary>
        /// 字典value
        /// </summary>
        [SugarColumn(ColumnName = "c_value")]
        public string Value { get; set; }

    }
}
