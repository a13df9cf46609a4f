using SqlSugar;
using WorkData.EntityBase;

namespace WorkData.Entity
{
    /// <summary>
    /// 稀疏数据断层表
    /// </summary>
    [SugarTable("scatter_base_fault", "散点断层")]
    public class ScatterBaseFault : InterpretTable
    {
    }
}
