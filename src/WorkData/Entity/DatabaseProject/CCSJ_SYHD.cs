/*
 * Maps rows of the CCSJ_SYHD table, with every value a nullable double stored under the SYSD, SYCS
 * and SYHD column names. Unlike its sibling ReservoirDataBase classes, this one keeps DJSD1 and
 * YXCS_T out of the table. The three overrides at the end alias Data, DJSD1 and YXCS_T to SYHD,
 * SYSD_T and SYCS_T.
 */
using System.Xml.Serialization;
using WorkData.EntityBase;

namespace WorkData.Entity
{
    [SugarTable("CCSJ_SYHD", "砂岩厚度")]
    public class CcsjSyhd : ReservoirDataBase
    {
        /// <summary>
        /// 砂岩测深顶
        /// </summary>
        [SugarColumn(ColumnName = "SYSD_T", ColumnDescription = "砂岩测深顶", IsNullable = true)]
        public double? SYSD_T { get; set; }

        /// <summary>
        /// 砂岩测深底
        /// </summary>
        [SugarColumn(ColumnName = "SYSD_B", ColumnDescription = "砂岩测深底", IsNullable = true)]
        public double? SYSD_B { get; set; }

        /// <summary>
        /// 砂岩测深厚度
        /// </summary>
        [SugarColumn(ColumnName = "SYHD", ColumnDescription = "砂岩测深厚度", IsNullable = true)]
        public double? SYHD { get; set; }

        /// <summary>
        /// 砂岩垂深顶
        /// </summary>
        [SugarColumn(ColumnName = "SYCS_T", ColumnDescription = "砂岩垂深顶", IsNullable = true)]
        public double? SYCS_T { get; set; }

        /// <summary>
        /// 砂岩垂深底
        /// </summary>
        [SugarColumn(ColumnName = "SYCS_B", ColumnDescription = "砂岩垂深底", IsNullable = true)]
        public double? SYCS_B { get; set; }

        /// <summary>
        /// 砂岩垂深厚度
        /// </summary>
        [SugarColumn(ColumnName = "SYCS_HD", ColumnDescription = "砂岩垂深厚度", IsNullable = true)]
        public double? SYCS_HD { get; set; }

        /// <summary>
        /// IsIgnore stops this alias from becoming a column, because SYHD itself holds the stored
        /// value.
        /// </summary>
        [SugarColumn(IsIgnore = true)]
        public override double? Data
        {
            get => SYHD;
            set => SYHD = value;
        }
        /// <summary>
        /// Writing DJSD1 changes SYSD_T, and the value is saved in the SYSD_T column, since DJSD1
        /// has no column in this table.
        /// </summary>
        [SugarColumn(IsIgnore = true)]
        public override double? DJSD1
        {
            get => SYSD_T;
            set => SYSD_T = value;
        }
        /// <summary>
        /// YXCS_T likewise reads and writes SYCS_T.
        /// </summary>
        [SugarColumn(IsIgnore = true)]
        public override double? YXCS_T
        {
            get => SYCS_T;
            set => SYCS_T = value;
        }
    }
}
