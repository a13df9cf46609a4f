/*
 * Tests FileHelp's paths and file operations in a project opened without its database. They cover
 * folders made on demand under the project, backups, including a companion file for .dfd,
 * deletion, renaming, adjust copies, text replacement, conversion between relative and absolute
 * paths, and choosing default symbol and legend files from DefaultConfig.xml or from the folders'
 * contents. FileHelp joins folders with backslashes, so the expected paths mix Path.Combine with
 * "\\" literals.
 */
using WorkData.Entity;
using Xunit;

namespace WorkData.Tests
{
    public class FileHelpTests
    {
        /// <summary>
        /// Writes the text and returns the path, so that a test file can be made and named in one
        /// expression.
        /// </summary>
        private static string NewFile(string path, string text)
        {
            File.WriteAllText(path, text);
            return path;
        }

        [Fact]
        public void FolderGettersMakeFoldersUnderProject()
        {
            string project = Project.Open(initDatabase: false);
            Assert.Equal(Path.Combine(project + "\\Map", "a.kev"), FileHelp.GetResultFile("a.kev"));
            Assert.Equal(Path.Combine(project + "\\Config", "b.xml"), FileHelp.GetConfigFile("b.xml"));
            Assert.Equal(project + "\\middle\\well_base\\c.kev", FileHelp.GetEntityFilePath<WellBase>("middle", "c.kev"));
            Assert.Equal(project + "\\middle\\reservoirdata\\SYHD\\S1.kev", FileHelp.GetMiddleDrawByReservoirData("SYHD", "S1"));
            // The leading backslash of "\\d.kev" is dropped, so the file lands directly in the
            // project folder.
            Assert.Equal(Path.Combine(project, "d.kev"), FileHelp.GetProjectFile("\\d.kev"));
            Assert.Equal(project + "\\middle\\well_base\\SYHD\\S1.merge", FileHelp.GetMergeParaFile(typeof(WellBase), "S1", "SYHD"));
            // Each getter above has also created its folder.
            foreach (string dir in new[] { "\\Map", "\\Config", "\\middle\\well_base", "\\middle\\reservoirdata\\SYHD", "\\middle\\well_base\\SYHD" })
            {
                Assert.True(Directory.Exists(project + dir), dir);
            }
        }

        [Fact]
        public void MakeBackupFileCopiesFileAndDfdCompanion()
        {
            Project.Open(initDatabase: false);
            string kev = NewFile(FileHelp.GetResultFile("a.kev"), "one");
            string backup = FileHelp.MakeBackupFile(kev);
            Assert.Equal(FileHelp.GetBackupFileName(kev), backup);
            File.WriteAllText(kev, "two");
            // With rewrite: false an existing backup is kept, so it still holds "one". The default
            // call that follows overwrites it with "two".
            FileHelp.MakeBackupFile(kev, rewrite: false);
            Assert.Equal("one", File.ReadAllText(backup));
            FileHelp.MakeBackupFile(kev);
            Assert.Equal("two", File.ReadAllText(backup));

            string dfd = NewFile(FileHelp.GetResultFile("m.dfd"), "draw");
            string dfg = NewFile(FileHelp.GetResultFile("m.dfg"), "grid");
            // Backing up m.dfd also backs up m.dfg, the file beside it with the same base name.
            FileHelp.MakeBackupFile(dfd);
            Assert.Equal("grid", File.ReadAllText(FileHelp.GetBackupFileName(dfg)));

            string other = NewFile(FileHelp.GetResultFile("n.dfd"), "draw");
            string cfg = NewFile(FileHelp.GetResultFile("n.cfg"), "config");
            // For n.dfd, the n.cfg beside it is backed up.
            FileHelp.MakeBackupFile(other);
            Assert.Equal("config", File.ReadAllText(FileHelp.GetBackupFileName(cfg)));
        }

        [Fact]
        public void DeleteFileRemovesFileAndBackup()
        {
            Project.Open(initDatabase: false);
            string kev = NewFile(FileHelp.GetResultFile("a.kev"), "one");
            string backup = FileHelp.MakeBackupFile(kev);
            Assert.True(FileHelp.DeleteFile(kev));
            Assert.False(File.Exists(kev));
            Assert.False(File.Exists(backup));
            // Once the file is gone, DeleteFile returns false.
            Assert.False(FileHelp.DeleteFile(kev));
        }

