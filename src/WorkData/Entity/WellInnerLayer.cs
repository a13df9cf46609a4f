/*
 * Maps well_innerLayer rows, each an interlayer interval of one well with an identity ID, nullable
 * top and bottom depths, a thickness and a type.
 */
using SqlSugar;

namespace WorkData.Entity
{
    /// <summary>
    /// 夹层表
    /// </summary>
    [SugarTable("well_innerLayer", "夹层表")]
    public class WellInnerLayer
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
        /// thickness is its own column; the class does not derive it from top and bottom, so stored
        /// values need not agree.
        /// </summary>
        [SugarColumn(ColumnName = "thickness", ColumnDescription = "厚度", IsNullable = true)]
        public double? thickness { get; set; }//厚度 null
        [SugarColumn(ColumnName = "type", ColumnDescription = "类型", IsNullable = true)]
        public string type { get; set; }//类型 null
    }
}
