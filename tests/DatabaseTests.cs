/*
 * Tests WorkData's database layer against projects opened through Project.Open: table creation and
 * seeding by EntityHelp.InitDatabase, repair by EntityHelp.SyncDatabase, all-or-nothing bulk
 * inserts and transactions on DBHelp.Db, metadata lookups, and the layer interpolation in
 * LayerWell. Every test opens a project first. The count and emptiness checks expect a freshly
 * opened database to hold only the seeded rows. Tests that pass initDatabase: false only read
 * entity metadata, build SQL or swap database clients.
 */
using SqlSugar;
using WorkData.Entity;
using WorkData.EntityBase;
using Xunit;

namespace WorkData.Tests
{
    public class DatabaseTests
    {
        /// <summary>
        /// Gives the wells IDs from 1 and places them at X = 1000·n and Y = 2000·n, so Wells("W1",
        /// "W2", "W3") puts W1 at (1000, 2000) and W2 at (2000, 4000); the expected coordinates in
        /// the LayerWell test start from these.
        /// </summary>
        private static List<WellBase> Wells(params string[] names)
        {
            return names.Select((name, i) => new WellBase { ID = i + 1, JH = name, X = 1000 * (i + 1), Y = 2000 * (i + 1) }).ToList();
        }

        [Fact]
        public void InitDatabaseCreatesTablesTreeDictionaryTableInfoAndIndexes()
        {
            Project.Open();

            foreach (var entity in EntityHelp.AllEntity)
            {
                foreach (var column in entity.Columns.Where(c => !c.IsIgnore))
                {
                    Assert.True(DBHelp.Db.DbMaintenance.IsAnyColumn(entity.DbTableName, column.DbColumnName), entity.DbTableName + "." + column.DbColumnName);
                }
            }

            var tree = DBHelp.Db.Queryable<SysDataTree>().ToList();
            // A PARENT_ID of 0 marks a root. Every other node must point at a node that exists, so
            // the seeded tree has no dangling links.
            Assert.All(tree.Where(n => n.PARENT_ID != 0), n => Assert.Contains(tree, p => p.SYSDATATREE_ID == n.PARENT_ID));
            var wellNode = tree.Single(n => n.NODE_NAME == "井资料");
            Assert.Equal(wellNode.SYSDATATREE_ID, tree.Single(n => n.NODE_NAME == "井斜").PARENT_ID);
            Assert.Equal("井斜", tree.Single(n => n.NODE_NAME == "井斜").DATANAME);

            var kinds = DBHelp.Db.Queryable<SysDictionary>().ToList();
            // Assert.Equal compares the sequences in order, so the seeded dictionary values must
            // also come back in this order, and each of them belongs to column MQJB.
            Assert.Equal(new[] { "油井", "水井", "报废井", "其他" }, kinds.Select(k => k.Value));
            Assert.All(kinds, k => Assert.Equal("MQJB", k.ColumnName));

            // table_info holds exactly one row for each entry that GetTableInfos describes, with
            // nothing missing and nothing doubled.
            Assert.Equal(EntityHelp.GetTableInfos().Count, DBHelp.Db.Queryable<TableInfo>().ToList().Count);

            Assert.Contains("IDX_WELL_DEFLECTION_JH", Project.Query("SELECT name FROM sqlite_master WHERE type = 'index'"));
            string deflectionSql = Project.Query("SELECT sql FROM sqlite_master WHERE name = 'well_deflection'").Single();
            // The foreign key refers to well_base(JH). The next line checks that well_base's
            // primary key is JH, not ID.
            Assert.Contains("FOREIGN KEY (JH) REFERENCES well_base(JH)", deflectionSql);
            Assert.Contains("Primary key(\"JH\")", Project.Query("SELECT sql FROM sqlite_master WHERE name = 'well_base'").Single());

            // ConfigClass has no named members, so (ConfigClass)2 is a bare number. The test
            // checks that an enum value without a name is stored and read back unchanged.
            DBHelp.Db.Insertable(new ConfigTable { ConfigID = 1, configClass = (ConfigClass)2 }).ExecuteCommand();
            Assert.Equal((ConfigClass)2, DBHelp.Db.Queryable<ConfigTable>().First().configClass);
        }

