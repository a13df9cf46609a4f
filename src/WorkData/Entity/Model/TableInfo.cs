/*
 * Describes one column of a stored table as a row of table_info: its display name, name, type,
 * widths, display flags and ordering. Most settings are kept as text, and NickName combines table
 * and column into one key that is computed, not stored.
 */
using SqlSugar;

namespace WorkData.Entity
{
    /// <summary>
    /// ID is a database identity, so inserts need not set it; OrderBy is a plain int, so an unset
    /// value saves as 0.
    /// </summary>
    [SugarTable("table_info")]
    public class TableInfo
    {
        /// <summary>
        /// 字段含义
        /// </summary>
        [SugarColumn(IsNullable = true)]
        public string ChineseName { get; set; }
        /// <summary>
        /// 字段名
        /// </summary>
        [SugarColumn(IsNullable = true)]
        public string ColumnName { get; set; }
        /// <summary>
        /// 字段类型
        /// </summary>
        [SugarColumn(IsNullable = true)]
        public string ColumnType { get; set; }
        /// <summary>
        /// 字段宽度
        /// </summary>
        [SugarColumn(IsNullable = true)]
        public string ColumnWidth { get; set; }
        /// <summary>
        /// 编号
        /// </summary>
        [SugarColumn(ColumnName = "ID", IsPrimaryKey = true, IsNullable = false, IsIdentity = true)]
        public int ID { get; set; }
        /// <summary>
        /// 成果保存的序号--方便其他系统调用
        /// </summary>
        [SugarColumn(IsNullable = true)]
        public int OrderBy { get; set; }
        /// <summary>
        /// 是否显示
        /// </summary>
        [SugarColumn(IsNullable = true)]
        public string Show { get; set; }
        /// <summary>
        /// 显示字段的小数位数
        /// </summary>
        [SugarColumn(IsNullable = true)]
        public string ShowDigit { get; set; }
        /// <summary>
        /// 字段长度
        /// </summary>
        [SugarColumn(IsNullable = true)]
        public string ShowLength { get; set; }
        /// <summary>
        /// 表名
        /// </summary>
        [SugarColumn(IsNullable = true)]
        public string TableName { get; set; }
        /// <summary>
        /// 可为空
        /// </summary>
        [SugarColumn(IsNullable = false)]
        public string IsMust { get; set; }
        /// <summary>
        /// 新字段
        /// </summary>
        [SugarColumn(IsIgnore =true)]
        public string NickName
        {
            // Joins table and column with '#': TableName "well_base" and ColumnName "JH" give
            // "well_base#JH"; a null part becomes empty, giving "#JH".
            get { return TableName+"#"+ ColumnName; }
        }
    }
}
