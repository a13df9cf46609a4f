/*
 * Reuses every CcsjBhd property unchanged but maps them to the CCSJ_BHD_original table.
 */
namespace WorkData.Entity
{
    [SugarTable("CCSJ_BHD_original", "饱和度原表")]
    public class CcsjBhd_Original : CcsjBhd
    {
    }
}
