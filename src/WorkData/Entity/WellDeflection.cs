/*
 * Maps the well_deflection table, which holds well deviation data, through SqlSugar attributes. ID
 * is the primary key but is not marked IsIdentity, so its value comes from the object rather than
 * from the database. Every measured or computed quantity is a nullable double, so a missing
 * reading stays null instead of becoming 0. JH ties each row to a well, and the ignored Unique
 * property exposes that same well number without adding a column.
 */
using SqlSugar;
using WorkData.EntityBase;

namespace WorkData.Entity
{
    [SugarTable("well_deflection", "井斜")]
    public class WellDeflection : IUniqueEntity, IOrderEntity, IIdentifierEntity
    {
        /// <summary>
        /// Primary key without IsIdentity: SqlSugar writes whatever value the object carries, and
        /// an unset int is written as 0.
        /// </summary>
        [SugarColumn(ColumnName = "ID", ColumnDescription = "ID", IsNullable = true, IsPrimaryKey = true)]
        public int ID { get; set; }//ID

        /// <summary>
        /// A plain int although the column allows null, so an unset sequence number reaches the
        /// table as 0.
        /// </summary>
        [SugarColumn(ColumnName = "XHID", ColumnDescription = "序号", IsNullable = true)]
        public int XHID { get; set; }//序号

        /// <summary>
        /// The ForeignKey attribute names table well_base and its JH column; Unique below returns
        /// this same value.
        /// </summary>
        [SugarColumn(ColumnName = "JH", ColumnDescription = "JH", IsNullable = true)]
        [ForeignKey("well_base", "JH")]
        public string JH { get; set; }//JH                                                                                                                                                                                                              

        /// <summary>
        /// Nullable, like every double in this class, so an absent value is stored as null rather
        /// than 0.
        /// </summary>
        [SugarColumn(ColumnName = "X", ColumnDescription = "X", IsNullable = true)]
        public double? X { get; set; }//X

        [SugarColumn(ColumnName = "Y", ColumnDescription = "Y", IsNullable = true)]
        public double? Y { get; set; }//Y

        [SugarColumn(ColumnName = "Z", ColumnDescription = "Z", IsNullable = true)]
        public double? Z { get; set; }//Z

        /// <summary>
        /// Depth, inclination angle and azimuth are only stored here; the class derives none of the
        /// later coordinate columns from them.
        /// </summary>
        [SugarColumn(ColumnName = "JS", ColumnDescription = "井深", IsNullable = true)]
        public double? JS { get; set; }//井深

        [SugarColumn(ColumnName = "JXJ", ColumnDescription = "井斜角", IsNullable = true)]
        public double? JXJ { get; set; }//井斜角

        [SugarColumn(ColumnName = "FWJ", ColumnDescription = "方位角", IsNullable = true)]
        public double? FWJ { get; set; }//方位角

        /// <summary>
        /// North, south, east and west coordinates are four separate columns rather than two signed
        /// ones, and the class keeps no relation between opposite pairs.
        /// </summary>
        [SugarColumn(ColumnName = "BZB", ColumnDescription = "北坐标", IsNullable = true)]
        public double? BZB { get; set; }//北坐标

        [SugarColumn(ColumnName = "NZB", ColumnDescription = "南坐标", IsNullable = true)]
        public double? NZB { get; set; }//南坐标

        [SugarColumn(ColumnName = "DZB", ColumnDescription = "东坐标", IsNullable = true)]
        public double? DZB { get; set; }//东坐标

        [SugarColumn(ColumnName = "XZB", ColumnDescription = "西坐标", IsNullable = true)]
        public double? XZB { get; set; }//西坐标

        /// <summary>
        /// Vertical depth is stored apart from JS; the class does not compute it.
        /// </summary>
        [SugarColumn(ColumnName = "CS", ColumnDescription = "垂深", IsNullable = true)]
        public double? CS { get; set; }//垂深

        /// <summary>
        /// From here through SP each column description repeats its code name, and each maps
        /// one-to-one to a nullable double column of that name.
        /// </summary>
        [SugarColumn(ColumnName = "SPWY", ColumnDescription = "SPWY", IsNullable = true)]
        public double? SPWY { get; set; }//SPWY

        [SugarColumn(ColumnName = "SPCD", ColumnDescription = "SPCD", IsNullable = true)]
        public double? SPCD { get; set; }//SPCD

        [SugarColumn(ColumnName = "SPZL", ColumnDescription = "SPZL", IsNullable = true)]
        public double? SPZL { get; set; }//SPZL