        [Fact]
        public void RenameAndMakeAdjustDraw()
        {
            Project.Open(initDatabase: false);
            string kev = NewFile(FileHelp.GetResultFile("a.kev"), "one");
            string taken = NewFile(FileHelp.GetResultFile("taken.kev"), "taken");
            // When the new name is taken and overWrite is false, Rename leaves everything in place
            // and returns the original path.
            Assert.Equal(kev, FileHelp.Rename(kev, "taken", overWrite: false));
            // The new name is given without an extension, and the file keeps its .kev. A file that
            // no longer exists gives null.
            string renamed = FileHelp.Rename(kev, "b");
            Assert.Equal(FileHelp.GetResultFile("b.kev"), renamed);
            Assert.False(File.Exists(kev));
            Assert.Null(FileHelp.Rename(kev, "c"));
            Assert.Equal("taken", File.ReadAllText(taken));

            // MakeAdjustDraw copies the file to the same name with "_adjust" added before the
            // extension.
            string adjust = FileHelp.MakeAdjustDraw(renamed);
            Assert.Equal(FileHelp.GetResultFile("b_adjust.kev"), adjust);
            Assert.Equal("one", File.ReadAllText(adjust));
            // Rename overwrites by default: the adjust copy replaces taken.kev and its content
            // becomes "one".
            Assert.Equal(taken, FileHelp.Rename(adjust, "taken"));
            Assert.Equal("one", File.ReadAllText(taken));
        }

        [Fact]
        public void ReplaceTextAndRelativePaths()
        {
            string project = Project.Open(initDatabase: false);
            string kev = NewFile(FileHelp.GetResultFile("a.kev"), "layer S1, well S1");
            // Every occurrence is replaced, and the call returns true.
            Assert.True(FileHelp.ReplaceText(kev, "S1", "S2"));
            Assert.Equal("layer S2, well S2", File.ReadAllText(kev));

            string full = Path.Combine(project, "Map", "a.kev");
            // Paths inside the project become relative to it, while paths outside it pass through
            // unchanged. An input of only whitespace gives an empty string, and an absolute path
            // given to Convert2AbsolutePath is returned as it is.
            Assert.Equal(Path.Combine("Map", "a.kev"), FileHelp.Convert2RelativePath(full));
            Assert.Equal(full, FileHelp.Convert2AbsolutePath(Path.Combine("Map", "a.kev")));
            Assert.Equal(full, FileHelp.Convert2AbsolutePath(full));
            Assert.Equal("/elsewhere/a.kev", FileHelp.Convert2RelativePath("/elsewhere/a.kev"));
            Assert.Equal(string.Empty, FileHelp.Convert2RelativePath(" "));
        }

        [Fact]
        public void DefaultSymbolAndLegendFiles()
        {
            Project.Open(initDatabase: false);
            // With no symbol files and no DefaultConfig.xml there is no default, so the result is
            // null.
            Assert.Null(FileHelp.GetDefaultSymbolFile());

            string symbolDir = FileHelp.GetSymbolConfigPath();
            string legendDir = FileHelp.GetConfigFile("Legend");
            Directory.CreateDirectory(symbolDir);
            Directory.CreateDirectory(legendDir);
            string firstSymbol = NewFile(Path.Combine(symbolDir, "first.sym"), string.Empty);
            string firstLegend = NewFile(Path.Combine(legendDir, "first.leg"), string.Empty);
            // With no configuration, the file found in each folder becomes the default.
            Assert.Equal(firstSymbol, FileHelp.GetDefaultSymbolFile());
            Assert.Equal(firstLegend, FileHelp.GetDefaultLegendFile());

            // The Default attributes name files inside the symbol and legend folders; the leading
            // backslash of "\\l.leg" is dropped.
            NewFile(FileHelp.GetConfigFile("DefaultConfig.xml"), "<Config><Symbol Default=\"s.sym\"/><Legend Default=\"\\l.leg\"/></Config>");
            Assert.Equal(Path.Combine(symbolDir, "s.sym"), FileHelp.GetDefaultSymbolFile());
            Assert.Equal(Path.Combine(legendDir, "l.leg"), FileHelp.GetDefaultLegendFile());

            // A configuration without Symbol or Legend elements falls back to the files found in
            // the folders.
            NewFile(FileHelp.GetConfigFile("DefaultConfig.xml"), "<Config/>");
            Assert.Equal(firstSymbol, FileHelp.GetDefaultSymbolFile());
            Assert.Equal(firstLegend, FileHelp.GetDefaultLegendFile());
        }
    }
}
