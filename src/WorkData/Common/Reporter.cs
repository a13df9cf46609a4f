/*
 * Appends timestamped lines to a log file, gated by a NeedReport flag kept as XML in a config
 * file. The flag is loaded lazily into a shared static config on first access. If the file can't
 * be opened, a default config with reporting on is created and saved. Setting the flag updates the
 * cached config and rewrites the file.
 */
using System.IO;
using System.Text;
using System.Xml.Serialization;

namespace WorkData
{
    /// <summary>
    /// 报告
    /// </summary>
    public class Reporter
    {
        private static string logFile = AppDomain.CurrentDomain.BaseDirectory + "\\log.log";
        /// <summary>
        /// 日志文件
        /// </summary>
        public static string LogFile { get => logFile; set => logFile = value; }
        /// <summary>
        /// A relative path, so it resolves against the process's current directory, not the base
        /// directory used for the log file.
        /// </summary>
        private static string configFile = "LogConfig.xml";
        private static ReporterConfig config = null;
        public static bool NeedReport
        {
            get
            {
                // The file is read only once; later changes on disk are not seen while the config
                // stays cached.
                if (config == null)
                {
                    config = ReadConfig();
                    if (config == null)
                    {
                        config = new ReporterConfig();
                        WriteConfig(config);
                    }
                }
                return config.NeedReport;
            }
            set
            {
                if (config == null)
                {
                    config = ReadConfig() ?? new ReporterConfig();
                }
                config.NeedReport = value;
                WriteConfig(config);
            }
        }
        /// <summary>
        /// 读取日志配置文件
        /// </summary>
        /// <returns></returns>
        private static ReporterConfig ReadConfig()
        {
            ReporterConfig config = null;
            try
            {
                // Failing to open the file returns null, which makes the getter create and save a
                // default. A file that opens but won't deserialize gives a default config without
                // rewriting the file.
                using (StreamReader sr = new StreamReader(configFile, Encoding.Default))
                {
                    try
                    {
                        XmlSerializer serializer = new XmlSerializer(typeof(ReporterConfig));
                        config = serializer.Deserialize(sr) as ReporterConfig;
                    }
                    catch (Exception ex)
                    {
                        config = new ReporterConfig();
                    }
                }
            }
            catch
            {
                return null;

            }
            return config;
        }
        /// <summary>
        /// 更新日志配置文件
        /// </summary>
        /// <param name="config"></param>
        private static void WriteConfig(ReporterConfig config)
        {
            // Write failures are ignored, so a new setting still applies in memory for the rest of
            // the run.
            try
            {
                using (StreamWriter sw = new StreamWriter(configFile, false, Encoding.Default))
                {
                    XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
                    // An empty prefix mapped to an empty namespace stops the serializer from
                    // adding xsi and xsd declarations to the root element.
                    ns.Add("", "");//取消xmlns
                    XmlSerializer serializer = new XmlSerializer(typeof(ReporterConfig));
                    serializer.Serialize(sw, config, ns);
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// 输出消息
        /// </summary>
        /// <param name="msg"></param>
        public static void WriteMsg(string msg)
        {
            // Reading NeedReport here can trigger the first config load.
            if (!NeedReport)
                return;
            try
            {
                // Each entry starts with a CRLF, so the file opens with a blank line and entries
                // never need a trailing newline.
                File.AppendAllText(LogFile, $"\r\n{DateTime.Now}\t{msg}", Encoding.Default);//写入
            }
            catch (Exception ex)
            {
                System.Diagnostics.Trace.WriteLine(ex.Message);
            }
        }
    }
    /// <summary>
    /// 报告器配置
    /// </summary>
    public class ReporterConfig
    {
        /// <summary>
        /// 是否需要报告
        /// </summary>
        public bool NeedReport { get; set; } = true;
        /// <summary>
        /// 构造
        /// </summary>
        public ReporterConfig()
        {

        }
        /// <summary>
        /// 构造
        /// </summary>
        /// <param name="needReport"></param>
        public ReporterConfig(bool needReport)
        {
            NeedReport = needReport;
        }
    }
}
