using WorkData.EntityBase;

namespace WorkData.Entity
{
    /// <summary>
    /// 压裂段参数
    /// </summary>
    [SugarTable("hori_well_fractur_parameter", "压裂段参数")]
    public class HoriWellFracturParameter : CustomTable
    {
        /// <summary>
        /// 井号
        /// </summary>
        [SugarColumn(IsNullable = true)]
        public string? JH { get; set; }
        
        /// <summary>
        /// XHID
        /// </summary>
        [SugarColumn(IsNullable = true)]
        public string? XHID { get; set; }
        
        /// <summary>
        /// SYWZ1
        /// </summary>
        public double? SYWZ1 { get; set; }
        
        /// <summary>
        /// SYWZ2
        /// </summary>
        public double? SYWZ2 { get; set; }
        
        /// <summary>
        /// 列值
        /// </summary>
        public string? ColumnValue { get; set; }
    }
}
