/*
 * Stores one cell of a table as a text row of table_info_value: RowID and RowGuid pick the row,
 * TableName and ColumnName the column (the same pair that TableInfo records), DataGuid the
 * extension table, and ColumnValue the value.
 */
using SqlSugar;

namespace WorkData.Entity
{
    /// <summary>
    /// Every column is non-nullable, so each field must be set before saving.
    /// </summary>
    [SugarTable("table_info_value")]
    public class TableInfoValue
    {
        /// <summary>
        /// 行号
        /// </summary>
        [SugarColumn(IsNullable = false)]
        public int RowID { get; set; }
        /// <summary>
        /// 行的guid
        /// </summary>
        [SugarColumn(IsNullable = false)]
        public string RowGuid { get; set; }
        /// <summary>
        /// 字段名
        /// </summary>
        [SugarColumn(IsNullable = false)]
        public string ColumnName { get; set; }
        /// <summary>
        /// 扩展表ID
        /// </summary>
        [SugarColumn(IsNullable = false)]
        public string DataGuid { get; set; }
        /// <summary>
        /// 表名
        /// </summary>
        [SugarColumn(IsNullable = false)]
        public string TableName { get; set; }
        /// <summary>
        /// 字段的值
        /// </summary>
        [SugarColumn(IsNullable = false)]
        public string ColumnValue { get; set; }
    }
}
