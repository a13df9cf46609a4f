/*
 * Maps one point of a two-dimensional seismic survey line to a row of SURVEYLINE2D for the
 * SqlSugar ORM. A row ties a line number, a shot point and a CDP, all kept as text, to the map
 * coordinates HZBX and ZZBY, and may point to a work area through GQID. The class holds no logic
 * and only carries column mappings.
 */
using SqlSugar;

namespace WorkData.Entity
{
    /// <summary>
    /// The second argument is only the table's description; queries use the name SURVEYLINE2D. The
    /// nullable fields stay null when their column is empty.
    /// </summary>
    [SugarTable("SURVEYLINE2D", "二维测线")]
    //二维测线
    public class Surveyline2d
    {
        /// <summary>
        /// 记录号
        /// </summary>
        [SugarColumn(ColumnName = "ID", ColumnDescription = "ID", IsNullable = true, IsPrimaryKey = true)]
        public int ID { get; set; }
        /// <summary>
        /// 工区
        /// </summary>
        [SugarColumn(ColumnName = "GQID", ColumnDescription = "工区", IsNullable = true)]
        [ForeignKey("WorkArea", "ID")]
        public int? GQID { get; set; }
        /// <summary>
        /// 测线号
        /// </summary>
        [SugarColumn(ColumnName = "LINE", ColumnDescription = "测线号", IsNullable = true)]
        public string LINE { get; set; }
        /// <summary>
        /// 桩号      
        /// </summary>
        [SugarColumn(ColumnName = "SHOTPOINT", ColumnDescription = "桩号", IsNullable = true)]
        public string SHOTPOINT { get; set; }
        /// <summary>
        /// 地震CDP    
        /// </summary>
        [SugarColumn(ColumnName = "CDP", ColumnDescription = "CDP", IsNullable = true)]
        public string CDP { get; set; }
        /// <summary>
        /// 横方向对应大地坐标X
        /// </summary>
        [SugarColumn(ColumnName = "HZBX", ColumnDescription = "横坐标X", IsNullable = true)]
        public double? HZBX { get; set; }
        /// <summary>
        /// 纵方向对应大地坐标Y
        /// </summary>
        [SugarColumn(ColumnName = "ZZBY", ColumnDescription = "纵坐标Y", IsNullable = true)]
        public double? ZZBY { get; set; }
    }
}
