using Microsoft.Data.Sqlite;
using WorkData;

// The library keeps its database and project path in statics: the tests run one after another.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace WorkData.Tests
{
    /// <summary>
    /// Opens a new project folder as the host does, and reads its database directly.
    /// </summary>
    internal static class Project
    {
        public static string Open(bool initDatabase = true)
        {
            // A new GUID folder for each call gives every test an empty database file.
            string path = Path.Combine(Path.GetTempPath(), "WorkDataTests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(path);
            Config.ProjectPath = path;
            // ResetDB comes after ProjectPath is set, so Db is rebuilt on the new file.
            DBHelp.ResetDB();
            if (initDatabase)
            {
                EntityHelp.InitDatabase();
            }
            return path;
        }

        public static List<string> Query(string sql)
        {
            // A separate connection reads the file itself, outside DBHelp.Db.
            using var connection = new SqliteConnection(Config.ConnectionString);
            connection.Open();
            using var command = connection.CreateCommand();
            command.CommandText = sql;
            using var reader = command.ExecuteReader();
            var values = new List<string>();
            while (reader.Read())
            {
                values.Add(Convert.ToString(reader.GetValue(0)));
            }
            return values;
        }
    }
}
