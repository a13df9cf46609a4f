/*
 * Maps WELL_DOCUMENT rows, each recording a document's well, name, type, path and format. Where
 * ColumnName differs from the property name, queries use the property name and the SQL uses the
 * upper-case column name.
 */
using SqlSugar;

namespace WorkData.Entity
{
    [SugarTable("WELL_DOCUMENT", "井文档")]
    public class WellDocument
    {
        /// <summary>
        /// Primary key without IsIdentity or IsNullable, so the caller supplies the value.
        /// </summary>
        [SugarColumn(ColumnName = "ID", ColumnDescription = "ID", IsPrimaryKey = true)]
        public int ID { get; set; }//ID

        /// <summary>
        /// The ForeignKey attribute points XHID at the ID column of WorkArea, while JH below points
        /// at well_base.
        /// </summary>
        [SugarColumn(ColumnName = "XHID", ColumnDescription = "序号", IsNullable = true)]
        [ForeignKey("WorkArea", "ID")]
        public int XHID { get; set; }//序号

        [SugarColumn(ColumnName = "JH", ColumnDescription = "JH", IsNullable = true)]
        [ForeignKey("well_base", "JH")]
        public string JH { get; set; }//JH 

        [SugarColumn(ColumnName = "WELL_NAME", ColumnDescription = "井名", IsNullable = true)]
        public string WellName { get; set; }//井名


        [SugarColumn(ColumnName = "DOCUMENT_TYPE", ColumnDescription = "分类", IsNullable = true)]
        public string DocumentType { get; set; }//分类

        [SugarColumn(ColumnName = "DOCUMENT_NAME", ColumnDescription = "名称", IsNullable = true)]
        public string DocumentName { get; set; }//名称

        /// <summary>
        /// Code uses FilePath, while the SQL column is PATH.
        /// </summary>
        [SugarColumn(ColumnName = "PATH", ColumnDescription = "文件路径", IsNullable = true)]
        public string FilePath { get; set; }//文件路径

        [SugarColumn(ColumnName = "FILE_FORMAT", ColumnDescription = "文件格式", IsNullable = true)]
        public string FileFormat { get; set; }//文件格式

        [SugarColumn(ColumnName = "MEMO", ColumnDescription = "备注", IsNullable = true)]
        public string Memo { get; set; }//备注

        [SugarColumn(ColumnName = "MANAGE_TYPE", ColumnDescription = "管理类型", IsNullable = true)]
        public string ManageType { get; set; }//管理类型
    }
}