        [SugarColumn(ColumnName = "PYFW", ColumnDescription = "PYFW", IsNullable = true)]
        public double? PYFW { get; set; }//PYFW

        [SugarColumn(ColumnName = "SPY", ColumnDescription = "SPY", IsNullable = true)]
        public double? SPY { get; set; }//SPY

        [SugarColumn(ColumnName = "JXBHL", ColumnDescription = "JXBHL", IsNullable = true)]
        public double? JXBHL { get; set; }//JXBHL

        [SugarColumn(ColumnName = "FWBHL", ColumnDescription = "FWBHL", IsNullable = true)]
        public double? FWBHL { get; set; }//FWBHL

        [SugarColumn(ColumnName = "JYQL", ColumnDescription = "JYQL", IsNullable = true)]
        public double? JYQL { get; set; }//JYQL

        [SugarColumn(ColumnName = "CZZL", ColumnDescription = "CZZL", IsNullable = true)]
        public double? CZZL { get; set; }//CZZL

        [SugarColumn(ColumnName = "LJCS", ColumnDescription = "LJCS", IsNullable = true)]
        public double? LJCS { get; set; }//LJCS

        [SugarColumn(ColumnName = "BHFW", ColumnDescription = "BHFW", IsNullable = true)]
        public double? BHFW { get; set; }//BHFW

        [SugarColumn(ColumnName = "FWC", ColumnDescription = "FWC", IsNullable = true)]
        public double? FWC { get; set; }//FWC

        [SugarColumn(ColumnName = "BHJU", ColumnDescription = "BHJU", IsNullable = true)]
        public double? BHJU { get; set; }//BHJU

        [SugarColumn(ColumnName = "JSZL", ColumnDescription = "JSZL", IsNullable = true)]
        public double? JSZL { get; set; }//JSZL

        [SugarColumn(ColumnName = "WYZL", ColumnDescription = "WYZL", IsNullable = true)]
        public double? WYZL { get; set; }//WYZL

        [SugarColumn(ColumnName = "BHJ", ColumnDescription = "BHJ", IsNullable = true)]
        public double? BHJ { get; set; }//BHJ

        [SugarColumn(ColumnName = "PJJXJ", ColumnDescription = "PJJXJ", IsNullable = true)]
        public double? PJJXJ { get; set; }//PJJXJ

        [SugarColumn(ColumnName = "PJFWJ", ColumnDescription = "PJFWJ", IsNullable = true)]
        public double? PJFWJ { get; set; }//PJFWJ

        [SugarColumn(ColumnName = "DC", ColumnDescription = "DC", IsNullable = true)]
        public double? DC { get; set; }//DC

        [SugarColumn(ColumnName = "HJN", ColumnDescription = "HJN", IsNullable = true)]
        public double? HJN { get; set; }//HJN

        [SugarColumn(ColumnName = "HJE", ColumnDescription = "HJE", IsNullable = true)]
        public double? HJE { get; set; }//HJE

        [SugarColumn(ColumnName = "HJS", ColumnDescription = "HJS", IsNullable = true)]
        public double? HJS { get; set; }//HJS

        [SugarColumn(ColumnName = "HJW", ColumnDescription = "HJW", IsNullable = true)]
        public double? HJW { get; set; }//HJW

        [SugarColumn(ColumnName = "ST", ColumnDescription = "ST", IsNullable = true)]
        public double? ST { get; set; }//ST

        [SugarColumn(ColumnName = "SP", ColumnDescription = "SP", IsNullable = true)]
        public double? SP { get; set; }//SP

        /// <summary>
        /// ZJRQ, GXRQ and BZ are plain strings, so the mapping imposes no format on them.
        /// </summary>
        [SugarColumn(ColumnName = "ZJRQ", ColumnDescription = "ZJRQ", IsNullable = true)]
        public string ZJRQ { get; set; }//ZJRQ

        [SugarColumn(ColumnName = "GXRQ", ColumnDescription = "GXRQ", IsNullable = true)]
        public string GXRQ { get; set; }//GXRQ

        [SugarColumn(ColumnName = "BZ", ColumnDescription = "BZ", IsNullable = true)]
        public string BZ { get; set; }//BZ

        /// <summary>
        /// IsIgnore keeps Unique out of the table; it is read-only and returns JH, so every row of
        /// one well yields the same value and a row without JH yields null.
        /// </summary>
        [SugarColumn(IsIgnore = true)]
        public string Unique => JH;
    }
}
