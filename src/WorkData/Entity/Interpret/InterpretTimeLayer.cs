/*
 * Maps the time-horizon table interpret_timelayer, adding nothing to InterpretTableXYZ's columns.
 */
using SqlSugar;
using WorkData.EntityBase;

namespace WorkData.Entity
{
    [SugarTable("interpret_timelayer", "时间层位")]
    public class InterpretTimeLayer : InterpretTableXYZ
    {
    }
}
