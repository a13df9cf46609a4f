/*
 * Maps the INTERPRET_POROSITY table using the columns of InterpretTableXYZ unchanged.
 */
using WorkData.EntityBase;

namespace WorkData.Entity
{
    [SugarTable("INTERPRET_POROSITY", "孔隙度预测")]
    public class InterpretPorosity : InterpretTableXYZ
    {
    }
}
