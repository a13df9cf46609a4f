/*
 * Keeps the list of recent projects in an XML file beside the executable. The static constructor
 * loads it into Data on first use, VisitProject adds or stamps entries in memory, and SaveData
 * writes Data back, so changes are lost unless SaveData follows. The file name depends on
 * Config.ProjectProductName, which therefore has to be set before anything first touches
 * WorkConfig.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Xml.Serialization;
using System.Linq;

namespace WorkData
{
    /// <summary>
    /// 项目配置数据
    /// </summary>
    public static class WorkConfig
    {
        public static WorkConfigData Data { get; private set; } = new WorkConfigData();

        static WorkConfig()
        {
            LoadData();
        }

        /// <summary>
        /// When the entry assembly's name matches ProjectProductName the list is LocalList.config;
        /// otherwise it is ProjectList.config. Both files sit in the application base directory.
        /// </summary>
        private static string ConfigPath => Path.Combine(AppDomain.CurrentDomain.BaseDirectory,
            Assembly.GetEntryAssembly().GetName().Name.Equals(Config.ProjectProductName) ? "LocalList.config" : "ProjectList.config");

        public static bool ExistProject(string projFile)
        {
            return File.Exists(projFile);
        }

        public static int GetGQID()
        {
            // Uses the shared Db, which is null until a project path is set.
            return DBHelp.Db.Queryable<WorkData.Entity.WorkArea>().Max<int>("id");
        }

        /// <summary>
        ///  加载工程数据
        /// </summary>
        public static void LoadData()
        {
            try
            {
                using (FileStream fs = File.OpenRead(ConfigPath))
                {
                    XmlSerializer serializer = new XmlSerializer(typeof(WorkConfigData));
                    Data = (WorkConfigData)serializer.Deserialize(fs);
                    // Newest access comes first, which is why Config.GetDefaultProjectPath takes
                    // entry 0. Any failure, such as a missing or malformed file, leaves Data as it
                    // was, initially an empty list.
                    Data.WorkList = Data.WorkList.OrderByDescending(r => r.AccessDate).ToList();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 保存工程数据
        /// </summary>
        public static void SaveData()
        {
            string strPath = AppDomain.CurrentDomain.BaseDirectory;
            if (!Directory.Exists(strPath))
            {
                Directory.CreateDirectory(strPath);
            }

            try
            {
                using (StreamWriter sw = new StreamWriter(ConfigPath))
                {
                    XmlSerializerNamespaces namespaces = new XmlSerializerNamespaces();
                    // Mapping the empty prefix to the empty namespace keeps xsi and xsd namespace
                    // declarations off the root element.
                    namespaces.Add(string.Empty, string.Empty);
                    XmlSerializer serializer = new XmlSerializer(typeof(WorkConfigData));

                    serializer.Serialize(sw, Data, namespaces);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        ///  访问工作空间
        /// </summary>
        /// <param name="projFile"></param>
        public static void VisitProject(string projFile)
        {
            // Matching is exact, case-sensitive string equality on WorkPath. A new entry goes to
            // the front, but a found one only gets a new AccessDate and keeps its place until the
            // next LoadData sorts the list.
            WorkspaceInfo pInfo = Data?.WorkList.FirstOrDefault(p => p.WorkPath == projFile);
            if (pInfo == null)
            {
                pInfo = new WorkspaceInfo();
                pInfo.CreateDate = DateTime.Now;
                pInfo.WorkName = Path.GetFileName(projFile);
                pInfo.WorkPath = projFile;
                Data?.WorkList.Insert(0, pInfo);
            }
            pInfo.AccessDate = DateTime.Now;
        }
    }

    [XmlRoot(ElementName = "WorkConfig")]
    public class WorkConfigData
    {
        private string exeDirectory;

        [XmlElement(ElementName = "执行路径")]
        public string ExeDirectory
        {
            get
            {
                // Always reports the current base directory, so a value read from the file is
                // replaced on the next get and saved files record where the program now runs.
                exeDirectory = AppDomain.CurrentDomain.BaseDirectory;
                return exeDirectory;
            }
            set
            { exeDirectory = value; }
        }

        [XmlElement(ElementName = "最近项目文件夹")]
        public string LastProjDirectory { get; set; } = default!;

        [XmlElement(ElementName = "最近数据文件夹")]
        public string LastDataDirectory { get; set; } = default!;

        /// <summary>
        /// The Chinese element names form the file format, so renaming them stops existing files
        /// from loading. Each project is written as a repeated element with no wrapper.
        /// </summary>
        [XmlElement(ElementName = "项目")]
        public List<WorkspaceInfo> WorkList { get; set; } = new List<WorkspaceInfo>();

        [XmlElement(ElementName = "当前模板")]
        public string DataTemplate { get; set; } = "Default";

        [XmlElement(ElementName = "最近批量导入文件夹")]
        public string LastBatchImportDirectory { get; set; } = string.Empty;
    }

    public class WorkspaceInfo
    {
        public DateTime AccessDate { get; set; }

        public DateTime CreateDate { get; set; }

        public string WorkName { get; set; } = default!;

        public string WorkPath { get; set; } = default!;
    }
}
