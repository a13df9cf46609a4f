using WorkData.EntityBase;

namespace WorkData.Entity
{
    /// <summary>
    /// 地震边界
    /// </summary>
    [SugarTable("interpret_boundary", "地震边界")]
    public class InterpretBoundary : InterpretTable
    { }
}
