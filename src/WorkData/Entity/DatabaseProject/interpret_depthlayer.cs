using WorkData.EntityBase;

namespace WorkData.Entity
{
    /// <summary>
    /// 深度层位
    /// </summary>
    [SugarTable("interpret_depthlayer", "深度层位")]
    public class InterpretDepthLayer : InterpretTableXYZ
    { }

    /// <summary>
    /// 深度层位厚度
    /// </summary>
    public class InterpretDepthLayerThick
    {
    }
}
