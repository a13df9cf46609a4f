/*
 * Maps well_lithologicalAnalysis rows, each a core analysis sample from a well interval between
 * top and bottom. ID is an identity column assigned by the database on insert, and every other
 * column is nullable. Each row mixes descriptive text such as color, oil content and structure
 * with measured nullable doubles such as porosity, permeability and saturations, plus three levels
 * of layer division.
 */
using SqlSugar;

namespace WorkData.Entity
{
    /// <summary>
    /// 岩心分析
    /// </summary>
    [SugarTable("well_lithologicalAnalysis", "岩心分析")]
    public class WellLithologicalAnalysis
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
        /// samplenumber is a nullable int, so a sample without a number stays null rather than 0.
        /// </summary>
        [SugarColumn(ColumnName = "samplenumber", ColumnDescription = "样品号", IsNullable = true)]
        public int? samplenumber { get; set; }//样品号 null

        [SugarColumn(ColumnName = "lithology", ColumnDescription = "岩性", IsNullable = true)]
        public string lithology { get; set; }//岩性 null

        /// <summary>
        /// sampleposition is the distance from the top and sampledepth the sample's own depth; the
        /// class does not compute one from the other.
        /// </summary>
        [SugarColumn(ColumnName = "sampleposition", ColumnDescription = "距顶", IsNullable = true)]
        public double? sampleposition { get; set; }//距顶 null

        [SugarColumn(ColumnName = "sampledepth", ColumnDescription = "岩样测深", IsNullable = true)]
        public double? sampledepth { get; set; }//岩样测深 null

        [SugarColumn(ColumnName = "color", ColumnDescription = "颜色", IsNullable = true)]
        public string color { get; set; }//颜色 null

        /// <summary>
        /// Oil content is stored as text, unlike the numeric oil saturation below.
        /// </summary>
        [SugarColumn(ColumnName = "oilcontent", ColumnDescription = "含油性", IsNullable = true)]
        public string oilcontent { get; set; }//含油性 null

        [SugarColumn(ColumnName = "inclusions", ColumnDescription = "含有物", IsNullable = true)]
        public string inclusions { get; set; }//含有物 null

        [SugarColumn(ColumnName = "lithologyprefix", ColumnDescription = "岩性前缀", IsNullable = true)]
        public string lithologyprefix { get; set; }//岩性前缀 null

        [SugarColumn(ColumnName = "structure", ColumnDescription = "构造", IsNullable = true)]
        public string structure { get; set; }//构造 null

        /// <summary>
        /// Porosity through clay content are nullable doubles; the mapping fixes no unit or range
        /// for them.
        /// </summary>
        [SugarColumn(ColumnName = "porosity", ColumnDescription = "孔隙度", IsNullable = true)]
        public double? porosity { get; set; }//孔隙度 null

        [SugarColumn(ColumnName = "permeability", ColumnDescription = "渗透率", IsNullable = true)]
        public double? permeability { get; set; }//渗透率 null

        [SugarColumn(ColumnName = "oilsaturation", ColumnDescription = "含油饱和度", IsNullable = true)]
        public double? oilsaturation { get; set; }//含油饱和度 null

        [SugarColumn(ColumnName = "watersaturation", ColumnDescription = "含水饱和度", IsNullable = true)]
        public double? watersaturation { get; set; }//含水饱和度 null

        [SugarColumn(ColumnName = "boundwatersaturation", ColumnDescription = "束缚水饱和度", IsNullable = true)]
        public double? boundwatersaturation { get; set; }//束缚水饱和度 null

        [SugarColumn(ColumnName = "claycontent", ColumnDescription = "泥质含量", IsNullable = true)]
        public double? claycontent { get; set; }//泥质含量 null

        /// <summary>
        /// Three layer levels, where WellLithology keeps five.
        /// </summary>
        [SugarColumn(ColumnName = "firstlayer", ColumnDescription = "一级分层", IsNullable = true)]
        public string firstlayer { get; set; }//一级分层 null

        [SugarColumn(ColumnName = "secondlayer", ColumnDescription = "二级分层", IsNullable = true)]
        public string secondlayer { get; set; }//二级分层 null

        [SugarColumn(ColumnName = "thirdlayer", ColumnDescription = "三级分层", IsNullable = true)]
        public string thirdlayer { get; set; }//三级分层 null

        /// <summary>
        /// lithologyname is a column separate from lithology and lithologyprefix; nothing here
        /// builds it from them.
        /// </summary>
        [SugarColumn(ColumnName = "lithologyname", ColumnDescription = "岩性名称", IsNullable = true)]
        public string lithologyname { get; set; }//岩性名称 null
    }
}
