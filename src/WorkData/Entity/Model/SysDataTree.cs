/*
 * Maps a node row of sys_datatree; the string columns start as empty strings, so a fresh node
 * writes empty text rather than null.
 */
using SqlSugar;

namespace WorkData.Entity
{
    [SugarTable("sys_datatree")]
    public class SysDataTree
    {
        public string DATANAME { get; set; } = string.Empty;
        public string ICON { get; set; } = string.Empty;
        public int NODE_TYPE { get; set; }
        [SugarColumn(ColumnName = "NODE_NAME")]
        public string NODE_NAME { get; set; } = string.Empty;
        public string NODE_URL { get; set; } = string.Empty;
        public int ORDER_NUM { get; set; }
        public string PERMS { get; set; } = string.Empty;
        [SugarColumn(ColumnName = "PARENT_ID")]
        public int PARENT_ID { get; set; }
        /// <summary>
        /// IsIdentity lets the database generate this key, so any value set before an insert is not
        /// used.
        /// </summary>
        [SugarColumn(ColumnName = "SYSDATATREE_ID", IsPrimaryKey = true, IsIdentity = true)]
        public int SYSDATATREE_ID { get; set; }
    }
}
