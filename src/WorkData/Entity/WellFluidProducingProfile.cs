/*
 * Maps well_fluidproducingprofile rows, each row carrying one measurement point of a production
 * profile for a well between a top and a bottom depth. ID is an identity column, so the database
 * assigns it on insert. Apart from ID every column is nullable, so partial measurements can be
 * stored. Property names are lower case and match their column names, but the well number lives in
 * Well rather than the JH used by WellDeflection and WellPerforation.
 */
using SqlSugar;

namespace WorkData.Entity
{
    /// <summary>
    /// 产液剖面
    /// </summary>
    [SugarTable("well_fluidproducingprofile", "产液剖面")]
    public class WellFluidProducingProfile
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
        /// date is a string, so the mapping imposes no date format.
        /// </summary>
        [SugarColumn(ColumnName = "date", ColumnDescription = "日期", IsNullable = true)]
        public string date { get; set; }//日期 null
        [SugarColumn(ColumnName = "layer", ColumnDescription = "层位", IsNullable = true)]
        public string layer { get; set; }//层位 null

        /// <summary>
        /// sequencenumber and measurementdepth place the measurement point within the interval;
        /// both may be null.
        /// </summary>
        [SugarColumn(ColumnName = "sequencenumber", ColumnDescription = "测点序号", IsNullable = true)]
        public int? sequencenumber { get; set; }//测点序号 null

        [SugarColumn(ColumnName = "measurementdepth", ColumnDescription = "测点深度", IsNullable = true)]
        public double? measurementdepth { get; set; }//测点深度 null

        [SugarColumn(ColumnName = "layercount", ColumnDescription = "层数", IsNullable = true)]
        public int? layercount { get; set; }//层数 null

        /// <summary>
        /// Temperature, flowing pressure, flow rate, density, daily liquid, daily gas and water cut
        /// are all nullable doubles with no unit fixed by the mapping.
        /// </summary>
        [SugarColumn(ColumnName = "temperature", ColumnDescription = "温度", IsNullable = true)]
        public double? temperature { get; set; }//温度 null

        [SugarColumn(ColumnName = "flowingpressure", ColumnDescription = "流压", IsNullable = true)]
        public double? flowingpressure { get; set; }//流压 null

        [SugarColumn(ColumnName = "flowrate", ColumnDescription = "流量", IsNullable = true)]
        public double? flowrate { get; set; }//流量 null

        [SugarColumn(ColumnName = "density", ColumnDescription = "密度", IsNullable = true)]
        public double? density { get; set; }//密度 null

        [SugarColumn(ColumnName = "dailyliquid", ColumnDescription = "日产液量", IsNullable = true)]
        public double? dailyliquid { get; set; }//日产液量 null

        [SugarColumn(ColumnName = "dailygas", ColumnDescription = "日产气量", IsNullable = true)]
        public double? dailygas { get; set; }//日产气量 null

        [SugarColumn(ColumnName = "watercut", ColumnDescription = "含水", IsNullable = true)]
        public double? watercut { get; set; }//含水 null

        /// <summary>
        /// Three levels of layer division held as free strings, independent of the single layer
        /// column above.
        /// </summary>
        [SugarColumn(ColumnName = "firstlayer", ColumnDescription = "一级分层", IsNullable = true)]
        public string firstlayer { get; set; }//一级分层 null

        [SugarColumn(ColumnName = "secondlayer", ColumnDescription = "二级分层", IsNullable = true)]
        public string secondlayer { get; set; }//二级分层 null

        [SugarColumn(ColumnName = "thirdlayer", ColumnDescription = "三级分层", IsNullable = true)]
        public string thirdlayer { get; set; }//三级分层 null

    }
}
