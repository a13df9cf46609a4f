/*
 * Holds process-wide settings: the current project folder, from which the SQLite connection string
 * for that folder's sys.db is derived, plus product and project names, namespace prefixes and
 * file-dialog filter strings. The default project folder comes from the first entry of the
 * WorkConfig list.
 */
namespace WorkData
{
    public class Config
    {
        private static string connectionString = string.Empty;
        private static string projectPath = string.Empty;

        public const string NameSpaceLocal = "BELVOLOR.ConstructionLocal.Editor.";

        public const string NameSpace = "BELVOLOR.Construction.NewLook.Editor.";

        public const string FilterFull = "All file (*.*)|*.*";

        public const string FilterAdjust = "数据文件(*.kev)|*.kev|数据文件(*.dfd)|*.dfd";

        public const string FilterDraw = "图件文件(*.kev)|*.kev|图件文件(*.dfd)|*.dfd";

        public const string FilterBoundary = "边界数据(*.kev)|*.kev|边界数据(*.dfd)|*.dfd";

        public const string FilterFault = "断层数据(*.kev)|*.kev|断层数据(*.dfd)|*.dfd";

        public const string FilterWell = "井位数据(*.csv)|*.csv";

        public const string FilterPlot = "数据文件(*.xyz)|*.xyz";

        /// <summary>
        /// 连接字符串
        /// </summary>
        public static string ConnectionString
        {
            get
            {
                // The connection string is rebuilt from projectPath on every read, so a value
                // given to the setter only lasts until the next get. An empty path yields an empty
                // string, which DBHelp.Db treats as no database; e.g. path C:\P gives "Data
                // Source=C:\P\sys.db;Pooling=true;".
                if (projectPath.Length == 0)
                {
                    connectionString = string.Empty;
                }
                else
                {
                    connectionString = new ConnStringData() { FilePath = projectPath + "\\sys.db" }.Sqlite;
                }
                return connectionString;
            }
            set
            { connectionString = value; }
        }

        /// <summary>
        /// 项目路径
        /// </summary>
        public static string ProjectPath
        {
            get
            { return projectPath; }
            set
            {
                projectPath = value;
            }
        }

        public static string ProjectProductName { get; set; } = default!;

        public static string ProjectName { get; set; } = default!;

        public static string GetDefaultProjectPath()
        {
            string strPath = string.Empty;
            // Reading WorkConfig.Data here runs WorkConfig's static load on first use. An empty
            // list gives "", and a trailing backslash is trimmed, so C:\P\ becomes C:\P.
            if (WorkConfig.Data.WorkList.Count > 0)
            {
                strPath = WorkConfig.Data.WorkList[0].WorkPath;
            }
            return strPath.TrimEnd('\\');
        }
    }
}
