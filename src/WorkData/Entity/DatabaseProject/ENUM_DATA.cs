/*
 * Maps the ENUM_DATA dictionary table, where each row pairs a DATATYPE string and an integer
 * DATAVALUE with an INDICATE string. Id is the primary key and is not marked as
 * database-generated.
 */
using System.Xml.Serialization;
using WorkData.EntityBase;

namespace WorkData.Entity
{
    [SugarTable("ENUM_DATA", "数据枚举字典")]
    public class EnumData
    {
        /// <summary>
        /// ID
        /// </summary>
        [SugarColumn(ColumnName = "ID", ColumnDescription = "ID", IsPrimaryKey = true)]
        public int Id { get; set; }

        [SugarColumn(ColumnName = "DATATYPE", ColumnDescription = "DATATYPE")]
        public string Datatype { get; set; }

        [SugarColumn(ColumnName = "DATAVALUE", ColumnDescription = "DATAVALUE")]
        public int Datavalue { get; set; }

        [SugarColumn(ColumnName = "INDICATE", ColumnDescription = "INDICATE")]
        public string Indicate { get; set; }
    }
}
