/*
 * Maps the time-depth table, adding nothing to the inherited WellFileTable columns.
 */
using SqlSugar;
using WorkData.EntityBase;

namespace WorkData.Entity;

[SugarTable("well_timedepth", "时深关系")]
public class WellTimeDepth : WellFileTable
{
    #region 构造函数

    #endregion
}
