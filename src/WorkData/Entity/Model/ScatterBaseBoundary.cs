using SqlSugar;
using WorkData.EntityBase;

namespace WorkData.Entity
{
    /// <summary>
    /// 稀疏数据边界表
    /// </summary>
    [SugarTable("scatter_base_boundary", "散点边界")]
    public class ScatterBaseBoundary : InterpretTable
    {
    }
}
