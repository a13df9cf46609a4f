/*
 * Maps rows of the CCSJ_YXHD table, with every column a nullable double. DJSD1 and YXCS_T override
 * the base-class members as mapped columns, while DJSD2, YXHD, YXCS_B and YXCS_HD exist only here.
 * Nothing in the class derives one column from another, so each value is saved exactly as set.
 */
using System.Xml.Serialization;
using WorkData.EntityBase;

namespace WorkData.Entity
{
    [SugarTable("CCSJ_YXHD", "有效厚度")]
    public class CcsjYxhd : ReservoirDataBase
    {
        /// <summary>
        /// 有效测深顶
        /// </summary>
        [SugarColumn(ColumnName = "DJSD1", ColumnDescription = "有效测深顶", IsNullable = true)]
        public override double? DJSD1 { get; set; }

        /// <summary>
        /// 有效测深底
        /// </summary>
        [SugarColumn(ColumnName = "DJSD2", ColumnDescription = "有效测深底", IsNullable = true)]
        public double? DJSD2 { get; set; }

        /// <summary>
        /// 有效测深厚度
        /// </summary>
        [SugarColumn(ColumnName = "YXHD", ColumnDescription = "有效测深厚度", IsNullable = true)]
        public double? YXHD { get; set; }

        /// <summary>
        /// 有效垂深顶
        /// </summary>
        [SugarColumn(ColumnName = "YXCS_T", ColumnDescription = "有效垂深顶", IsNullable = true)]
        public override double? YXCS_T { get; set; }

        /// <summary>
        /// 有效垂深底
        /// </summary>
        [SugarColumn(ColumnName = "YXCS_B", ColumnDescription = "有效垂深底", IsNullable = true)]
        public double? YXCS_B { get; set; }

        /// <summary>
        /// 有效垂深厚度
        /// </summary>
        [SugarColumn(ColumnName = "YXCS_HD", ColumnDescription = "有效垂深厚度", IsNullable = true)]
        public double? YXCS_HD { get; set; }


        /// <summary>
        /// Data is unmapped and forwards to YXHD, so code reading the generic value of a CcsjYxhd
        /// row gets the YXHD column.
        /// </summary>
        [SugarColumn(IsIgnore = true)]
        public override double? Data
        {
            get=> YXHD;
            set=> YXHD = value;
        }
    }
}
