/*
 * Maps interpret_vaild_thickness, described as effective prediction, with only InterpretTableXYZ's
 * columns.
 */
using SqlSugar;
using WorkData.EntityBase;

namespace WorkData.Entity
{
    [SugarTable("interpret_vaild_thickness", "有效预测")]
    public class InterpretVaildThickness : InterpretTableXYZ
    {

    }
}
