using System.Xml.Serialization;
using WorkData.EntityBase;

namespace WorkData.Entity
{
    /// <summary>
    /// 储层数据井管理
    /// </summary>
    [SugarTable("CCSJ_WELL_SETTING", "储层数据井管理")]
    public class CcsjWellSetting
    {
        /// <summary>
        /// ID
        /// </summary>
        [SugarColumn(ColumnName = "ID", ColumnDescription = "ID", IsNullable = true, IsPrimaryKey = true)]
        public int ID { get; set; }

        /// <summary>
        /// 数据类型
        /// </summary>
        [SugarColumn(ColumnName = "SJLX", ColumnDescription = "数据类型", IsNullable = true)]
        public string SJLX { get; set; }

        /// <summary>
        /// 井号
        /// </summary>
        [SugarColumn(ColumnName = "JH", ColumnDescription = "井号", IsNullable = true)]
        public string JH { get; set; }

        /// <summary>
        /// 层位
        /// </summary>
        [SugarColumn(ColumnName = "CW", ColumnDescription = "层位", IsNullable = true)]
        public string CW { get; set; }

        /// <summary>
        /// 层位级别
        /// </summary>
        [SugarColumn(ColumnName = "CWJB", ColumnDescription = "层位级别", IsNullable = true)]
        public int CWJB { get; set; }

        /// <summary>
        /// 运算标识
        /// </summary>
        [SugarColumn(ColumnName = "YSBS", ColumnDescription = "运算标识", IsNullable = true)]
        public bool YSBS { get; set; }
    }
}
