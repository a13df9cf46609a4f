/*
 * Tests standalone helpers of the library: the log writer and its on/off switch, a string
 * encryption round trip, a format provider that cuts text, string and number helpers, DataTable
 * copying, and object cloning by property mapping, by reflection and by binary copy. Most tests
 * check results against literal values. Only the reporter test opens a project folder, and it uses
 * that folder just to hold its log file.
 */
using System.Data;
using WorkData.Entity;
using Xunit;

namespace WorkData.Tests
{
    public class UtilityTests
    {
        /// <summary>
        /// Target type for CloneFrom. Only JH, X and Y are checked after the copy.
        /// </summary>
        private class WellPoint
        {
            public string JH { get; set; }

            public double? X { get; set; }

            public double? Y { get; set; }

            public string Layer { get; set; }
        }

        [Fact]
        public void ReporterWritesOnlyWhileNeedReportIsOn()
        {
            // Removing LogConfig.xml first means the assertion at the end reads a file written
            // during this test.
            File.Delete("LogConfig.xml");
            string log = Path.Combine(Project.Open(initDatabase: false), "log.log");
            Reporter.LogFile = log;

            Reporter.NeedReport = true;
            Reporter.WriteMsg("first");
            Reporter.WriteMsg("second");
            // Each entry has a tab before its text. Earlier entries end in \r\n, while the last
            // entry has no trailing newline, e.g. "…\tfirst\r\n…\tsecond".
            Assert.EndsWith("\tsecond", File.ReadAllText(log));
            Assert.Contains("\tfirst\r\n", File.ReadAllText(log));

            // Turning NeedReport off must stop writing and also save false to LogConfig.xml.
            Reporter.NeedReport = false;
            Reporter.WriteMsg("third");
            Assert.DoesNotContain("third", File.ReadAllText(log));
            Assert.Contains("<NeedReport>false</NeedReport>", File.ReadAllText("LogConfig.xml"));
        }

        [Fact]
        public void StringAesRoundTrip()
        {
            const string key = "0123456789abcdef";
            // Non-ASCII text checks that the cipher differs from the plain text and decrypts back
            // to it exactly.
            string cipher = StringAes.EncryptString(key, "井号 W1");
            Assert.NotEqual("井号 W1", cipher);
            Assert.Equal("井号 W1", StringAes.DecryptString(key, cipher));
        }

        [Fact]
        public void MyExamFormatCutsText()
        {
            // With a length of 3, longer strings are cut to 3 characters and shorter ones are left
            // unchanged.
            Assert.Equal("abc", string.Format(new MyExamFormat(3), "{0}", "abcdef"));
            Assert.Equal("ab", string.Format(new MyExamFormat(3), "{0}", "ab"));
        }

        [Fact]
        public void WorkUtilHelpers()
        {
            // Pads with leading zeros to the width. A longer number such as 1234 is not cut.
            Assert.Equal("007", WorkUtil.AddintZero(7, 3));
            Assert.Equal("1234", WorkUtil.AddintZero(1234, 3));
            // Single spaces are removed, the double space is kept, and the ends are trimmed.
            Assert.Equal("ab  cd", WorkUtil.RemoveOneSpace(" a b  c d "));
            Assert.Equal("2024", WorkUtil.RemoveString("y2024年"));

            var table = new DataTable();
            table.Columns.Add("JH", typeof(string));
            table.Columns.Add("X", typeof(double));
            table.Rows.Add("W1", 1.5);
            table.Rows.Add("W2", 2.5);
            // The copy keeps column types and values, and editing it must leave the source table
            // unchanged.
            DataTable copy = WorkUtil.CopyDataTable(table);
            Assert.Equal(typeof(double), copy.Columns["X"].DataType);
            Assert.Equal(new object[] { "W2", 2.5 }, copy.Rows[1].ItemArray);
            copy.Rows[0]["JH"] = "changed";
            Assert.Equal("W1", table.Rows[0]["JH"]);
        }

        [Fact]
        public void ObjectCloneCopies()
        {
            var well = new WellBase { JH = "W1", X = 1.5, Y = 2.5, WELL_NAME = "一号井" };
            WellPoint point = ObjectClone<WellBase, WellPoint>.CloneFrom(well);
            Assert.Equal(("W1", 1.5, 2.5), (point.JH, point.X, point.Y));

            WellBase byReflection = ObjectClone<WellBase, WellBase>.DeepCopyByReflection(well);
            WellBase byBinary = ObjectClone<WellBase, WellBase>.DeepCopyByBinary(well);
            foreach (WellBase copy in new[] { byReflection, byBinary })
            {
                // Both deep copies are new instances that hold the same values.
                Assert.NotSame(well, copy);
                Assert.Equal((well.JH, well.X, well.WELL_NAME), (copy.JH, copy.X, copy.WELL_NAME));
            }
            byReflection.JH = "W2";
            Assert.Equal("W1", well.JH);

            // A list keeps its items in an array; Tuple has no parameterless constructor.
            var wells = new List<WellBase> { well };
            var wellsCopy = ObjectClone<WellBase, WellBase>.DeepCopyByReflection(wells);
            Assert.Equal("W1", wellsCopy[0].JH);
            Assert.NotSame(well, wellsCopy[0]);
            Assert.Equal(1.5, ObjectClone<WellBase, WellBase>.DeepCopyByReflection(Tuple.Create(well, 1.5)).Item2);
        }
    }
}
