using SqlSugar;

namespace WorkData.Entity
{
    [SugarTable("useroperate")]
    public class UserOperate
    {
        /// <summary>
        /// 断点符号
        /// </summary>
        [SugarColumn(IsNullable = true)]
        public string BreakChar { get; set; }
        /// <summary>
        /// Oracle数据库名
        /// </summary>
        [SugarColumn(IsNullable = true)]
        public string DbOracle { get; set; }
        /// <summary>
        /// SqlServer数据库名
        /// </summary>
        [SugarColumn(IsNullable = true)]
        public string DbSqlServer { get; set; }
        /// <summary>
        /// 数据库类型
        /// </summary>
        [SugarColumn(IsNullable = true)]
        public string DbType { get; set; }
        /// <summary>
        /// 文件路径
        /// </summary>
        [SugarColumn(IsNullable = true)]
        public string FilePath { get; set; }
        /// <summary>
        /// Oracle数据库IP地址
        /// </summary>
        [SugarColumn(IsNullable = true)]
        public string IpOracle { get; set; }
        /// <summary>
        /// SqlServer数据库IP地址
        /// </summary>
        [SugarColumn(IsNullable = true)]
        public string IpSqlServer { get; set; }
        /// <summary>
        /// Oracle数据库密码
        /// </summary>
        [SugarColumn(IsNullable = true)]
        public string PwdOracle { get; set; }
        /// <summary>
        /// SqlServer数据库密码
        /// </summary>
        [SugarColumn(IsNullable = true)]
        public string PwdSqlServer { get; set; }
        /// <summary>
        /// 行序号
        /// </summary>
        [SugarColumn(IsNullable = true)]
        public int RowIndex { get; set; }
        /// <summary>
        /// 是否显示数据
        /// </summary>
        [SugarColumn(IsNullable = true)]
        public int ShowData { get; set; }
        /// <summary>
        /// 表名
        /// </summary>
        [SugarColumn(ColumnName = "TableName", IsPrimaryKey = true, IsNullable = false)]
        public string TableName { get; set; }
        /// <summary>
        /// 是否显示表头
        /// </summary>
        [SugarColumn(IsNullable = true)]
        public int IsTitle { get; set; } = 1;
        /// <summary>
        /// Oracle数据库用户名
        /// </summary>
        [SugarColumn(IsNullable = true)]
        public string UidOracle { get; set; }
        /// <summary>
        /// SqlServer数据库用户名
        /// </summary>
        [SugarColumn(IsNullable = true)]
        public string UidSqlServer { get; set; }
    }
}
