/*
 * Maps well_perforation rows, each a perforated interval of a well from DS (top) to DS2 (bottom)
 * with its layer and perforation text. ID is a primary key set by the caller, since it has no
 * IsIdentity.
 */
using SqlSugar;

namespace WorkData.Entity
{
    [SugarTable("well_perforation", "射孔")]
    public class WellPerforation : IUniqueEntity, IOrderEntity, IIdentifierEntity
    {
        [SugarColumn(ColumnName = "ID", ColumnDescription = "ID", IsNullable = true, IsPrimaryKey = true)]
        public int ID { get; set; }//ID

        [SugarColumn(ColumnName = "XHID", ColumnDescription = "XHID", IsNullable = true)]
        public int XHID { get; set; }//XHID;

        [SugarColumn(ColumnName = "JH", ColumnDescription = "井号", IsNullable = true)]
        [ForeignKey("well_base", "JH")]
        public string JH { get; set; }//JH;

        [SugarColumn(ColumnName = "DS", ColumnDescription = "顶深", IsNullable = true)]
        public double? DS { get; set; }//DS;

        [SugarColumn(ColumnName = "DS2", ColumnDescription = "底深", IsNullable = true)]
        public double? DS2 { get; set; }//DS2;

        [SugarColumn(ColumnName = "CW", ColumnDescription = "层位", IsNullable = true)]
        public string CW { get; set; }//CW;

        [SugarColumn(ColumnName = "SK", ColumnDescription = "射孔", IsNullable = true)]
        public string SK { get; set; }//SK;

        /// <summary>
        /// IsIgnore keeps Unique, X and Y out of the table: Unique returns JH, while X and Y live
        /// only on the object and are not filled when rows are read back.
        /// </summary>
        [SugarColumn(IsIgnore = true)]
        public string Unique => JH;

        [SugarColumn(IsIgnore = true)]
        public double? X { get; set; }
        [SugarColumn(IsIgnore = true)]
        public double? Y { get; set; }
    }
}
