/*
 * Finds where a named layer crosses each listed well. For each well it reads the deviation survey
 * ordered by depth, the layer's depth in that well and the wellhead X/Y. It then interpolates the
 * horizontal offset at that depth. Results go into the caller's lists in parallel, one entry per
 * well that yields a point, and wells missing data are skipped.
 */
using SqlSugar;
using System.Diagnostics;
using System.Linq.Expressions;
using WorkData.Entity;

namespace WorkData
{
    public class LayerWell
    {
        /// <summary>
        /// 获取各井处的层位坐标
        /// </summary>
        /// <param name="wells">井号列表</param>
        /// <param name="layerName">层名</param>
        /// <param name="resultWells">返回的井号列表</param>
        /// <param name="lstX">返回的层X列表</param>
        /// <param name="lstY">返回的层Y列表</param>
        /// <param name="lstZ">返回的层Z列表</param>
        /// <returns></returns>
        public static bool GetWellLayer(List<string> wells, string layerName, List<string> resultWells, List<double> lstX, List<double> lstY, List<double> lstZ)
        {
            try
            {
                foreach (var item in wells)
                {
                    CaculateZ(item, layerName, resultWells, lstX, lstY, lstZ);//计算井位置上的Z
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {

            }
            // Counts every entry in lstX, including any the caller added before this call.
            return lstX.Count > 0;
        }

        private static bool CaculateZ(string wellName, string layerName, List<string> resultWells, List<double> lstX, List<double> lstY, List<double> lstZ)
        {
            Trace.WriteLine("Well: " + wellName);
            var dvs = DBHelp.NewDb.Queryable<WellDeflection>().OrderBy(it => it.JS).Select(it => new { it.JH, it.JS, it.BZB, it.DZB }).Where(it => it.JH == wellName).ToList();
            // COLLATE NOCASE makes the layer name match without regard to letter case.
            var marker = DBHelp.NewDb.Queryable<InterpretDrillWellLayered>().Select(it => new { it.SD }).Where("JH=@jh and CW=@cw COLLATE NOCASE", new { jh = wellName, cw = layerName }).First();
            if (marker == null || marker.SD == null || dvs == null || dvs.Count == 0)
            {
                return false;
            }
            var welllocation = DBHelp.NewDb.Queryable<WellBase>().Select(it => new { it.JH, it.X, it.Y }).First(it => it.JH == wellName && it.X != null && it.Y != null);
            if (welllocation == null)
            {
                return false;
            }
            var jingshen = marker.SD.Value;
            // Starts at 1 so each station has a shallower neighbour to interpolate from. If the
            // layer lies below the last station, nothing is added for this well.
            for (int i = 1; i < dvs.Count; i++)
            {
                var dv = dvs[i];
                if (dv.JS >= jingshen)
                {
                    // Example: a layer at 1050 between stations at 1000 and 1100 gives a rate of
                    // 0.5, so the offset lies halfway between the two stations' offsets.
                    var rate = ((jingshen - dvs[i - 1].JS.Value) / (dv.JS.Value - dvs[i - 1].JS.Value));
                    var px = rate * (dv.DZB.Value - dvs[i - 1].DZB.Value) + dvs[i - 1].DZB.Value;
                    var py = rate * (dv.BZB.Value - dvs[i - 1].BZB.Value) + dvs[i - 1].BZB.Value;
                    // DZB offsets are added to the wellhead X, and BZB offsets to Y.
                    lstX.Add(welllocation.X.Value + px);
                    lstY.Add(welllocation.Y.Value + py);
                    // Z is stored as a negative elevation, so a layer depth of 1050 becomes -1050.
                    if (jingshen > 0)
                    {
                        jingshen = -jingshen;
                    }
                    lstZ.Add(jingshen);
                    resultWells.Add(welllocation.JH);
                    break;
                }
            }
            return true;
        }
    }
}
