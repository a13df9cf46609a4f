/*
 * Checks the recent-project list in WorkConfig. Visiting adds an entry or refreshes one, saving
 * and loading keep the order and folder names, and the default project path comes from the list.
 * Also checks that the connection string is built from Config.ProjectPath.
 */
using Xunit;

namespace WorkData.Tests
{
    public class WorkspaceTests
    {
        [Fact]
        public void VisitSaveLoadAndDefaultProjectPath()
        {
            // The list is static, so it is cleared to keep entries from other tests out of the
            // counts.
            WorkConfig.Data.WorkList.Clear();
            string first = Project.Open(initDatabase: false);
            string second = Project.Open(initDatabase: false);

            WorkConfig.VisitProject(first);
            WorkspaceInfo info = Assert.Single(WorkConfig.Data.WorkList);
            DateTime firstAccess = info.AccessDate;
            // The pause makes the revisit's AccessDate strictly later than the first one.
            Thread.Sleep(20);
            WorkConfig.VisitProject(second);
            WorkConfig.VisitProject(first);
            // Revisiting first refreshes its entry instead of adding a duplicate.
            Assert.Equal(2, WorkConfig.Data.WorkList.Count);
            Assert.True(info.AccessDate > firstAccess);

            WorkConfig.SaveData();
            WorkConfig.Data.WorkList.Clear();
            WorkConfig.LoadData();
            Assert.Equal(new[] { first, second }, WorkConfig.Data.WorkList.Select(w => w.WorkPath));
            Assert.Equal(Path.GetFileName(first), WorkConfig.Data.WorkList[0].WorkName);
            Assert.Equal(first, Config.GetDefaultProjectPath());

            string file = Path.Combine(first, "project.kev");
            File.WriteAllText(file, string.Empty);
            Assert.True(WorkConfig.ExistProject(file));
            Assert.False(WorkConfig.ExistProject(Path.Combine(first, "missing.kev")));
        }

        [Fact]
        public void ConnectionStringFollowsProjectPath()
        {
            // An empty path gives an empty string. Otherwise the path is joined to sys.db with a
            // backslash, even after forward slashes.
            Config.ProjectPath = string.Empty;
            Assert.Equal(string.Empty, Config.ConnectionString);
            Config.ProjectPath = "/data/project";
            Assert.Equal("Data Source=/data/project\\sys.db;Pooling=true;", Config.ConnectionString);
        }
    }
}