        [Fact]
        public void SyncDatabaseRestoresColumnsAndTableInfoOnce()
        {
            Project.Open();
            // Drops a column from two tables and removes the table_info row of one of them, so
            // that SyncDatabase has both columns and metadata to put back.
            DBHelp.Db.Ado.ExecuteCommand("ALTER TABLE interpret_depthlayer DROP COLUMN MAXZ");
            DBHelp.Db.Ado.ExecuteCommand("ALTER TABLE interpret_drillwelllayered DROP COLUMN HD");
            DBHelp.Db.Ado.ExecuteCommand("DELETE FROM table_info WHERE TableName = 'interpret_drillwelllayered' AND ColumnName = 'HD'");
            // An extra tree node that is not part of the seeded tree; the sync is expected to
            // remove it.
            DBHelp.Db.Insertable(new SysDataTree { NODE_NAME = "井索引" }).ExecuteCommand();

            EntityHelp.SyncDatabase();
            // The second call must change nothing. The Single checks below fail if it adds the HD
            // row again or doubles an untouched row such as DJSD.
            EntityHelp.SyncDatabase();

            Assert.True(DBHelp.Db.DbMaintenance.IsAnyColumn("interpret_depthlayer", "MAXZ"));
            Assert.True(DBHelp.Db.DbMaintenance.IsAnyColumn("interpret_drillwelllayered", "HD"));
            Assert.False(DBHelp.Db.Queryable<SysDataTree>().Any(n => n.NODE_NAME == "井索引"));
            var rows = DBHelp.Db.Queryable<TableInfo>().Where(t => t.TableName == "interpret_drillwelllayered").ToList();
            Assert.Single(rows, t => t.ColumnName == "DJSD");
            // The restored HD row must carry "否" in IsMust, the same as a row written at
            // initialization.
            Assert.Equal("否", Assert.Single(rows, t => t.ColumnName == "HD").IsMust);
        }

        [Fact]
        public void BulkInsertWritesAllRowsOrNone()
        {
            Project.Open();
            DBHelp.Db.BulkInsert(Wells("W1", "W2"));
            var surveys = new List<WellDeflection>
            {
                new WellDeflection { ID = 1, JH = "W1", JS = 0, BZB = 0, DZB = 0 },
                new WellDeflection { ID = 2, JH = "W1", JS = 100, BZB = 10, DZB = 20 },
                new WellDeflection { ID = 3, JH = "W2", JS = 100, BZB = 5, DZB = 5 },
            };
            DBHelp.Db.BulkInsert(surveys);

            var read = DBHelp.Db.Queryable<WellDeflection>().ToList();
            // The rows are expected back in the order they were inserted, and DZB is stored as
            // given: 20 for the second row.
            Assert.Equal(new[] { "W1", "W1", "W2" }, read.Select(d => d.JH));
            Assert.Equal(20, read[1].DZB);

            // The second row names a well that is not in well_base: the foreign key refuses it, and the first row goes too.
            var failing = new List<WellDeflection>
            {
                new WellDeflection { ID = 4, JH = "W2", JS = 200 },
                new WellDeflection { ID = 5, JH = "NO_SUCH_WELL", JS = 200 },
            };
            Assert.ThrowsAny<Exception>(() => DBHelp.Db.BulkInsert(failing));
            Assert.Equal(3, DBHelp.Db.Queryable<WellDeflection>().ToList().Count);
        }

