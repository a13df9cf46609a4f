/*
 * Builds absolute file and folder paths for a project's working data. Most helpers append a fixed
 * subfolder to Config.ProjectPath, or to the application base directory for data templates, create
 * that folder if it is missing, and then add the caller's file name and extension.
 * GetEntityFilePath, GetEntityFile and GetEntityFilePathByReservoirData lay out
 * <project>\<step>\<folder>, and many small wrappers add a layer name plus an extension such as
 * .kev, .dfg, .xyz, .ini or .merge. Other helpers read DefaultConfig.xml to pick default symbol
 * and legend files, convert paths between relative and absolute form against the project root, and
 * copy, delete or rename files. A .dfd file is handled together with its .dfg or .cfg companion.
 * Config.ProjectPath is read on every call, so results follow its value at that moment.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Xml.Linq;

namespace WorkData
{
    /// <summary>
    /// All members are static. The Dir* names below mostly begin with a backslash, so they are
    /// joined to the project path by plain string concatenation rather than Path.Combine. For
    /// example, "C:\Work\P" + DirLayout gives "C:\Work\P\Layout".
    /// </summary>
    public static class FileHelp
    {
        #region 处理程序设置参数
        public static int WorkDecodeStatus = 0;
        #endregion

        #region 文件夹定义
        /// <summary>
        ///布局
        /// </summary>
        public static string DirLayout
        {
            // Relative folder for layout data. The leading backslash is needed because it is
            // appended directly to a project path that has no trailing separator.
            get { return "\\Layout"; }
        }
        /// <summary>
        /// 解释层面边界
        /// </summary>
        public static string DirInterpretBoundary
        {
            // Boundary, DepthLayer, Fault and TimeLayer all sit under one shared Interpret folder.
            // Scatter data uses a parallel Scatter folder.
            get { return "\\Interpret\\Boundary"; }
        }
        /// <summary>
        /// 解释层面深度
        /// </summary>
        public static string DirInterpretDepthLayer
        {
            get { return "\\Interpret\\DepthLayer"; }
        }
        /// <summary>
        /// 解释层面断层
        /// </summary>
        public static string DirInterpretFault
        {
            get { return "\\Interpret\\Fault"; }
        }
        /// <summary>
        /// 散点断层
        /// </summary>
        public static string DirScatterFault
        {
            get { return "\\Scatter\\Fault"; }
        }
        /// <summary>
        /// 散点边界
        /// </summary>
        public static string DirScatterBoundary
        {
            get { return "\\Scatter\\Boundary"; }
        }
        /// <summary>
        /// 解释层面时间
        /// </summary>
        public static string DirInterpretTimeLayer
        {
            get { return "\\Interpret\\TimeLayer"; }
        }

        /// <summary>
        /// 单井曲线
        /// </summary>
        public static string DirWellCurve
        {
            get { return "\\Well\\Curve"; }
        }

        /// <summary>
        /// 单井时深关系
        /// </summary>
        public static string DirWellTimeDepth
        {
            get { return "\\Well\\TimeDepth"; }
        }
        /// <summary>
        /// 工区
        /// </summary>
        public static string DirWorkArea
        {
            get { return "\\WorkArea"; }
        }
        /// <summary>
        /// 属性解释
        /// </summary>
        public static string DirIdentify
        {
            get { return "\\Analyze"; }
        }
        /// <summary>
        /// //套损解释成果
        /// </summary>
        public static string DirCasingDamage
        {
            // Unlike its neighbours this name has no leading backslash. GetDirCasingDamagePath
            // joins it with Path.Combine, and Path.Combine treats a second argument that starts
            // with a backslash as rooted and drops the project path.
            get { return "CasingDamage"; }
        }
        /// <summary>
        /// 成果
        /// </summary>
        public static string DirResult
        {
            // Result files go under Map. DirMapFaultAnalyze and GetCutParaFile nest further
            // folders beneath this one.
            get { return "\\Map"; }
        }
        
        /// <summary>
        /// 测井曲线
        /// </summary>
        public static string DirLoggingData
        {
            get { return "\\Logging"; }
        }
        /// <summary>
        /// Workspace3D
        /// </summary>
        public static string Workspace3D
        {
            get { return "\\Workspace3D"; }
        }


        /// <summary>
        /// 井位分布
        /// </summary>
        public static string DirWellDistribute
        {
            get { return "\\WellDistribute"; }
        }

        /// <summary>
        /// 工区井位分布
        /// </summary>
        public static string DirWellDistributeArea
        {
            get { return "\\WellDistributeArea"; }
        }

        /// <summary>
        /// 井位部署
        /// </summary>
        public static string DirWellDeploy
        {
            get { return "\\WellDeploy"; }
        }

        /// <summary>
        /// 钻井资料解释
        /// </summary>
        public static string DirInterpretDrillwelllayered
        {
            get { return "\\interpret_drillwelllayered"; }
        }
        /// <summary>
        /// 缓存
        /// </summary>
        public static string DirTemp
        {
            get { return "\\Temp"; }
        }


        /// <summary>
        /// 层位校正
        /// </summary>
        public static string DirAdjust
        {
            get { return "\\Adjust"; }
        }

        /// <summary>
        /// 地震解释
        /// </summary>
        public static string DirFaultAnalyze
        {
            get { return "\\FaultAnalyze"; }
        }

        /// <summary>
        /// 地震解释
        /// </summary>
        public static string DirMapFaultAnalyze
        {
            // Two levels deep, so it lands under the same Map folder that DirResult names,
            // separate from the top-level FaultAnalyze folder.
            get { return "\\Map\\FaultAnalyze"; }
        }

        /// <summary>
        /// 配置文件夹
        /// </summary>
        public static string DirConfig
        {
            get { return "\\Config"; }
        }

        /// <summary>
        /// 产能
        /// </summary>
        public static string DirCompacity
        {
            get { return "\\Compacity"; }
        }

        /// <summary>
        /// 水平井
        /// </summary>
        public static string DirHorizontalWell
        {
            get { return "\\HorizontalWell"; }
        }

        /// <summary>
        /// 井眼轨迹
        /// </summary>
        public static string DirWellStage
        {
            get { return "\\WellStage"; }
        }

        /// <summary>
        /// 水平井高级图件
        /// </summary>
        public static string DirAdvanceChart
        {
            get { return "\\AdvanceChart"; }
        }

        /// <summary>
        /// 数据模板保存文件夹
        /// </summary>
        public static string DirDataTemplate
        {
            get { return "\\DataTemplate"; }
        }

        /// <summary>
        /// 交会图保留文件夹
        /// </summary>
        public static string DirCrossPlot
        {
            get { return "\\CrossPlot"; }
        }

        /// <summary>
        /// 曲线导航模板
        /// </summary>
        public static string DirNaviTemplate
        {
            // Nested inside the Config folder, so GetConfigFile's folder is the parent of this
            // one.
            get { return "\\Config\\NaviTemplate"; }
        }


        /// <summary>
        /// Creates &lt;project&gt;\Config\NaviTemplate on demand. Path.Combine with the default
        /// empty filename returns the folder itself, so calling it with no argument gives the
        /// folder path.
        /// </summary>
        public static string GetNaviTemplateFile(string filename = "")
        {
            string strDir = Config.ProjectPath + FileHelp.DirNaviTemplate;
            // Directory.CreateDirectory also builds any missing parent folders, so the Config
            // parent need not exist beforehand.
            if (!Directory.Exists(strDir))
            {
                Directory.CreateDirectory(strDir);
            }

            string strPath = Path.Combine(strDir, filename);
            return strPath;

        }
        #endregion

        /// <summary>
        /// 根据数据模板和文件名获得数据模板文件
        /// </summary>
        /// <param name="filename"></param>
        /// <returns></returns>
        public static string GetDataTemplateFile(string filename = "")
        {
            // Uses the template name currently held in WorkConfig.Data.DataTemplate as the
            // subfolder under DataTemplate.
            return GetDataTemplateFile(WorkConfig.Data.DataTemplate, filename);
        }


        /// <summary>
        /// 根据数据模板和文件名获得数据模板文件
        /// </summary>
        /// <param name="filename"></param>
        /// <returns></returns>
        public static string GetDataTemplateFile(string template, string filename = "")
        {
            // Data templates live under the application's base directory, not the project path.
            // The result therefore does not change when Config.ProjectPath changes. Example:
            // template "T" and file "a.xml" give <app>\DataTemplate\T\a.xml, and the T folder is
            // created first.
            string strDir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory + FileHelp.DirDataTemplate, template);
            if (!Directory.Exists(strDir))
            {
                Directory.CreateDirectory(strDir);
            }

            string strPath = Path.Combine(strDir, filename);
            return strPath;
        }

        /// <summary>
        /// 获得交会图参数文件
        /// </summary>
        /// <param name="filename"></param>
        /// <returns></returns>
        public static string GetCrossPlotFile(string filename = "")
        {
            // Cross-plot parameter files are per project, unlike data templates. With an empty
            // filename the created CrossPlot folder itself is returned.
            string strDir = Config.ProjectPath + FileHelp.DirCrossPlot;
            if (!Directory.Exists(strDir))
            {
                Directory.CreateDirectory(strDir);
            }

            string strPath = Path.Combine(strDir, filename);
            return strPath;

        }

        /// <summary>
        /// 获得交会图的数据模板文件夹
        /// </summary>
        /// <returns></returns>
        public static string GetDataTemplateRoot()
        {
            // Path.Combine on a one-element array returns that element, so this is simply the base
            // directory plus "\DataTemplate", created if absent.
            string strDir = Path.Combine(new[] { AppDomain.CurrentDomain.BaseDirectory + FileHelp.DirDataTemplate });
            if (!Directory.Exists(strDir))
            {
                Directory.CreateDirectory(strDir);
            }

            return strDir;
        }

        /// <summary>
        /// 获得配置文件
        /// </summary>
        /// <param name="filename"></param>
        /// <returns></returns>
        public static string GetConfigFile(string filename = "")
        {
            // Creates <project>\Config. Callers pass "Symbol" or "Legend" to get subfolder paths,
            // but those subfolders are not created here. GetNullSymbol and GetNullLegend therefore
            // check that they exist.
            string strDir = Config.ProjectPath + FileHelp.DirConfig;
            if (!Directory.Exists(strDir))
            {
                Directory.CreateDirectory(strDir);
            }

            string strPath = Path.Combine(strDir, filename);
            return strPath;

        }



        /// <summary>
        /// 符号库存放文件夹
        /// </summary>
        /// <returns></returns>
        public static string GetSymbolConfigPath()
        {
            // Returns the path of <project>\Config\Symbol without creating it.
            string file = GetConfigFile("Symbol");
            return file;
        }

        /// <summary>
        /// 获取缺省配置文件
        /// </summary>
        /// <returns></returns>
        public static string GetDefaultSymbolFile()
        {
            // Missing DefaultConfig.xml falls back to the first file found in the Symbol folder,
            // which may be null. Otherwise the Default attribute of the root's Symbol child is
            // read, whatever the root element is called. Example: <Cfg><Symbol
            // Default="std.sym"/></Cfg> resolves to <project>\Config\Symbol\std.sym. An empty or
            // absent attribute also takes the fallback.
            string file = GetConfigFile("DefaultConfig.xml");
            if (!File.Exists(file))
            {
                return GetNullSymbol();
            }
            else
            {
                XDocument xdoc = XDocument.Load(file);
                XElement root = xdoc?.Root;
                // The null-conditional operators turn a missing Symbol element or missing Default
                // attribute into null, which then selects the fallback.
                string xsym = root.Element("Symbol")?.Attribute("Default")?.Value;
                if (string.IsNullOrEmpty(xsym))
                {
                    return GetNullSymbol();
                }
                else
                {
                    string strDir = GetConfigFile("Symbol");
                    // The attribute value is combined as it is, relative to the Symbol folder.
                    // Whether that file exists is not checked.
                    return Path.Combine(strDir, xsym);
                }
            }
        }

        /// <summary>
        /// Same lookup as GetDefaultSymbolFile but for the Legend element and the Legend folder.
        /// Missing config or an empty Default attribute falls back to the first file in the Legend
        /// folder.
        /// </summary>
        public static string GetDefaultLegendFile()
        {
            string file = GetConfigFile("DefaultConfig.xml");
            if (!File.Exists(file))
            {
                return GetNullLegend();
            }
            else
            {
                XDocument xdoc = XDocument.Load(file);
                XElement root = xdoc?.Root;
                string xleg = root.Element("Legend")?.Attribute("Default")?.Value;

                string strDir = GetConfigFile("Legend");

                if (string.IsNullOrEmpty(xleg))
                {
                    return GetNullLegend();
                }
                else return Path.Combine(strDir, xleg.TrimStart('\\'));
            }
        }

        /// <summary>
        /// 获取一个缺省值
        /// </summary>
        /// <returns></returns>
        private static string GetNullLegend()
        {
            // Fallback legend. Returns null if the Legend folder is absent or has no files
            // directly inside it. Otherwise it returns the first entry Directory.GetFiles lists,
            // whose order is whatever the file system reports.
            string strDir = GetConfigFile("Legend");
            if (!Directory.Exists(strDir))
            {
                return null;
            }

            string[] strFile = Directory.GetFiles(strDir);
            if (strFile == null || strFile.Length == 0)
            {
                return null;
            }

            return strFile[0];
        }


        /// <summary>
        /// 获取一个符号
        /// </summary>
        /// <returns></returns>
        private static string GetNullSymbol()
        {
            // Fallback symbol, with the same rules as GetNullLegend but for the Symbol folder:
            // null when the folder is missing or empty, else the first listed file.
            string strDir = GetConfigFile("Symbol");
            if (!Directory.Exists(strDir))
            {
                return null;
            }

            string[] strFile = Directory.GetFiles(strDir);
            if (strFile == null || strFile.Length == 0)
            {
                return null;
            }

            return strFile[0];
        }

        /// <summary>
        /// 作图模板文件列表
        /// </summary>
        /// <returns></returns>
        public static string[] GetTemplateFiles()
        {
            // Lists only files directly in the template folder. On Windows a three-letter pattern
            // such as "*.kev" also matches longer extensions that begin with "kev".
            string strDir = GetTemplatePath();
            if (!System.IO.Directory.Exists(strDir))
                System.IO.Directory.CreateDirectory(strDir);

            string[] strFile = System.IO.Directory.GetFiles(strDir, "*.kev");
            return strFile;
        }

        /// <summary>
        /// 作图模板存放文件夹
        /// </summary>
        /// <returns></returns>
        public static string GetTemplatePath()
        {
            // Unlike most folder helpers this path ends with a trailing backslash. Callers that
            // use Path.Combine still get a single separator.
            string strDir = Config.ProjectPath + "\\template\\";
            if (!System.IO.Directory.Exists(strDir))
                System.IO.Directory.CreateDirectory(strDir);
            return strDir;
        }

       /// <summary>
       /// 绘图模板存放文件夹
       /// </summary>
       /// <returns></returns>
        public static string GetDrawTemplatePath()
        {
            // DrawTemplate is a subfolder of the same template folder that GetTemplatePath
            // returns.
            string strDir = Config.ProjectPath + "\\template\\DrawTemplate";
            if (!System.IO.Directory.Exists(strDir))
                System.IO.Directory.CreateDirectory(strDir);
            return strDir;
        }

        public static string GetCompacityTemplateDir()
        {
            // Compacity templates sit inside Config (<project>\Config\Compacity). This is separate
            // from the top-level Compacity folder used by the chart file helpers below.
            string strDir = Config.ProjectPath + DirConfig + DirCompacity;
            if (!System.IO.Directory.Exists(strDir))
                System.IO.Directory.CreateDirectory(strDir);
            return strDir;
        }

        /// <summary>
        /// 根据文件名获取Result下的相关文件
        /// </summary>
        /// <param name="filename"></param>
        /// <returns></returns>
        public static string GetResultFile(string filename)
        {
            // Result files go directly in <project>\Map, which is created first. filename may
            // include subfolders, but those are not created.
            string strDir = Config.ProjectPath + DirResult;
            if (!System.IO.Directory.Exists(strDir))
                System.IO.Directory.CreateDirectory(strDir);

            return System.IO.Path.Combine(strDir, filename);
        }

        /// <summary>
        /// Same folder as GetResultFile, returned without a file name.
        /// </summary>
        public static string GetResultDir()
        {
            string strDir = Config.ProjectPath + DirResult;
            if (!System.IO.Directory.Exists(strDir))
                System.IO.Directory.CreateDirectory(strDir);

            return strDir;
        }


        public static string GetLoggingDataDir()
        {
            // Returns <project>\Well\Curve, the folder named by DirWellCurve, not the folder named
            // by DirLoggingData.
            string strDir = Config.ProjectPath + DirWellCurve;
            if (!System.IO.Directory.Exists(strDir))
                System.IO.Directory.CreateDirectory(strDir);

            return strDir;
        }

        /// <summary>
        /// GetWorkspace3DDir
        /// </summary>
        /// <returns></returns>
        public static string GetWorkspace3DDir()
        {
            // Creates and returns <project>\Workspace3D.
            string strDir = Config.ProjectPath + Workspace3D;
            if (!System.IO.Directory.Exists(strDir))
                System.IO.Directory.CreateDirectory(strDir);

            return strDir;
        }

        /// <summary>
        /// 获取缓存文件夹
        /// </summary>
        /// <param name="filename"></param>
        /// <returns></returns>
        public static string GetTempFile(string filename)
        {
            // Temporary files share one <project>\Temp folder. Callers that reuse a name overwrite
            // each other's files.
            string strDir = Config.ProjectPath + DirTemp;
            if (!System.IO.Directory.Exists(strDir))
                System.IO.Directory.CreateDirectory(strDir);

            return System.IO.Path.Combine(strDir, filename);
        }

        /// <summary>
        /// 获取项目文件夹
        /// </summary>
        /// <param name="filename"></param>
        /// <returns></returns>
        public static string GetProjectFile(string filename)
        {
            // No folder is created here. Leading backslashes are trimmed so that Path.Combine does
            // not treat the name as rooted. Example: "\Map\a.kev" gives <project>\Map\a.kev. A
            // null filename throws on TrimStart.
            return System.IO.Path.Combine(Config.ProjectPath, filename.TrimStart('\\'));
        }

        public static string GetAnalyzeFile(string filename)
        {
            // Files go in <project>\Analyze, the folder named by DirIdentify.
            string strDir = Config.ProjectPath + DirIdentify;
            if (!System.IO.Directory.Exists(strDir))
                System.IO.Directory.CreateDirectory(strDir);

            return System.IO.Path.Combine(strDir, filename);
        }
        public static string GetDirCasingDamagePath(string areaDir)
        {
            // Builds <project>\CasingDamage, plus an optional area subfolder. A null, empty or
            // whitespace areaDir keeps the base folder. The final folder is created before it is
            // returned.
            string strDir = Path.Combine(Config.ProjectPath, DirCasingDamage);
            if (!string.IsNullOrWhiteSpace(areaDir))
            {
                strDir = Path.Combine(strDir, areaDir);
            }
            if (!Directory.Exists(strDir))
                Directory.CreateDirectory(strDir);
            return strDir;
        }
        public static string GetDirCasingDamageFile(string areaDir, string filename)
        {
            // Example: area "A1" and file "r.kev" give <project>\CasingDamage\A1\r.kev, and the
            // folders are created on the way.
            return Path.Combine(GetDirCasingDamagePath(areaDir), filename);
        }


        /// <summary>
        /// 获取地震解释文件路径
        /// </summary>
        /// <param name="filename"></param>
        /// <returns></returns>
        public static string GetFaultAnalyzeFile(string filename)
        {
            // Top-level FaultAnalyze folder. The helpers below add FaultAmplitude, FaultProcess,
            // FortAnalyze and FaultFeature subfolders under it.
            string strDir = Config.ProjectPath + DirFaultAnalyze;
            if (!System.IO.Directory.Exists(strDir))
                System.IO.Directory.CreateDirectory(strDir);

            return System.IO.Path.Combine(strDir, filename);
        }

        /// <summary>
        /// 获取地震解释成果文件路径
        /// </summary>
        /// <param name="filename"></param>
        /// <returns></returns>
        public static string GetMapFaultAnalyzeFile(string filename)
        {
            // Uses <project>\Map\FaultAnalyze, which is separate from the top-level FaultAnalyze
            // folder used by GetFaultAnalyzeFile.
            string strDir = Config.ProjectPath + DirMapFaultAnalyze;
            if (!System.IO.Directory.Exists(strDir))
                System.IO.Directory.CreateDirectory(strDir);

            return System.IO.Path.Combine(strDir, filename);
        }

        /// <summary>
        /// 获取地震时间剖面文件
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public static string GetFaultAmplitudeFile(string fileName)
        {
            // Builds <project>\FaultAnalyze\FaultAmplitude. GetFaultAmplitudeStratumFile and
            // GetFaultAmplitudeOtherFile also call this to get their parent folder.
            string strDir = Config.ProjectPath + DirFaultAnalyze + "\\FaultAmplitude";
            if (!System.IO.Directory.Exists(strDir))
                System.IO.Directory.CreateDirectory(strDir);

            return System.IO.Path.Combine(strDir, fileName);
        }
        /// <summary>
        /// 获取地震过程剖面文件
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public static string GetFaultProcessFile(string fileName)
        {
            // Builds <project>\FaultAnalyze\FaultProcess. GetFaultProcessStratumFile also calls
            // this to get its parent folder.
            string strDir = Config.ProjectPath + DirFaultAnalyze + "\\FaultProcess";
            if (!System.IO.Directory.Exists(strDir))
                System.IO.Directory.CreateDirectory(strDir);

            return System.IO.Path.Combine(strDir, fileName);
        }
        /// <summary>
        /// 获取裂缝预测
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public static string GetFortAnalyzeFile(string fileName)
        {
            // Builds <project>\FaultAnalyze\FortAnalyze and creates it on demand.
            string strDir = Config.ProjectPath + DirFaultAnalyze + "\\FortAnalyze";
            if (!System.IO.Directory.Exists(strDir))
                System.IO.Directory.CreateDirectory(strDir);

            return System.IO.Path.Combine(strDir, fileName);
        }

        /// <summary>
        /// 获取构造特征描述
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public static string GetFaultFeatureFile(string fileName)
        {
            // Builds <project>\FaultAnalyze\FaultFeature and creates it on demand.
            string strDir = Config.ProjectPath + DirFaultAnalyze + "\\FaultFeature";
            if (!System.IO.Directory.Exists(strDir))
                System.IO.Directory.CreateDirectory(strDir);

            return System.IO.Path.Combine(strDir, fileName);
        }

        /// <summary>
        /// 获取地震时间剖面-地层文件
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public static string GetFaultAmplitudeStratumFile(string fileName)
        {
            // GetFaultAmplitudeFile("Stratum") creates FaultAmplitude and returns the path
            // ...\FaultAmplitude\Stratum. That path is then created here as a folder and used as
            // the parent of fileName.
            string strDir = GetFaultAmplitudeFile("Stratum");
            if (!System.IO.Directory.Exists(strDir))
                System.IO.Directory.CreateDirectory(strDir);

            return System.IO.Path.Combine(strDir, fileName);
        }

        /// <summary>
        /// 获取地震过程剖面-地层文件
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public static string GetFaultProcessStratumFile(string fileName)
        {
            // Same two-step pattern as the Stratum amplitude helper, giving
            // <project>\FaultAnalyze\FaultProcess\Stratum\<fileName>.
            string strDir = GetFaultProcessFile("Stratum");
            if (!System.IO.Directory.Exists(strDir))
                System.IO.Directory.CreateDirectory(strDir);

            return System.IO.Path.Combine(strDir, fileName);
        }

        public static string GetFaultAmplitudeOtherFile(string fileName)
        {
            // Gives <project>\FaultAnalyze\FaultAmplitude\Other\<fileName>, with both folder
            // levels created first.
            string strDir = GetFaultAmplitudeFile("Other");
            if (!System.IO.Directory.Exists(strDir))
                System.IO.Directory.CreateDirectory(strDir);

            return System.IO.Path.Combine(strDir, fileName);
        }

        /// <summary>
        /// 获取Middle下的文件
        /// </summary>
        /// <param name="filename"></param>
        /// <returns></returns>
        public static string GetMiddleFile(string filename)
        {
            // Creates <project>\middle. The return joins the same three parts again, so it points
            // into the folder just created.
            string strDir = Path.Combine(Config.ProjectPath, "middle");
            if (!Directory.Exists(strDir))
                Directory.CreateDirectory(strDir);


            return Path.Combine(Config.ProjectPath, "middle", filename);
        }

        /// <summary>
        /// 获取备份文件名
        /// </summary>
        /// <param name="sourceFile"></param>
        /// <returns></returns>
        public static string GetBackupFileName(string sourceFile)
        {
            // Inserts "_bak" before the extension in the same folder. Example: "C:\W\a.dfd" gives
            // "C:\W\a_bak.dfd", and "C:\W\a" gives "C:\W\a_bak". A null or empty input returns
            // null. Path-parsing exceptions are written to Trace and also yield null.
            try
            {
                if (string.IsNullOrEmpty(sourceFile))
                {
                    return null;
                }

                string strExt = Path.GetExtension(sourceFile);
                string destFile = Path.GetDirectoryName(sourceFile) + @"\" + Path.GetFileNameWithoutExtension(sourceFile) +
                                  "_bak" +
                                  strExt;
                return destFile;
            }
            catch (Exception ex)
            {
                System.Diagnostics.Trace.WriteLine(ex.Message);
                return null;
            }
        }


        /// <summary>
        /// 删除文件
        /// </summary>
        /// <param name="fullFileName"></param>
        /// <returns></returns>
        public static bool DeleteFile(string fullFileName)
        {
            // Returns true if the file, its "_bak" copy, or both were deleted, and false if
            // neither existed. Exceptions from File.Delete, such as a locked file, are not caught.
            bool bResult = false;
            if (File.Exists(fullFileName))
            {
                File.Delete(fullFileName);
                bResult = true;
            }
            // The backup is looked up even when the main file is absent, so a leftover "_bak" file
            // is still removed.
            string bakFile = GetBackupFileName(fullFileName);
            if (!string.IsNullOrEmpty(bakFile))
            {
                if (File.Exists(bakFile))
                {
                    File.Delete(bakFile);
                    bResult = true;
                }
            }
            return bResult;
        }

        public static string GetBorderFile(string layerName)
        {
            // Boundary drawings live in <project>\middle\<table of
            // InterpretBoundary>\<layerName>.kev. The table name comes from DBHelp.GetTableName.
            return GetEntityFilePath(typeof(WorkData.Entity.InterpretBoundary), "middle", layerName + ".kev");
        }

        /// <summary>
        /// 获取某个分析步中
        /// </summary>
        /// <param name="t"></param>
        /// <param name="step"></param>
        /// <param name="filename"></param>
        /// <returns></returns>
        public static string GetEntityFilePath(Type t, string step, string filename)
        {
            // With a type, the folder is <project>\<step>\<table name from
            // DBHelp.GetTableName(t)>. With a null type it is just <project>\<step>. The folder is
            // created, and the filename is appended with a backslash. Example: step "middle",
            // table "X" and file "L.kev" give <project>\middle\X\L.kev. Most of the typed layer
            // helpers below go through this method.
            string tableName = string.Empty;
            string strDir = string.Empty;
            if (t != null)
            {
                tableName = DBHelp.GetTableName(t);
                strDir = string.Format("{0}\\{1}\\{2}",
                          Config.ProjectPath,
                          step,
                          tableName);
            }
            else
            {
                strDir = Config.ProjectPath + "\\" + step;
            }

            if (!Directory.Exists(strDir))
            {
                Directory.CreateDirectory(strDir);
            }

            return strDir + '\\' + filename;
        }

        /// <summary>
        /// A null type returns an empty string rather than a path. This uses the same
        /// middle\&lt;table&gt; layout as GetEntityFilePath, but creates no folder.
        /// </summary>
        public static string GetDataTypeFilePath(Type t, string fileName)
        {
            if (t == null)
            {
                return string.Empty;
            }

            string tableName = DBHelp.GetTableName(t);
            string strDir = Config.ProjectPath + "\\middle\\" + tableName;
            return Path.Combine(strDir, fileName);
        }



        /// <summary>
        /// Generic form of GetEntityFilePath that takes the entity type as T.
        /// </summary>
        public static string GetEntityFilePath<T>(string step, string filename)
        {
            return GetEntityFilePath(typeof(T), step, filename);
        }

        /// <summary>
        /// Reservoir-data layout:
        /// &lt;project&gt;\&lt;step&gt;\reservoirdata\&lt;filefolder&gt;\&lt;filename&gt;&lt;ext&gt;.
        /// The folder is created and the extension is appended without adding a dot.
        /// </summary>
        private static string GetFilePathByReservoirData(string step, string filefolder, string filename, string ext)
        {
            string strDir = string.Format("{0}\\{1}\\reservoirdata\\{2}",
                          Config.ProjectPath,
                          step,
                          filefolder);

            if (!Directory.Exists(strDir))
            {
                Directory.CreateDirectory(strDir);
            }

            return strDir + '\\' + filename + ext;
        }

        /// <summary>
        /// Fixes the step to "middle". Example: folder "F", name "L" and ext ".xyz" give
        /// &lt;project&gt;\middle\reservoirdata\F\L.xyz.
        /// </summary>
        public static string GetMiddleFilePathByReservoirData(string filefolder, string filename, string ext)
        {
            return GetFilePathByReservoirData("middle", filefolder, filename, ext);
        }

        /// <summary>
        /// 获取实体文件路径
        /// </summary>
        /// <param name="filefolder"></param>
        /// <param name="step"></param>
        /// <param name="filename"></param>
        /// <returns></returns>
        public static string GetEntityFilePathByReservoirData(string filefolder, string step, string filename)
        {
            // Same reservoirdata layout as the private helper, but the caller supplies the whole
            // file name including extension. Note the argument order is (filefolder, step,
            // filename).
            string strDir = string.Format("{0}\\{1}\\reservoirdata\\{2}",
                          Config.ProjectPath,
                          step,
                          filefolder);

            if (!Directory.Exists(strDir))
            {
                Directory.CreateDirectory(strDir);
            }

            return strDir + '\\' + filename;
        }

        /// <summary>
        /// 获取实体文件路径
        /// </summary>
        /// <param name="filefolder"></param>
        /// <param name="step"></param>
        /// <param name="filename"></param>
        /// <returns></returns>
        public static string GetEntityFile(string filefolder, string step, string filename)
        {
            // Like GetEntityFilePath but with a caller-named folder instead of a table name and no
            // reservoirdata level: <project>\<step>\<filefolder>\<filename>, with the folder
            // created.
            string strDir = string.Format("{0}\\{1}\\{2}",
                          Config.ProjectPath,
                          step,
                          filefolder);

            if (!Directory.Exists(strDir))
            {
                Directory.CreateDirectory(strDir);
            }

            return strDir + '\\' + filename;
        }

        /// <summary>
        /// 获取实体文件路径
        /// </summary>
        /// <param name="t"></param>
        /// <param name="layerName"></param>
        /// <param name="subTypeName"></param>
        /// <returns></returns>
        public static string GetMergeParaFile(Type t, string layerName, string subTypeName = "")
        {
            // When subTypeName is given, GetEntityFilePath returns
            // <project>\middle\<table>\<subTypeName>, and that path is then used as a folder.
            // Example: sub "S" and layer "L" give ...\<table>\S\L.merge. Without it the result is
            // ...\<table>\L.merge.
            if (!string.IsNullOrEmpty(subTypeName))
            {
                string strDir = GetEntityFilePath(t, "middle", subTypeName);
                Directory.CreateDirectory(strDir);
                return strDir + '\\' + layerName + ".merge";
            }
            else return GetEntityFilePath(t, "middle", layerName + ".merge");
        }

        /// <summary>
        /// GetVpsParaFileData
        /// </summary>
        /// <param name="filefolder"></param>
        /// <param name="layerName"></param>
        /// <returns></returns>
        public static string GetVpsParaFileData(string filefolder, string layerName)
        {
            // Goes through the three-argument GetMiddleFile, giving
            // <project>\middle\<filefolder>\<layerName>_vps.xyz.
            return GetMiddleFile(filefolder, layerName + "_vps", ".xyz");
        }

        /// <summary>
        /// 获取合并的ini文件
        /// </summary>
        /// <param name="filefolder"></param>
        /// <param name="layerName"></param>
        /// <returns></returns>
        public static string GetMergeParaFileByReservoirData(string filefolder, string layerName)
        {
            // Gives <project>\middle\reservoirdata\<filefolder>\<layerName>.merge.
            return GetEntityFilePathByReservoirData(filefolder, "middle", layerName + ".merge");

        }

        /// <summary>
        /// 获取合并的ini文件
        /// </summary>
        /// <param name="filefolder"></param>
        /// <param name="layerName"></param>
        /// <returns></returns>
        public static string GetMergeParaFile(string filefolder, string layerName)
        {
            // Same .merge name as the reservoir variant but without the reservoirdata level:
            // <project>\middle\<filefolder>\<layerName>.merge.
            return GetEntityFile(filefolder, "middle", layerName + ".merge");

        }

        /// <summary>
        /// 获取middle下指定文件夹中的文件
        /// </summary>
        /// <param name="filefolder"></param>
        /// <param name="fileName"></param>
        /// <param name="ext"></param>
        /// <returns></returns>
        public static string GetMiddleFile(string filefolder, string fileName, string ext)
        {
            // Three-argument overload, distinct from the one-argument GetMiddleFile. Here the
            // folder sits under middle and the extension is appended directly.
            return GetEntityFile(filefolder, "middle", fileName + ext);
        }
       
        /// <summary>
        /// 获取合并模板
        /// </summary>
        /// <returns></returns>
        public static string[] GetMergeTemplateFiles()
        {
            // Returns only the top-level .merge files in the template folder, or an empty array
            // instead of null when the folder is absent.
            string strDir = GetTemplatePath();
            if (System.IO.Directory.Exists(strDir))
                return System.IO.Directory.GetFiles(strDir, "*.merge");
            else
                return new string[0];
        }



        /// <summary>
        /// 获取曲线文件的路径
        /// </summary>
        /// <param name="t"></param>
        /// <param name="layerName"></param>
        /// <returns></returns>
        public static string GetMiddleCurve(Type t, string layerName)
        {
            // Curve files use the "temp" step, not "middle":
            // <project>\temp\<table>\<layerName>_Curve.kev.
            return GetEntityFilePath(t, "temp", layerName + "_Curve.kev");
        }

        public static string GetMiddleCurveByReservoirData(string filefolder, string layerName)
        {
            // Gives <project>\temp\reservoirdata\<filefolder>\<layerName>_Curve.kev.
            return GetEntityFilePathByReservoirData(filefolder, "temp", layerName + "_Curve.kev");
        }

        /// <summary>
        /// 获取中间图件文件
        /// </summary>
        /// <param name="t"></param>
        /// <param name="layerName"></param>
        /// <param name="beforeAdjust"></param>
        /// <returns></returns>
        public static string GetMiddleDraw(Type t, string layerName, bool beforeAdjust = true)
        {
            // beforeAdjust chooses the name. Layer "L" gives L.kev when true and L_adjust.kev when
            // false, both in middle\<table>.
            return GetEntityFilePath(t, "middle", layerName + (beforeAdjust ? string.Empty : "_adjust") + ".kev");
        }

        public static string GetAdjustFile(Type t, string layerName, bool beforeAdjust = true)
        {
            // The suffix is always added after the optional "_adjust". Layer "L" gives
            // L_adjust.csv when beforeAdjust is true and L_adjust_adjust.csv when it is false.
            return GetEntityFilePath(t, "middle", layerName + (beforeAdjust ? string.Empty : "_adjust") + "_adjust.csv");
        }

        public static string GetAdjustFileExclude(Type t, string layerName)
        {
            // Fixed name <layerName>_adjust_exclude.csv in middle\<table>, with no before/after
            // choice.
            return GetEntityFilePath(t, "middle", layerName + "_adjust_exclude.csv");
        }

        public static string GetMiddleXyz(Type t, string layerName)
        {
            // Gives <project>\middle\<table>\<layerName>.xyz. GetTuneFile below builds the
            // identical path.
            return GetEntityFilePath(t, "middle", layerName + ".xyz");
        }


       
        public static string GetMiddleDrawByReservoirData(string filefolder, string layerName)
        {
            // Gives <project>\middle\reservoirdata\<filefolder>\<layerName>.kev.
            return GetEntityFilePathByReservoirData(filefolder, "middle", layerName + ".kev");
        }

        public static string GetMiddleFault(string layerName)
        {
            // Fault drawings always use the table name of InterpretFault.
            return GetEntityFilePath(typeof(WorkData.Entity.InterpretFault), "middle", layerName + ".kev");
        }

        public static string GetMiddleFaultByReservoirData(string filefolder, string layerName)
        {
            // Faults get their own folder, made by appending "_Fault" to the folder name. Example:
            // "A" gives middle\reservoirdata\A_Fault\<layerName>.kev.
            return GetEntityFilePathByReservoirData(filefolder + "_Fault", "middle", layerName + ".kev");
        }


        public static string GetMiddleGrid(Type t, string layerName)
        {
            // Grid files use the .dfg extension in middle\<table>.
            return GetEntityFilePath(t, "middle", layerName + ".dfg");
        }

        public static string GetMiddleGridByReservoirData(string filefolder, string layerName)
        {
            // Gives <project>\middle\reservoirdata\<filefolder>\<layerName>.dfg.
            return GetEntityFilePathByReservoirData(filefolder, "middle", layerName + ".dfg");
        }

        public static string GetGridFile(string strFile)
        {
            // Swaps the extension for .dfg in the same folder without touching the disk. Example:
            // "C:\W\a.kev" gives "C:\W\a.dfg".
            string strDir = Path.GetDirectoryName(strFile);
            string strFilename = Path.GetFileNameWithoutExtension(strFile);

            string gridFile = Path.Combine(strDir, strFilename + ".dfg");
            return gridFile;
        }


        /// <summary>
        /// The sub-type is prefixed directly to the layer name with no separator or subfolder. Sub
        /// "S" and layer "L" give SL.ini. This differs from GetMergeParaFile, which makes a
        /// subfolder.
        /// </summary>
        public static string getParaFile(Type t, string layerName, string subTypeName = "")
        {
            if (!string.IsNullOrEmpty(subTypeName))
                return GetEntityFilePath(t, "middle", subTypeName + layerName + ".ini");
            else return GetEntityFilePath(t, "middle", layerName + ".ini");
        }

        public static string GetMiddleParaFile(string filefolder, string layerName)
        {
            // Gives <project>\middle\<filefolder>\<layerName>.ini.
            return GetEntityFile(filefolder, "middle", layerName + ".ini");
        }

        #region 相对路径和绝对路径的转换
        /// <summary>
        /// 把包含工成目录的绝对路径转换相对路径
        /// </summary>
        /// <param name="fullPath"></param>
        /// <returns></returns>
        public static string Convert2RelativePath(string fullPath)
        {
            // A null or whitespace input gives an empty string.
            if (string.IsNullOrWhiteSpace(fullPath))
            {
                return string.Empty;
            }

            string relativePath = fullPath;
            // The prefix must be the project path followed by a separator, compared
            // case-insensitively. With project "C:\W\P", "c:\w\p\Map\a.kev" becomes "Map\a.kev".
            // "C:\W\P2\x" is not stripped because the next character is not a separator. Paths
            // outside the project come back unchanged.
            if (fullPath.StartsWith(WorkData.Config.ProjectPath + '\\', StringComparison.CurrentCultureIgnoreCase)
                || fullPath.StartsWith(WorkData.Config.ProjectPath + Path.DirectorySeparatorChar, StringComparison.CurrentCultureIgnoreCase))
            {
                // Length + 1 also removes the separator after the project path, so the result has
                // no leading backslash.
                relativePath = fullPath.Remove(0, WorkData.Config.ProjectPath.Length + 1);
            }

            return relativePath;

        }

        /// <summary>
        /// 把含有工成目录相对路径转换为绝对路径
        /// </summary>
        /// <param name="relativePath"></param>
        /// <returns></returns>
        public static string Convert2AbsolutePath(string relativePath)
        {
            // A null or whitespace input gives an empty string.
            if (string.IsNullOrWhiteSpace(relativePath))
            {
                return string.Empty;
            }

            string fullPath = relativePath;
            // Text that already begins with the project path, ignoring case, is returned as is.
            // Anything else is joined to the project path, so "Map\a.kev" gives
            // "C:\W\P\Map\a.kev". A rooted path from elsewhere is returned unchanged by
            // Path.Combine.
            if (!relativePath.StartsWith(WorkData.Config.ProjectPath, StringComparison.CurrentCultureIgnoreCase))
            {
                fullPath = Path.Combine(WorkData.Config.ProjectPath, relativePath);
            }

            return fullPath;

        }
        #endregion


        public static string GetParaFileByReservoirData(string filefolder, string layerName)
        {
            // Gives <project>\middle\reservoirdata\<filefolder>\<layerName>.ini.
            return GetEntityFilePathByReservoirData(filefolder, "middle", layerName + ".ini");
        }


        public static string GetResultGrid(Type t, string layerName)
        {
            // Final grids use the "result" step instead of "middle":
            // <project>\result\<table>\<layerName>.dfg.
            return GetEntityFilePath(t, "result", layerName + ".dfg");
        }

        /// <summary>
        /// 获取井位分布文件名
        /// </summary>
        /// <param name="layerName"></param>
        /// <returns></returns>
        public static string GetWellDistributeFile(string layerName)
        {
            // Drawings go in <project>\middle\WellDistribute. GetWellDistributeConfigFile uses the
            // same folder for other file names.
            string strDir = Config.ProjectPath + "\\middle" + FileHelp.DirWellDistribute;
            if (!Directory.Exists(strDir))
                Directory.CreateDirectory(strDir);

            return Path.Combine(strDir, layerName + ".kev");
        }

        /// <summary>
        /// 获取某个工区井位文件名
        /// </summary>
        /// <param name="layerName"></param>
        /// <returns></returns>
        public static string GetWellDistributeAreaFile(string layerName = "工区汇总")
        {
            // Without an argument, the fixed default layer name is used as the file name, with
            // .kev appended.
            string strDir = Config.ProjectPath + "\\middle" + FileHelp.DirWellDistributeArea;
            if (!Directory.Exists(strDir))
                Directory.CreateDirectory(strDir);

            return Path.Combine(strDir, layerName + ".kev");
        }

        /// <summary>
        /// 获取某个工区井位部署名
        /// </summary>
        /// <param name="layerName"></param>
        /// <returns></returns>
        public static string GetWellDeployFile(string layerName)
        {
            // Gives <project>\middle\WellDeploy\<layerName>.kev, with the folder created first.
            string strDir = Config.ProjectPath + "\\middle" + FileHelp.DirWellDeploy;
            if (!Directory.Exists(strDir))
                Directory.CreateDirectory(strDir);

            return Path.Combine(strDir, layerName + ".kev");
        }

        /// <summary>
        /// 获取套损文件
        /// </summary>
        /// <param name="layerName"></param>
        /// <returns></returns>
        public static string GetCasingDamageFile(string layerName)
        {
            // Gives <project>\middle\well_casing_damage, which is separate from the CasingDamage
            // folder. layerName is used as the whole file name, so the caller must include any
            // extension.
            string strDir = Config.ProjectPath + "\\middle\\well_casing_damage";
            if (!Directory.Exists(strDir))
                Directory.CreateDirectory(strDir);

            return Path.Combine(strDir, layerName);
        }

        /// <summary>
        /// 获取钻井数据解释文件名
        /// </summary>
        /// <param name="layerName"></param>
        /// <returns></returns>
        public static string GetInterpretDrillwelllayerFile(string layerName)
        {
            // Gives <project>\middle\interpret_drillwelllayered\<layerName>.kev, with the folder
            // created first.
            string strDir = Config.ProjectPath + "\\middle" + FileHelp.DirInterpretDrillwelllayered;
            if (!Directory.Exists(strDir))
                Directory.CreateDirectory(strDir);

            return Path.Combine(strDir, layerName + ".kev");
        }

        /// <summary>
        /// 获取井位分布
        /// </summary>
        /// <param name="filename"></param>
        /// <returns></returns>
        public static string GetWellDistributeConfigFile(string filename)
        {
            // Same WellDistribute folder as GetWellDistributeFile, but the caller supplies the
            // full file name.
            string strDir = Config.ProjectPath + "\\middle" + FileHelp.DirWellDistribute;
            if (!Directory.Exists(strDir))
                Directory.CreateDirectory(strDir);

            return Path.Combine(strDir, filename);
        }

        /// <summary>
        /// 获取井位分布
        /// </summary>
        /// <param name="filename"></param>
        /// <returns></returns>
        public static string GetWellDistributeAreaConfigFile(string filename)
        {
            // Same WellDistributeArea folder as GetWellDistributeAreaFile, but the caller supplies
            // the full file name.
            string strDir = Config.ProjectPath + "\\middle" + FileHelp.DirWellDistributeArea;
            if (!Directory.Exists(strDir))
                Directory.CreateDirectory(strDir);

            return Path.Combine(strDir, filename);
        }

        public static string GetResultGridByReservoirData(string filefolder, string layerName)
        {
            // Gives <project>\result\reservoirdata\<filefolder>\<layerName>.dfg.
            return GetEntityFilePathByReservoirData(filefolder, "result", layerName + ".dfg");
        }

        public static string GetReusltDraw(Type t, string layerName)
        {
            // Gives <project>\result\<table>\<layerName>.kev.
            return GetEntityFilePath(t, "result", layerName + ".kev");
        }

        public static string GetReusltDraw(string filefolder, string layerName, string ext)
        {
            // Overload keyed by folder name. The extension is appended as given:
            // <project>\result\<filefolder>\<layerName><ext>.
            return GetEntityFile(filefolder, "result", layerName + ext);
        }

        public static string GetReusltDrawByReservoirData(string filefolder, string layerName)
        {
            return GetEntityFilePathByReservoirData(filefolder, "result", layerName + ".kev");
        }

        public static string GetTuneFile(Type t, string layerName)
        {
            // Builds the same path as GetMiddleXyz, so both names refer to one file.
            return GetEntityFilePath(t, "middle", layerName + ".xyz");
        }

        public static string GetTuneFileByReservoirData(string filefolder, string layerName)
        {
            return GetEntityFilePathByReservoirData(filefolder, "middle", layerName + ".xyz");
        }

        public static string GetAdjustFileByReservoirData(string filefolder, string layerName)
        {
            // The suffix here is "_Adjust.xyz", with a capital A, in the reservoir-data middle
            // folder.
            return GetEntityFilePathByReservoirData(filefolder, "middle", layerName + "_Adjust.xyz");
        }

        public static string GetErrorFileByReservoirData(string filefolder, string layerName)
        {
            // Gives <project>\middle\reservoirdata\<filefolder>\<layerName>_Error.xyz.
            return GetEntityFilePathByReservoirData(filefolder, "middle", layerName + "_Error.xyz");
        }

        #region 孔隙相关

        public static string GetWellLayerDeepthAdjustFile(string layerName)
        {
            // No folder is created. "wells.csv" is appended with no separator, so layer "L" gives
            // ...\middle\interpret_depthlayer\Lwells.csv.
            return Path.Combine(Config.ProjectPath + "\\middle\\interpret_depthlayer\\", layerName + "wells.csv");
        }

        public static string GetReservoirAdjustFileByReservoirData(string filefolder, string layerName)
        {
            // Same "<layerName>wells.csv" naming, placed in the reservoirdata middle folder.
            return GetEntityFilePathByReservoirData(filefolder, "middle", layerName + "wells.csv");
        }


        #endregion

        #region 文件备份和重命名

        /// <summary>
        /// 在文件名后加_Bak
        /// </summary>
        /// <param name="sourceFile"></param>
        /// <param name="rewrite"></param>
        /// <returns></returns>
        public static string MakeBackupFile(string sourceFile, bool rewrite = true)
        {
            // The backup sits beside the source as "<name>_bak<ext>" (see GetBackupFileName).
            var destFile = GetBackupFileName(sourceFile);


            // An existing backup is kept and returned untouched when rewrite is false, even if it
            // is older than the source. Otherwise it is deleted, because File.Copy without
            // overwrite throws when the target exists.
            if (File.Exists(destFile))
            {
                if (!rewrite)
                {
                    return destFile;
                }

                File.Delete(destFile);
            }


            File.Copy(sourceFile, destFile);

            FileInfo sourceFileInfo = new FileInfo(sourceFile);
            // A .dfd file is backed up together with a companion file of the same base name: the
            // .dfg if it exists, otherwise the .cfg. The companion does not have the .dfd
            // extension, so the recursion stops after one level.
            if (sourceFileInfo.Extension.Equals(".dfd", StringComparison.CurrentCultureIgnoreCase))
            {
                // Example: "a.dfd" gives "a.dfg" in the same folder, which is then backed up as
                // "a_bak.dfg" with rewrite forced on.
                string srcrowfile = Path.Combine(sourceFileInfo.Directory.FullName,
                    sourceFileInfo.Name.Replace(sourceFileInfo.Extension, ".dfg"));
                if (File.Exists(srcrowfile))
                {
                    MakeBackupFile(srcrowfile, true);
                }
                else
                {
                    string srccfgfile = Path.Combine(sourceFileInfo.Directory.FullName,
                        sourceFileInfo.Name.Replace(sourceFileInfo.Extension, ".cfg"));
                    if (File.Exists(srccfgfile))
                    {
                        MakeBackupFile(srccfgfile, true);
                    }

                }

            }

            return destFile;

        }

        /// <summary>
        /// Copies to an explicit destination and creates its folder if needed. An existing
        /// destination is returned untouched when rewrite is false and replaced otherwise.
        /// </summary>
        public static string MakeBackupFile(string sourceFile, string destFile, bool rewrite = true)
        {


            var strDestFile = destFile;

            if (File.Exists(strDestFile))
            {
                if (!rewrite)
                {
                    return strDestFile;
                }

                File.Delete(strDestFile);
            }

            string strDir = Path.GetDirectoryName(destFile);
            if (!Directory.Exists(strDir))
            {
                Directory.CreateDirectory(strDir);
            }

            File.Copy(sourceFile, strDestFile);
            FileInfo sourceFileInfo = new FileInfo(sourceFile);
            FileInfo destFileInfo = new FileInfo(destFile);
            // The companion of a .dfd keeps the destination's base name. Example: source
            // "C:\A\g.dfd" and destination "C:\B\h.dfd" also copy C:\A\g.dfg to C:\B\h.dfg, or the
            // .cfg files if there is no .dfg.
            if (sourceFileInfo.Extension.Equals(".dfd", StringComparison.CurrentCultureIgnoreCase))
            {
                string srcrowfile = Path.Combine(sourceFileInfo.Directory.FullName,
                    sourceFileInfo.Name.Replace(sourceFileInfo.Extension, ".dfg"));
                string destrowfile = Path.Combine(destFileInfo.Directory.FullName,
                       destFileInfo.Name.Replace(destFileInfo.Extension, ".dfg"));
                if (File.Exists(srcrowfile))
                {
                    MakeBackupFile(srcrowfile, destrowfile, true);
                }
                else
                {
                    string srccfgfile = Path.Combine(sourceFileInfo.Directory.FullName,
                        sourceFileInfo.Name.Replace(sourceFileInfo.Extension, ".cfg"));
                    string destcfgfile = Path.Combine(destFileInfo.Directory.FullName,
                        destFileInfo.Name.Replace(destFileInfo.Extension, ".cfg"));
                    if (File.Exists(srccfgfile))
                    {
                        MakeBackupFile(srccfgfile, destcfgfile, true);
                    }

                }

            }

            return strDestFile;

        }
        #endregion


        /// <summary>
        /// 重命名文件
        /// </summary>
        /// <param name="oldFile"></param>
        /// <param name="newName"></param>
        /// <param name="overWrite"></param>
        /// <returns></returns>
        public static string Rename(string oldFile, string newName, bool overWrite = true)
        {
            // A missing source returns null.
            if (!File.Exists(oldFile))
            {
                return null;
            }

            FileInfo fileInfo = new FileInfo(oldFile);
            string strDir = fileInfo.DirectoryName;
            // The original extension is kept, so newName should not include one. Example:
            // "C:\W\a.kev" with "b" gives "C:\W\b.kev".
            string destFile = Path.Combine(strDir, newName + fileInfo.Extension);
            // When the target exists and overWrite is false, nothing moves and the old path is
            // returned. Callers can tell this apart from a completed rename by comparing the
            // result with oldFile.
            if (File.Exists(destFile) && !overWrite)
            {
                return oldFile;
            }
            else
            {
                fileInfo.MoveTo(destFile, overWrite);
                return destFile;
            }
        }

        public static string GetAdjustDrawName(string sourceFile)
        {
            // Always produces a .kev name whatever the source extension. Example: "C:\W\a.dfd"
            // gives "C:\W\a_adjust.kev".
            return Path.Combine(Path.GetDirectoryName(sourceFile), Path.GetFileNameWithoutExtension(sourceFile) + "_adjust.kev");
        }

        /// <summary>
        /// 在文件名后加_Adjust
        /// </summary>
        /// <param name="sourceFile"></param>
        /// <param name="rewrite"></param>
        /// <returns></returns>
        public static string MakeAdjustDraw(string sourceFile, bool rewrite = true)
        {
            // Copies the source to its "_adjust.kev" name through the two-path MakeBackupFile. A
            // .dfd source therefore also copies its .dfg or .cfg companion to "<name>_adjust.dfg"
            // or "<name>_adjust.cfg".
            return MakeBackupFile(sourceFile, GetAdjustDrawName(sourceFile), rewrite);
        }


        /// <summary>
        /// 切图参数文件存放于结果数据中
        /// </summary>
        /// <returns></returns>
        public static string GetCutParaFile()
        {
            // One fixed parameter file per project, in <project>\Map\CutPara.
            string strDir = Config.ProjectPath + DirResult + "\\CutPara";
            if (!System.IO.Directory.Exists(strDir))
                System.IO.Directory.CreateDirectory(strDir);

            return System.IO.Path.Combine(strDir, "切图参数.parx");

        }


        /// <summary>
        /// 作图文件，此文件作为作图的切图数据
        /// </summary>
        /// <param name="blockName"></param>
        /// <param name="isOil"></param>
        /// <returns></returns>
        public static string GetCompacityMonthFile(string blockName, bool isOil = false)
        {
            // Monthly chart drawings go in <project>\Compacity\Month. isOil chooses which of two
            // fixed name suffixes is appended to blockName before ".kev".
            string strDir = Config.ProjectPath + DirCompacity + "\\Month";
            if (!System.IO.Directory.Exists(strDir))
                System.IO.Directory.CreateDirectory(strDir);
            return System.IO.Path.Combine(strDir, blockName + (isOil ? "月度试油柱子图" : "月度产能分布") + ".kev");
        }

        /// <summary>
        /// 获取产能月度柱子图的配置文件
        /// </summary>
        /// <param name="blockName"></param>
        /// <returns></returns>
        public static string GetCompacityMonthParaFile(string blockName, bool isOil = false)
        {
            // Same folder and name choice as GetCompacityMonthFile but with .parx. A drawing and
            // its parameter file therefore share one base name.
            string strDir = Config.ProjectPath + DirCompacity + "\\Month";
            if (!System.IO.Directory.Exists(strDir))
                System.IO.Directory.CreateDirectory(strDir);
            return System.IO.Path.Combine(strDir, blockName + (isOil ? "月度试油柱子图" : "月度产能分布") + ".parx");
        }

        /// <summary>
        /// 获取产年月柱子图
        /// </summary>
        /// <param name="blockName"></param>
        /// <param name="isOil"></param>
        /// <returns></returns>
        public static string GetCompacityYearFile(string blockName, bool isOil = false)
        {
            // Yearly chart drawings go in <project>\Compacity\Year. isOil picks one of two fixed
            // suffixes.
            string strDir = Config.ProjectPath + DirCompacity + "\\Year";
            if (!System.IO.Directory.Exists(strDir))
                System.IO.Directory.CreateDirectory(strDir);
            return System.IO.Path.Combine(strDir, blockName + (isOil ? "年度试油柱子图" : "年度产能分布") + ".kev");
        }

        /// <summary>
        /// 获取产能年度柱子图的配置文件
        /// </summary>
        /// <param name="blockName"></param>
        /// <returns></returns>
        public static string GetCompacityYearParaFile(string blockName, bool isOil = false)
        {
            // Gives the .parx partner of GetCompacityYearFile, with the same folder and base name.
            string strDir = Config.ProjectPath + DirCompacity + "\\Year";
            if (!System.IO.Directory.Exists(strDir))
                System.IO.Directory.CreateDirectory(strDir);
            return System.IO.Path.Combine(strDir, blockName + (isOil ? "年度试油柱子图" : "年度产能分布") + ".parx");
        }

        /// <summary>
        /// 作图文件，此文件作为作图的切图数据
        /// </summary>
        /// <param name="layerName"></param>
        /// <param name="projectType"></param>
        /// <returns></returns>
        public static string GetCompacityProductionFile(string layerName, string projectType)
        {
            // projectType becomes a subfolder under <project>\Compacity. An empty projectType puts
            // the file directly in Compacity.
            string strDir = Config.ProjectPath + DirCompacity + "\\" + projectType;
            if (!System.IO.Directory.Exists(strDir))
                System.IO.Directory.CreateDirectory(strDir);

            return System.IO.Path.Combine(strDir, layerName + ".kev");
        }

        public static string GetCompacityWellCurveFile(string layerName)
        {
            // Drawings go in <project>\Compacity\WellCurve. GetCompacityWellCurveParaFile gives
            // the matching .parx file.
            string strDir = Config.ProjectPath + DirCompacity + "\\WellCurve";
            if (!System.IO.Directory.Exists(strDir))
                System.IO.Directory.CreateDirectory(strDir);

            return System.IO.Path.Combine(strDir, layerName + ".kev");
        }
        /// <summary>
        /// 获取参数文件的路径
        /// </summary>
        /// <param name="layerName"></param>
        /// <returns></returns>
        public static string GetCompacityProductionParaFile(string layerName, string projectType)
        {
            // Gives the .parx partner of GetCompacityProductionFile in the same projectType
            // folder.
            string strDir = Config.ProjectPath + DirCompacity + "\\" + projectType;
            if (!System.IO.Directory.Exists(strDir))
                System.IO.Directory.CreateDirectory(strDir);
            return System.IO.Path.Combine(strDir, layerName + ".parx");
        }
        /// <summary>
        /// 获取参数文件的路径
        /// </summary>
        /// <param name="layerName"></param>
        /// <returns></returns>
        public static string GetCompacityProductionParaFile2(string layerName, string projectType)
        {
            // A second parameter file for the same layer, with "2" added before ".parx". Layer "L"
            // gives L2.parx.
            string strDir = Config.ProjectPath + DirCompacity + "\\" + projectType;
            if (!System.IO.Directory.Exists(strDir))
                System.IO.Directory.CreateDirectory(strDir);
            return System.IO.Path.Combine(strDir, layerName + "2.parx");
        }

        /// <summary>
        /// 获取井眼轨迹图参数
        /// </summary>
        /// <param name="layerName"></param>
        /// <returns></returns>
        public static string GetWellStageParaFile(string layerName)
        {
            // HorizontalWell\WellStage holds the trajectory .parx files, the .kev drawings and the
            // shared drawing files from the helpers below.
            string strDir = Config.ProjectPath + DirHorizontalWell + DirWellStage;
            if (!Directory.Exists(strDir))
                Directory.CreateDirectory(strDir);
            return Path.Combine(strDir, layerName + ".parx");
        }

        /// <summary>
        /// 获取水平井高级图件参数
        /// </summary>
        /// <param name="caseName"></param>
        /// <returns></returns>
        public static string GetWellChartParamFile(string caseName)
        {
            // Gives <project>\HorizontalWell\AdvanceChart\<caseName>.case.
            string strDir = Config.ProjectPath + DirHorizontalWell + DirAdvanceChart;
            if (!Directory.Exists(strDir))
                Directory.CreateDirectory(strDir);
            return Path.Combine(strDir, caseName + ".case");
        }

        /// <summary>
        /// 获取产能单井曲线的配置文件
        /// </summary>
        /// <param name="layerName"></param>
        /// <returns></returns>
        public static string GetCompacityWellCurveParaFile(string layerName)
        {
            // Gives <project>\Compacity\WellCurve\<layerName>.parx, next to the WellCurve drawing.
            string strDir = Config.ProjectPath + DirCompacity + "\\WellCurve";
            if (!System.IO.Directory.Exists(strDir))
                System.IO.Directory.CreateDirectory(strDir);
            return System.IO.Path.Combine(strDir, layerName + ".parx");
        }

        /// <summary>
        /// 获取井眼轨迹文件全路径
        /// </summary>
        /// <param name="layerName"></param>
        /// <returns></returns>
        public static string GetWellStageFile(string layerName)
        {
            // Gives <project>\HorizontalWell\WellStage\<layerName>.kev.
            string strDir = Config.ProjectPath + DirHorizontalWell + DirWellStage;
            if (!System.IO.Directory.Exists(strDir))
                System.IO.Directory.CreateDirectory(strDir);
            return System.IO.Path.Combine(strDir, layerName + ".kev");
        }

        /// <summary>
        /// 获取水平井公用作图图组文件的路径
        /// </summary>
        /// <param name="fileName">文件名</param>
        /// <returns></returns>
        public static string GetWellStageBasicDrawFile(string fileName)
        {
            // Same WellStage folder, but the caller supplies the complete file name.
            string strDir = Config.ProjectPath + DirHorizontalWell + DirWellStage;
            if (!Directory.Exists(strDir))
                Directory.CreateDirectory(strDir);
            return Path.Combine(strDir, fileName);
        }

        public static string GetReserviorPath()
        {
            // Only builds the path. Unlike the nearby root helpers, it does not create the folder.
            string reservoirPath = System.IO.Path.Combine(Config.ProjectPath, "ReservoirPrediction");
            return reservoirPath;
        }

        /// <summary>
        /// 替换文件中的内容
        /// </summary>
        /// <param name="fileName"></param>
        /// <param name="source"></param>
        /// <param name="dest"></param>
        /// <returns></returns>
        public static bool ReplaceText(string fileName, string source, string dest)
        {
            // Reads the whole file into memory, replaces every case-sensitive occurrence of
            // source, and writes it back in the same encoding. That encoding is Encoding.Default
            // of the running runtime. It returns true whenever it finishes. I/O errors propagate,
            // and a null or empty source makes string.Replace throw.
            Encoding encoding = Encoding.Default;
            string strText = File.ReadAllText(fileName, encoding);
            strText = strText.Replace(source, dest);
            File.WriteAllText(fileName, strText, encoding);
            return true;
        }

        public static string GetWellDocRoot()
        {
            // Creates and returns <project>\WellDocument.
            string reservoirPath = System.IO.Path.Combine(Config.ProjectPath, "WellDocument");
            if (!Directory.Exists(reservoirPath))
                Directory.CreateDirectory(reservoirPath);
            return reservoirPath;
        }
        /// <summary>
        /// 获取油藏解析文件根目录
        /// </summary>
        /// <returns></returns>
        public static string GetReservoirAnalyzeRoot()
        {
            // Root of the reservoir-analysis tree. Every helper below calls it, so the root always
            // exists before its subfolders are made.
            string reservoirPath = System.IO.Path.Combine(Config.ProjectPath, "ReservoirAnalyze");
            if (!Directory.Exists(reservoirPath))
                Directory.CreateDirectory(reservoirPath);
            return reservoirPath;
        }

        /// <summary>
        /// 获取油藏解析文件输出文件根目录
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public static string GetReservoirAnalyzeResultAreaFile(string fileName)
        {
            // Gives <root>\result\area\<fileName>. Directory.CreateDirectory makes both levels if
            // needed.
            string strPath = Path.Combine(FileHelp.GetReservoirAnalyzeRoot(), @"result\area");
            if (!Directory.Exists(strPath))
            {
                Directory.CreateDirectory(strPath);
            }
            return Path.Combine(strPath, fileName);
        }

        /// <summary>
        /// 获取油藏解析文件输出文件
        /// </summary>
        /// <param name="dataType"></param>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public static string GetReservoirAnalyzeMapFile(string dataType, string fileName)
        {
            // dataType names a folder under map. Example: "por" and "a.kev" give
            // <root>\map\por\a.kev.
            string strPath = Path.Combine(FileHelp.GetReservoirAnalyzeRoot(), @"map\" + dataType);
            if (!Directory.Exists(strPath))
            {
                Directory.CreateDirectory(strPath);
            }
            return Path.Combine(strPath, fileName);
        }

        /// <summary>
        /// GetReservoirAnalyzeCngMapFile
        /// </summary>
        /// <param name="dataType"></param>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public static string GetReservoirAnalyzeCngMapFile(string dataType, string fileName)
        {
            // Uses the map\cng\<dataType> folder, kept apart from the plain map\<dataType>
            // folders.
            string strPath = Path.Combine(FileHelp.GetReservoirAnalyzeRoot(), @"map\cng\" + dataType);
            if (!Directory.Exists(strPath))
            {
                Directory.CreateDirectory(strPath);
            }
            return Path.Combine(strPath, fileName);
        }



        /// <summary>
        /// 获取油藏解析区带文件输出文件
        /// </summary>
        /// <param name="dataType"></param>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public static string GetReservoirAnalyzeAreaMapFile(string dataType, string fileName)
        {
            // Uses map\area\<dataType>. A dataType of "cng" or "area" would share a folder with
            // the other map helpers.
            string strPath = Path.Combine(FileHelp.GetReservoirAnalyzeRoot(), @"map\area\" + dataType);
            if (!Directory.Exists(strPath))
            {
                Directory.CreateDirectory(strPath);
            }
            return Path.Combine(strPath, fileName);
        }

        /// <summary>
        /// 获取油藏解析文件计算单元文件
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public static string GetReservoirAnalyzeUnitFile(string fileName)
        {
            // Gives <root>\CaculatorUnit\<fileName>, with the folder created first.
            string strPath = Path.Combine(FileHelp.GetReservoirAnalyzeRoot(), @"CaculatorUnit");
            if (!Directory.Exists(strPath))
            {
                Directory.CreateDirectory(strPath);
            }
            return Path.Combine(strPath, fileName);
        }

        /// <summary>
        /// 获取油藏解析文件数据表文件
        /// </summary>
        /// <param name="dataType"></param>
        /// <param name="ext"></param>
        /// <returns></returns>
        public static string GetReservoirAnalyzeTableFile(string dataType, string ext = ".xlsx")
        {
            // dataType becomes the file name and ext defaults to ".xlsx". Example: "well" gives
            // <root>\table\well.xlsx.
            string strPath = Path.Combine(FileHelp.GetReservoirAnalyzeRoot(), "table");
            if (!Directory.Exists(strPath))
            {
                Directory.CreateDirectory(strPath);
            }

            return Path.Combine(strPath, dataType + ext);
        }

        /// <summary>
        /// GetCngReservoirAnalyzeTableFile
        /// </summary>
        /// <param name="dataType"></param>
        /// <param name="ext"></param>
        /// <returns></returns>
        public static string GetCngReservoirAnalyzeTableFile(string dataType, string ext = ".xlsx")
        {
            // Same naming as GetReservoirAnalyzeTableFile, but in the table\cng subfolder.
            string strPath = Path.Combine(FileHelp.GetReservoirAnalyzeRoot(), @"table\cng");
            if (!Directory.Exists(strPath))
            {
                Directory.CreateDirectory(strPath);
            }

            return Path.Combine(strPath, dataType + ext);
        }
    }
}
