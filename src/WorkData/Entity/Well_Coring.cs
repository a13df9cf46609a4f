/*
 * Maps well_coring rows, each describing coring over a depth interval of one well. ID is an
 * identity column assigned by the database on insert, and every other column is nullable. The
 * class is named WellCoring and reaches its table through SugarTable, so the class name does not
 * set the table name.
 */
using SqlSugar;

namespace WorkData.Entity
{
    /// <summary>
    /// 取心综合
    /// </summary>
    [SugarTable("well_coring", "取心综合")]
    public class WellCoring
    {
        [SugarColumn(ColumnName = "ID", ColumnDescription = "ID", IsPrimaryKey = true, IsIdentity = true)]
        public int ID { get; set; }//ID null

        [SugarColumn(ColumnName = "Well", ColumnDescription = "井号", IsNullable = true)]
        public string Well { get; set; }//井号 null

        [SugarColumn(ColumnName = "top", ColumnDescription = "顶深", IsNullable = true)]
        public double? top { get; set; }//顶深 null

        [SugarColumn(ColumnName = "bottom", ColumnDescription = "底深", IsNullable = true)]
        public double? bottom { get; set; }//底深 null

        [SugarColumn(ColumnName = "method", ColumnDescription = "取心方法", IsNullable = true)]
        public string method { get; set; }//取心方法 null

        /// <summary>
        /// date is a string, so the mapping imposes no date format.
        /// </summary>
        [SugarColumn(ColumnName = "date", ColumnDescription = "取心日期", IsNullable = true)]
        public string date { get; set; }//取心日期 null

        [SugarColumn(ColumnName = "layer", ColumnDescription = "取心层位", IsNullable = true)]
        public string layer { get; set; }//取心层位 null

        /// <summary>
        /// times is a nullable int count; length, diameter and oilsaturatedlength are nullable
        /// doubles with no unit fixed here.
        /// </summary>
        [SugarColumn(ColumnName = "times", ColumnDescription = "取心筒次", IsNullable = true)]
        public int? times { get; set; }//取心筒次 null

        [SugarColumn(ColumnName = "length", ColumnDescription = "取心长度", IsNullable = true)]
        public double? length { get; set; }//取心长度 null

        [SugarColumn(ColumnName = "diameter", ColumnDescription = "岩芯直径", IsNullable = true)]
        public double? diameter { get; set; }//岩芯直径 null

        [SugarColumn(ColumnName = "oilsaturatedlength", ColumnDescription = "饱含油长度", IsNullable = true)]
        public double? oilsaturatedlength { get; set; }//饱含油长度 null

        /// <summary>
        /// Three layer levels held as free text beside the layer column.
        /// </summary>
        [SugarColumn(ColumnName = "firstlayer", ColumnDescription = "一级分层", IsNullable = true)]
        public string firstlayer { get; set; }//一级分层 null

        [SugarColumn(ColumnName = "secondlayer", ColumnDescription = "二级分层", IsNullable = true)]
        public string secondlayer { get; set; }//二级分层 null

        [SugarColumn(ColumnName = "thirdlayer", ColumnDescription = "三级分层", IsNullable = true)]
        public string thirdlayer { get; set; }//三级分层 null

    }
}