        [Fact]
        public async Task UseTranCommitsAndRollsBackOnError()
        {
            Project.Open();
            // Data holds the lambda's return value, here the row count of 1 from ExecuteCommand.
            var committed = DBHelp.Db.UseTran(db => db.Insertable(new WorkArea { ID = 1, WORKNAME = "A" }).ExecuteCommand());
            Assert.True(committed.IsSuccess);
            Assert.Equal(1, committed.Data);

            Exception seen = null;
            // The lambda throws after inserting ID 2. UseTran must pass the exception to the
            // handler, report no success and roll back the insert; the final check confirms that
            // ID 2 is absent.
            var failed = DBHelp.Db.UseTran(db =>
            {
                db.Insertable(new WorkArea { ID = 2, WORKNAME = "B" }).ExecuteCommand();
                throw new InvalidOperationException("stop");
            }, ex => seen = ex);
            Assert.False(failed.IsSuccess);
            Assert.IsType<InvalidOperationException>(seen);

            // Inserting ID 1 a second time makes this transaction fail, so the earlier insert of
            // ID 3 in the same transaction must be rolled back too.
            var failedAsync = await DBHelp.Db.UseTranAsync(db =>
            {
                db.Insertable(new WorkArea { ID = 3, WORKNAME = "C" }).ExecuteCommand();
                db.Insertable(new WorkArea { ID = 1, WORKNAME = "duplicate" }).ExecuteCommand();
            });
            Assert.False(failedAsync.IsSuccess);
            Assert.True((await DBHelp.Db.UseTranAsync(db => db.Insertable(new WorkArea { ID = 4 }).ExecuteCommand())).IsSuccess);

            // Only the two successful transactions leave rows: ID 2 and ID 3 were rolled back.
            Assert.Equal(new[] { 1, 4 }, DBHelp.Db.Queryable<WorkArea>().ToList().Select(w => w.ID));
        }

        [Fact]
        public void GetTableInfoColumnNameIgnoresCase()
        {
            Project.Open();
            Assert.Equal("DJSD", DBHelp.GetTableInfoColumnName<InterpretDrillWellLayered>("底界深度"));
            // The description is given with a lower-case x and must still find column X.
            Assert.Equal("X", DBHelp.GetTableInfoColumnName<InterpretDrillWellLayered>("层位坐标x"));
        }

        [Fact]
        public void MetadataLookups()
        {
            // The lookups below read entity attributes and build SQL without querying any table,
            // so the database is not initialized.
            Project.Open(initDatabase: false);
            Assert.Equal(typeof(WellBase), EntityHelp.GetEntityTypeByName("well_base"));
            Assert.Equal(typeof(WellDeflection), EntityHelp.GetEntityTypeByDesc("井斜"));
            Assert.Null(EntityHelp.GetEntityTypeByName("no_such_table"));
            // The lookup by table name ignores case: "WELL_BASE" finds well_base. An unknown name
            // gives an empty string rather than null.
            Assert.Equal("井基础", EntityHelp.GetTableDescriptionByName("WELL_BASE"));
            Assert.Equal(string.Empty, EntityHelp.GetTableDescriptionByName("no_such_table"));
            Assert.Equal("well_deflection", EntityHelp.GetTableNameByDesc("井斜"));

            Assert.Equal("well_base", DBHelp.GetTableName<WellBase>());
            Assert.Equal("well_base", DBHelp.GetTableName(typeof(WellBase)));
            Assert.Equal("CCSJ_SYHD_original", DBHelp.GetTableOriginName<CcsjSyhd>());
            Assert.Equal("井斜", DBHelp.GetTableDescription<WellDeflection>());
            Assert.Equal("MQJB", DBHelp.GetColumnName<WellBase>(o => o.MQJB));
            // An expression that is not a plain property access, such as a concatenation, is
            // rejected with ArgumentException.
            Assert.Throws<ArgumentException>(() => DBHelp.GetColumnName<WellBase>(o => o.JH + "x"));
            // The generic and Type overloads return the same EntityInfo instance, not two equal
            // copies.
            Assert.Same(DBHelp.GetEntityInfo<WellBase>(), DBHelp.GetEntityInfo(typeof(WellBase)));
            Assert.Contains(DBHelp.GetEntityColumnInfo(typeof(WellBase)), c => c.DbColumnName == "GQID");

            // MAXZ is declared on the base class InterpretTableXYZ.
            Assert.Equal("MAXZ", DBHelp.GetColumnName<InterpretDepthLayer>(o => o.MAXZ));
            DbColumnInfo maxz = DBHelp.NewDb.GetDbColumnInfo<InterpretDepthLayer>(o => o.MAXZ);
            Assert.Equal(("MAXZ", "real", true), (maxz.DbColumnName, maxz.DataType, maxz.IsNullable));

            string sql = DBHelp.NewDb.GetCreateTableSql(DBHelp.GetEntityInfo<TableInfo>());
            // Each column goes on its own line as quoted name, type, optional length and NULL or
            // NOT NULL. The statement ends with the primary key clause before the closing bracket,
            // and NickName has no column in it.
            Assert.StartsWith("CREATE TABLE \"table_info\"(\n\"ID\" integer NOT NULL,", sql);
            Assert.Contains("\"ChineseName\" varchar(255) NULL", sql);
            Assert.EndsWith(", Primary key(\"ID\")\n)", sql);
            Assert.DoesNotContain("NickName", sql);
        }

