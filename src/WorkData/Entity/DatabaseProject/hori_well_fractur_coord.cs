using WorkData.Entity;

namespace WorkData.Entity
{
    /// <summary>
    /// 压裂段坐标
    /// </summary>
    [SugarTable("hori_well_fractur_coord", "压裂段坐标")]
    public class HoriWellFracturCoord : IIdentifierEntity
    {
        /// <summary>
        /// ID
        /// </summary>
        [SugarColumn(ColumnName = "ID", ColumnDescription = "ID", IsNullable = false, IsPrimaryKey = true)]
        public int ID { get; set; }
        
        /// <summary>
        /// 井号
        /// </summary>
        public string JH { get; set; }
        
        /// <summary>
        /// XHID
        /// </summary>
        public string XHID { get; set; }
        
        /// <summary>
        /// X坐标
        /// </summary>
        public double X { get; set; }
        
        /// <summary>
        /// Y坐标
        /// </summary>
        public double Y { get; set; }
        
        /// <summary>
        /// Z坐标
        /// </summary>
        public double Z { get; set; }
        
        /// <summary>
        /// 测深
        /// </summary>
        public double SD { get; set; }
        
        /// <summary>
        /// 类型
        /// </summary>
        public string SD_TYPE { get; set; }
    }
}
