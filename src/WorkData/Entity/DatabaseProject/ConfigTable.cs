/*
 * Maps the ConfigTable table, keeping two enum-typed properties beside the integer columns the
 * database stores. The int ConfigClass and ConfigType columns are views over those enum
 * properties. Loading a row sets the enums, and saving reads them back as ints.
 */
using System.Xml.Serialization;
using WorkData.EntityBase;

namespace WorkData.Entity
{
    [SugarTable("ConfigTable", "配置信息表")]
    public class ConfigTable : IIdentifierEntity
    {
        /// <summary>
        /// Unmapped: configType and configClass hold the actual state, and the int properties below
        /// only cast to and from them.
        /// </summary>
        [SugarColumn(IsIgnore = true)]
        public ConfigType configType { get; set; }
        [SugarColumn(IsIgnore = true)]
        public ConfigClass configClass { get; set; }

        [SugarColumn(ColumnName = "ID", ColumnDescription = "ID", IsNullable = false)]
        public int ID { get; set; }

        /// <summary>
        /// ConfigID, not ID, is the primary key. ID is still a required column.
        /// </summary>
        [SugarColumn(ColumnName = "ConfigID", ColumnDescription = "ConfigID", IsNullable = false, IsPrimaryKey = true)]
        public int ConfigID { get; set; }

        [SugarColumn(ColumnName = "Title", ColumnDescription = "Title", IsNullable = true)]
        public string? Title { get; set; }

        /// <summary>
        /// The cast checks nothing: storing 99 when ConfigClass defines no member 99 still
        /// round-trips, because the enum field simply holds 99.
        /// </summary>
        [SugarColumn(ColumnName = "ConfigClass", ColumnDescription = "ConfigClass", IsNullable = true)]
        public int ConfigClass { get => (int)configClass; set => configClass = (ConfigClass)value; }

        [SugarColumn(ColumnName = "ConfigType", ColumnDescription = "ConfigType", IsNullable = true)]
        public int ConfigType { get => (int)configType; set => configType = (ConfigType)value; }

        [SugarColumn(ColumnName = "ConfigValue", ColumnDescription = "ConfigValue", IsNullable = true)]
        public string? ConfigValue { get; set; }

        [SugarColumn(ColumnName = "Remark", ColumnDescription = "Remark", IsNullable = true)]
        public string? Remark { get; set; }
    }
}
