using SqlSugar;
using WorkData.EntityBase;

namespace WorkData.Entity
{
    /// <summary>
    /// 饱和度预测
    /// </summary>
    [SugarTable("INTERPRET_SATURATION", "饱和度预测")]
    public class InterpretSaturation : InterpretTableXYZ
    {

    }
}
