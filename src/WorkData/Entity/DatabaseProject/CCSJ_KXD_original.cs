/*
 * Reuses every CcsjKxd property unchanged but maps them to the CCSJ_KXD_original table.
 */
namespace WorkData.Entity
{
    [SugarTable("CCSJ_KXD_original", "孔隙度原表")]
    public class CcsjKxd_Original : CcsjKxd
    {
    }
}
