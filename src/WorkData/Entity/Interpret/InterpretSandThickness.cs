/*
 * Maps the sandstone prediction table; every column is inherited from InterpretTableXYZ.
 */
using SqlSugar;
using WorkData.EntityBase;

namespace WorkData.Entity
{
    [SugarTable("interpret_sand_thickness", "砂岩预测")]
    public class InterpretSandThickness : InterpretTableXYZ
    {

    }
}
