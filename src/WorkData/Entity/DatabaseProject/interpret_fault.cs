using WorkData.EntityBase;

namespace WorkData.Entity
{
    /// <summary>
    /// 断层多边形
    /// </summary>
    [SugarTable("interpret_fault", "断层多边形")]
    public class InterpretFault : InterpretTable
    { }
}