        [Fact]
        public void DeleteTableInfoAndClearSysDataTree()
        {
            Project.Open();
            var rows = DBHelp.Db.Queryable<TableInfo>().Where(t => t.TableName == "WELL_BASE").ToList();
            // Deletes the first two WELL_BASE rows. The rest keep their order, and the table's
            // total drops by exactly 2.
            EntityHelp.DeleteTableInfo(rows.Take(2).ToList());

            var left = DBHelp.Db.Queryable<TableInfo>().Where(t => t.TableName == "WELL_BASE").ToList();
            Assert.Equal(rows.Skip(2).Select(t => t.ColumnName), left.Select(t => t.ColumnName));
            Assert.Equal(EntityHelp.GetTableInfos().Count - 2, DBHelp.Db.Queryable<TableInfo>().ToList().Count);

            // Writing the first deleted row back through InitTableInfo restores the WELL_BASE.ID
            // entry.
            EntityHelp.InitTableInfo(rows.Take(1).ToList());
            Assert.True(DBHelp.Db.Queryable<TableInfo>().Any(t => t.TableName == "WELL_BASE" && t.ColumnName == "ID"));

            EntityHelp.ClearSysDataTree();
            Assert.Empty(DBHelp.Db.Queryable<SysDataTree>().ToList());
            EntityHelp.InitSysDataTree();
            Assert.NotEmpty(DBHelp.Db.Queryable<SysDataTree>().ToList());
        }

        [Fact]
        public void GetGQIDGivesLargestWorkAreaId()
        {
            Project.Open();
            // With no work areas GetGQID gives 0. Afterwards it gives the largest ID, 7, not the
            // last one inserted, 5.
            Assert.Equal(0, WorkConfig.GetGQID());
            DBHelp.Db.Insertable(new List<WorkArea> { new WorkArea { ID = 3 }, new WorkArea { ID = 7 }, new WorkArea { ID = 5 } }).ExecuteCommand();
            Assert.Equal(7, WorkConfig.GetGQID());
        }

