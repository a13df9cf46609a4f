/*
 * Maps the interpret_attribute table: InterpretTable's columns plus one nullable Attribute string
 * column.
 */
using WorkData.EntityBase;

namespace WorkData.Entity
{
    [SugarTable("interpret_attribute", "地震属性")]
    public class InterpretAttribute : InterpretTable
    {
        /// <summary>
        /// 属性数据
        /// </summary>
        [SugarColumn(IsNullable = true)]
        public string? Attribute { get; set; }
    }
}
