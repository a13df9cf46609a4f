/*
 * Reuses every CcsjSyhd property and alias unchanged but maps them to the CCSJ_SYHD_original
 * table.
 */
namespace WorkData.Entity
{
    [SugarTable("CCSJ_SYHD_original", "砂岩厚度原表")]
    public class CcsjSyhd_Original : CcsjSyhd
    {
    }
}
