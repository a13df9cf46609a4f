/*
 * Builds provider-specific connection strings from shared fields: the server formats use Host,
 * Port, Database, Username and Password, while the file-based formats use only FilePath.
 */
namespace WorkData
{
    public class ConnStringData
    {
        public string Host { get; set; } = default!;

        public string Port { get; set; } = default!;

        public string Database { get; set; } = default!;

        public string Username { get; set; } = default!;

        public string Password { get; set; } = default!;

        public string FilePath { get; set; } = default!;//文件型数据库使用

        public string Oracle => $"user id={Username}; password=\"{Password}\";data source=//{Host}:{Port}/{Database};Pooling=false;Max Pool Size=2";

        public string MySql => $"Data Source={Host};Port={Port};User ID={Username};Password={Password};Database={Database};Charset=utf8;SslMode=none;Max pool size=2";

        public string PostgreSQL => $"Host={Host};Port={Port};Username={Username};Password={Password};Database={Database};Pooling=true;Maximum Pool Size=2";

        public string SqlServer => $"Uid={Username};Pwd={Password};Database={Database};Data Source={Host},{Port};Pooling=true;Max Pool Size=3";
    
        /// <summary>
        /// This is the format Config and DBHelp use; a FilePath of C:\P\sys.db gives "Data
        /// Source=C:\P\sys.db;Pooling=true;".
        /// </summary>
        public string Sqlite => "Data Source=" + FilePath + ";Pooling=true;";

        public string Access => "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + FilePath + ";";
    }
}
