/*
 * Maps rows of the CCSJ_KXD table for SqlSugar, with every column a nullable double. DJSD1 and
 * YXCS_T are stored as ordinary columns. The inherited Data property is routed to KXD, so generic
 * code sees KXD as this row's value.
 */
using System.Xml.Serialization;
using WorkData.EntityBase;

namespace WorkData.Entity
{
    [SugarTable("CCSJ_KXD", "孔隙度")]
    public class CcsjKxd : ReservoirDataBase
    {
        /// <summary>
        /// 有效测深顶
        /// </summary>
        [SugarColumn(ColumnName = "DJSD1", ColumnDescription = "有效测深顶", IsNullable = true)]
        public override double? DJSD1 { get; set; }

        /// <summary>
        /// 有效垂深顶
        /// </summary>
        [SugarColumn(ColumnName = "YXCS_T", ColumnDescription = "有效垂深顶", IsNullable = true)]
        public override double? YXCS_T { get; set; }

        /// <summary>
        /// 孔隙度
        /// </summary>
        [SugarColumn(ColumnName = "KXD", ColumnDescription = "孔隙度", IsNullable = true)]
        public double? KXD { get; set; }

        /// <summary>
        /// 有效厚度
        /// </summary>
        [SugarColumn(ColumnName = "YXHD", ColumnDescription = "有效厚度", IsNullable = true)]
        public double? YXHD { get; set; }

        /// <summary>
        /// 有效厚度(垂深)
        /// </summary>
        [SugarColumn(ColumnName = "YXHD_CS", ColumnDescription = "有效厚度(垂深)", IsNullable = true)]
        public double? YXHD_CS { get; set; }

        /// <summary>
        /// IsIgnore keeps Data out of the table because it stores nothing itself. Writing Data =
        /// 0.12 sets KXD to 0.12.
        /// </summary>
        [SugarColumn(IsIgnore = true)]
        public override double? Data
        {
            get => KXD;
            set => KXD = value;
        }
    }
}
