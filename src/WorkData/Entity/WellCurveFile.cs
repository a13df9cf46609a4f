/*
 * Maps well_curve_file rows, linking a well's JH to a Columns string and a FilePath.
 */
using SqlSugar;

namespace WorkData.Entity
{
    [SugarTable("well_curve_file", "测井曲线文件")]
    public class WellCurveFile
    {
        /// <summary>
        /// 井号
        /// </summary>
        public string JH { get; set; }
        public string Columns { get; set; }
        public string FilePath { get; set; }
    }
}
