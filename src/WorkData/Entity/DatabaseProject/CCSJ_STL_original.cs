/*
 * Reuses every CcsjStl property unchanged but maps them to the CCSJ_STL_original table.
 */
namespace WorkData.Entity
{
    [SugarTable("CCSJ_STL_original", "渗透率原表")]
    public class CcsjStl_Original : CcsjStl
    {
    }
}
