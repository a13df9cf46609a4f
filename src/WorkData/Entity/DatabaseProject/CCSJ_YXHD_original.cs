/*
 * Reuses every CcsjYxhd property unchanged but maps them to the CCSJ_YXHD_original table.
 */
namespace WorkData.Entity
{
    [SugarTable("CCSJ_YXHD_original", "有效厚度原表")]
    public class CcsjYxhd_Original : CcsjYxhd
    {
    }
}
