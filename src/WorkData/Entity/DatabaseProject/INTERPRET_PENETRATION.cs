/*
 * Maps the INTERPRET_PENETRATION table using the columns of InterpretTableXYZ unchanged.
 */
using WorkData.EntityBase;

namespace WorkData.Entity
{
    [SugarTable("INTERPRET_PENETRATION", "渗透率预测")]
    public class InterpretPenetration : InterpretTableXYZ
    {
    }
}