        [Fact]
        public void LayerWellInterpolatesLayerPositionAtWells()
        {
            Project.Open();
            var db = DBHelp.Db;
            db.BulkInsert(Wells("W1", "W2", "W3"));
            // W1's survey points are inserted out of depth order. Its layer depth of 150 falls
            // between JS 100 (BZB 10, DZB 20) and JS 200 (BZB 50, DZB 60) only after the points
            // are sorted by depth.
            db.BulkInsert(new List<WellDeflection>
            {
                // Not in the order of depth.
                new WellDeflection { ID = 1, JH = "W1", JS = 200, BZB = 50, DZB = 60 },
                new WellDeflection { ID = 2, JH = "W1", JS = 0, BZB = 0, DZB = 0 },
                new WellDeflection { ID = 3, JH = "W1", JS = 100, BZB = 10, DZB = 20 },
                new WellDeflection { ID = 4, JH = "W2", JS = 0, BZB = 0, DZB = 0 },
                new WellDeflection { ID = 5, JH = "W2", JS = 400, BZB = -40, DZB = 80 },
                new WellDeflection { ID = 6, JH = "W3", JS = 0, BZB = 0, DZB = 0 },
                new WellDeflection { ID = 7, JH = "W3", JS = 400, BZB = 10, DZB = 10 },
            });
            db.BulkInsert(new List<InterpretDrillWellLayered>
            {
                new InterpretDrillWellLayered { ID = 1, JH = "W1", CW = "S1", SD = 150 },
                new InterpretDrillWellLayered { ID = 2, JH = "W2", CW = "s1", SD = 100 },
                new InterpretDrillWellLayered { ID = 3, JH = "W3", CW = "S2", SD = 100 },
            });

            var wells = new List<string>();
            var x = new List<double>();
            var y = new List<double>();
            var z = new List<double>();
            // W2's layer is written "s1" and still matches "S1". W3 has only S2, so it is left out
            // of the results.
            Assert.True(LayerWell.GetWellLayer(new List<string> { "W1", "W2", "W3" }, "S1", wells, x, y, z));

            Assert.Equal(new[] { "W1", "W2" }, wells);
            // At halfway between those points W1 gets BZB 30 and DZB 40, giving X 1000 + 40 and Y
            // 2000 + 30. W2 at depth 100 lies a quarter of the way down its 0 to 400 survey,
            // giving DZB 20 and BZB -10, so X is 2000 + 20 and Y is 4000 - 10. So DZB moves X and
            // BZB moves Y.
            Assert.Equal(new[] { 1000 + 40.0, 2000 + 20.0 }, x);
            Assert.Equal(new[] { 2000 + 30.0, 4000 - 10.0 }, y);
            // Z is the layer depth with its sign flipped.
            Assert.Equal(new[] { -150.0, -100.0 }, z);
        }

        [Fact]
        public void DbFollowsResetDBAndDynamicDbOpensAnotherFile()
        {
            string project = Project.Open(initDatabase: false);
            CustomSqlSugarClient db = DBHelp.Db;
            // Db gives the same client on each call, while NewDb builds a separate client on the
            // same connection string.
            Assert.Same(db, DBHelp.Db);
            Assert.NotSame(db, DBHelp.NewDb);
            Assert.Equal(Config.ConnectionString, DBHelp.NewDb.CurrentConnectionConfig.ConnectionString);
            Config.ProjectPath = string.Empty;
            // With no project path, ResetDB leaves Db null. Once the path is set again, it builds
            // a new client.
            DBHelp.ResetDB();
            Assert.Null(DBHelp.Db);
            Config.ProjectPath = project;
            DBHelp.ResetDB();
            Assert.NotSame(db, DBHelp.Db);

            string path = Path.Combine(project, "other.db");
            var other = DBHelp.DynamicDb(path);
            // The other file has no tables yet, so the test creates the work_area table there from
            // the entity's own CREATE TABLE statement.
            other.Ado.ExecuteCommand(other.GetCreateTableSql(other.GetEntityInfo<WorkArea>()));
            other.Insertable(new WorkArea { ID = 9, WORKNAME = "other" }).ExecuteCommand();

            Assert.True(File.Exists(path));
            Assert.Equal("other", other.Queryable<WorkArea>().First(w => w.ID == 9).WORKNAME);
            // First with a condition that no row meets gives null. ID 1 exists only in tests that
            // use the project database, not in this file.
            Assert.Null(other.Queryable<WorkArea>().First(w => w.ID == 1));
            // The piece after "=" in the connection string is the project database path. Creating
            // clients on it did not create that file, while the DynamicDb file exists once it has
            // been written to.
            Assert.False(File.Exists(Config.ConnectionString.Split('=', ';')[1]));
        }
    }
}
