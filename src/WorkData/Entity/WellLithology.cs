/*
 * Maps well_lithology rows, each a depth interval of one well with its thickness, lithology
 * description, five levels of layer division and a marker layer name. ID is an identity column
 * assigned by the database, and every other column is nullable. The descriptive fields overlap
 * with WellLithologicalAnalysis, but this table carries no measured properties such as porosity.
 */
using SqlSugar;

namespace WorkData.Entity
{
    /// <summary>
    /// 岩性表
    /// </summary>
    [SugarTable("well_lithology", "岩性表")]
    public class WellLithology
    {
        [SugarColumn(ColumnName = "ID", ColumnDescription = "ID", IsPrimaryKey = true, IsIdentity = true)]
        public int ID { get; set; }//ID null

        [SugarColumn(ColumnName = "Well", ColumnDescription = "井号", IsNullable = true)]
        public string Well { get; set; }//井号 null

        [SugarColumn(ColumnName = "top", ColumnDescription = "顶深", IsNullable = true)]
        public double? top { get; set; }//顶深 null

        [SugarColumn(ColumnName = "bottom", ColumnDescription = "底深", IsNullable = true)]
        public double? bottom { get; set; }//底深 null

        /// <summary>
        /// thickness is stored, not derived from top and bottom, so the three values can disagree.
        /// </summary>
        [SugarColumn(ColumnName = "thickness", ColumnDescription = "厚度", IsNullable = true)]
        public double? thickness { get; set; }//厚度 null

        [SugarColumn(ColumnName = "color", ColumnDescription = "颜色", IsNullable = true)]
        public string color { get; set; }//颜色 null

        [SugarColumn(ColumnName = "oilcontent", ColumnDescription = "含油性", IsNullable = true)]
        public string oilcontent { get; set; }//含油性 null

        [SugarColumn(ColumnName = "inclusions", ColumnDescription = "含有物", IsNullable = true)]
        public string inclusions { get; set; }//含有物 null

        /// <summary>
        /// lithologyprefix, lithology and lithologyname are three separate text columns; none is
        /// built from the others here.
        /// </summary>
        [SugarColumn(ColumnName = "lithologyprefix", ColumnDescription = "岩性前缀", IsNullable = true)]
        public string lithologyprefix { get; set; }//岩性前缀 null

        [SugarColumn(ColumnName = "structure", ColumnDescription = "构造", IsNullable = true)]
        public string structure { get; set; }//构造 null

        [SugarColumn(ColumnName = "lithology", ColumnDescription = "岩性", IsNullable = true)]
        public string lithology { get; set; }//岩性 null

        /// <summary>
        /// Five levels of layer division, two more than the analysis and coring tables hold.
        /// </summary>
        [SugarColumn(ColumnName = "firstlayer", ColumnDescription = "一级分层", IsNullable = true)]
        public string firstlayer { get; set; }//一级分层 null

        [SugarColumn(ColumnName = "secondlayer", ColumnDescription = "二级分层", IsNullable = true)]
        public string secondlayer { get; set; }//二级分层 null

        [SugarColumn(ColumnName = "thirdlayer", ColumnDescription = "三级分层", IsNullable = true)]
        public string thirdlayer { get; set; }//三级分层 null

        [SugarColumn(ColumnName = "fourthlayer", ColumnDescription = "四级分层", IsNullable = true)]
        public string fourthlayer { get; set; }//四级分层 null

        [SugarColumn(ColumnName = "fifthlayer", ColumnDescription = "五级分层", IsNullable = true)]
        public string fifthlayer { get; set; }//五级分层 null

        [SugarColumn(ColumnName = "lithologyname", ColumnDescription = "岩性名称", IsNullable = true)]
        public string lithologyname { get; set; }//岩性名称 null

        /// <summary>
        /// markerlayer names a marker layer as text and is independent of the layer levels above.
        /// </summary>
        [SugarColumn(ColumnName = "markerlayer", ColumnDescription = "标志层名称", IsNullable = true)]
        public string markerlayer { get; set; }//标志层名称 null
    }
}
