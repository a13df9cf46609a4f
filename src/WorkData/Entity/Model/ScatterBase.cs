using SqlSugar;
using WorkData.EntityBase;

namespace WorkData.Entity
{
    /// <summary>
    /// 稀疏数据表
    /// </summary>
    [SugarTable("scatter_base", "散点数据")]
    public class ScatterBase : InterpretTableXYZ
    {

    }
}
