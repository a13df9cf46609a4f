/*
 * Finds each type in this assembly's WorkData.Entity namespace that carries SugarTable, caches its
 * EntityInfo in a shared set when the type is initialised, and answers lookups between CLR type,
 * table name and table description from that set. InitDatabase sets up a new database in a fixed
 * order: it creates the tables, splicing FOREIGN KEY clauses into the generated DDL, seeds the
 * SysDataTree menu, the SysDictionary codes and the TableInfo column metadata, and then adds
 * single-column indexes. SyncDatabase instead patches an existing database. It adds columns and
 * metadata rows only where they are absent. Tree rows are inserted parent-first, because each
 * child needs the identity its parent's insert returns.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using SqlSugar;
using WorkData.Entity;

namespace WorkData;

/// <summary>
/// The class is static and non-generic, which the language requires before AddRow can be an
/// extension method on List&lt;TableInfo&gt;. All shared state lives in static fields that the
/// static constructor fills once. The entity set therefore reflects the assembly as loaded and is
/// never rebuilt later in the process.
/// </summary>
public static class EntityHelp
{
    /// <summary>
    /// This is compared with Type.Namespace by exact string equality. An entity class placed in a
    /// child namespace such as WorkData.Entity.Archive is never discovered, even if it carries a
    /// SugarTable attribute.
    /// </summary>
    private const string EntityNamespace = "WorkData.Entity";

    /// <summary>
    /// Holds the discovered entity types in the order GetTypes yields them. It is filled only by
    /// the static constructor, which then walks this list to build set.
    /// </summary>
    private static readonly List<Type> types = new();

    /// <summary>
    /// Runs once, before the first access to any EntityHelp member. Static field initializers run
    /// in textual order before this body, so set and ForeignKeyAttributeType already hold their
    /// values here even though they are declared further down. If DBHelp.GetEntityInfo throws for
    /// any type, the type initializer fails, and every later call into EntityHelp throws
    /// TypeInitializationException instead of retrying.
    /// </summary>
    static EntityHelp()
    {
        // Only the assembly that contains EntityHelp is scanned. Entity classes compiled into any
        // other assembly never reach set, so the lookups, AllEntity and CreateTables never see
        // them.
        var assembly = typeof(EntityHelp).Assembly;
        // A type must pass both filters. Its namespace must equal EntityNamespace exactly, and
        // GetCustomAttributes for SugarTable, called with inherit true, must return at least one
        // attribute. A class in the namespace without that attribute is left out.
        var entityTypes = assembly.GetTypes()
            .Where(r => r.Namespace == EntityNamespace)
            .Where(r => r.GetCustomAttributes(typeof(SugarTable), true).Length != 0);
        types.AddRange(entityTypes);
        foreach (var type in types)
        {
            // set is a HashSet, so adding an EntityInfo that the set already considers equal has
            // no effect; what counts as equal is decided by EntityInfo. HashSet does not define an
            // enumeration order. Each lookup below returns the first match in that order, so when
            // two entities share a name or description, this code does not decide which one wins.
            set.Add(DBHelp.GetEntityInfo(type));
        }
    }

    /// <summary>
    /// Returns the live set typed as IEnumerable, not a snapshot. Callers enumerate exactly what
    /// the lookups and CreateTables use. A caller that cast the result back to HashSet could change
    /// it for every other user.
    /// </summary>
    public static IEnumerable<EntityInfo> AllEntity => set;

    /// <summary>
    /// Scans set linearly and compares TableDescription with ==, which is ordinal and
    /// case-sensitive. Returns the first matching entity's Type, or null when nothing matches. A
    /// null desc matches an entity whose TableDescription is null, because == treats two null
    /// strings as equal. InitSysDataTree stores DBHelp.GetTableDescription&lt;T&gt;() in DATANAME,
    /// so this method can turn such a value back into a type whenever that text equals
    /// EntityInfo.TableDescription.
    /// </summary>
    public static Type? GetEntityTypeByDesc(string desc)
    {
        foreach (var entity in set)
        {
            if (entity.TableDescription == desc) return entity.Type;
        }
        return null;
    }

    /// <summary>
    /// Matches DbTableName ordinally and case-sensitively, unlike GetTableDescriptionByName, which
    /// ignores case. For example, if an entity's DbTableName is WELL_BASE, passing well_base
    /// returns null here but finds the description there. Returns null when nothing matches, and
    /// the first match in set order wins if names repeat.
    /// </summary>
    public static Type? GetEntityTypeByName(string name)
    {
        foreach (var entity in set)
        {
            if (entity.DbTableName == name) return entity.Type;
        }
        return null;
    }

    public static string GetTableDescriptionByName(string table)
    {
        foreach (var entity in set)
        {
            if (string.Equals(entity.DbTableName, table, StringComparison.CurrentCultureIgnoreCase)) return entity.TableDescription;
        }
        return string.Empty;
    }

    /// <summary>
    /// The inverse of GetTableDescriptionByName, except that the description match is ordinal and
    /// case-sensitive. Returns string.Empty when no entity has that description. As in
    /// GetEntityTypeByDesc, a null desc matches an entity whose TableDescription is null.
    /// </summary>
    public static string GetTableNameByDesc(string desc)
    {
        foreach (var entity in set)
        {
            if (entity.TableDescription == desc) return entity.DbTableName;
        }
        return string.Empty;
    }

    /// <summary>
    /// Runs in dependency order. The tables must exist before the three seeding steps insert into
    /// SysDataTree, SysDictionary and TableInfo, and before CREATE INDEX can name their columns.
    /// Nothing here checks for existing tables, rows or indexes. Running it against a populated
    /// database re-issues the same CREATE statements and tries to insert every seed row again.
    /// </summary>
    public static void InitDatabase()
    {
        // Creates every table in set, including the SysDataTree, SysDictionary and TableInfo
        // tables that the next three steps write to, as long as those entity classes are among the
        // discovered types.
        CreateTables();
        // The tree and dictionary steps each run inside their own DBHelp.Db.UseTran call, while
        // InitTableInfo inserts its batch outside one. The three seeding steps are therefore
        // separate calls, not one grouped unit.
        InitSysDataTree();
        InitSysDictionary();
        InitTableInfo();
        // CreateIndex names each index IDX_<TABLE>_<COLUMN> in upper case. Each table and column
        // pair may appear only once in this list, because repeating a pair would issue a second
        // CREATE INDEX with the same name. Each lambda must select a property directly, as r =>
        // r.WellName! does; the ! only quiets the compiler and leaves a plain member access, and
        // CreateIndex skips any other expression shape.
        CreateIndex<SearchWellName>(r => r.WellName!);
        // The five Ccsj entities and InterpretDrillWellLayered each get two separate single-column
        // indexes, one on JH and one on CW, not one composite index over both.
        CreateIndex<CcsjSyhd>(r => r.JH!);
        CreateIndex<CcsjSyhd>(r => r.CW!);
        CreateIndex<CcsjYxhd>(r => r.JH!);
        CreateIndex<CcsjYxhd>(r => r.CW!);
        CreateIndex<CcsjStl>(r => r.JH!);
        CreateIndex<CcsjStl>(r => r.CW!);
        CreateIndex<CcsjKxd>(r => r.JH!);
        CreateIndex<CcsjKxd>(r => r.CW!);
        CreateIndex<CcsjBhd>(r => r.JH!);
        CreateIndex<CcsjBhd>(r => r.CW!);
        CreateIndex<InterpretDrillWellLayered>(r => r.JH!);
        CreateIndex<InterpretDrillWellLayered>(r => r.CW!);
        // From here on each entity gets a single index on JH. No CW index is created for WellBase,
        // WellDeflection, WellBreakPoint, WellPerforation or WellCurve.
        CreateIndex<WellBase>(r => r.JH!);
        CreateIndex<WellDeflection>(r => r.JH!);
        CreateIndex<WellBreakPoint>(r => r.JH!);
        CreateIndex<WellPerforation>(r => r.JH!);
        CreateIndex<WellCurve>(r => r.JH!);
    }

    /// <summary>
    ///     DB中的东西和实体类不会同步（原因很多，暂不研究为什么），因此在更新后要执行这个FUNC来同步新版本内容到DB
    /// </summary>
    public static void SyncDatabase()
    {
        // 清空井索引的菜单，因为后面需要按照其他关键字段来做索引，而不是“井位名”
        DBHelp.Db.Deleteable<SysDataTree>().Where(o => o.NODE_NAME == "井索引").ExecuteCommand();

        // Every step in SyncDatabase that alters a table checks first, so running it again changes
        // nothing further; the unconditional delete above simply matches no rows the second time.
        // GetDbColumnInfo builds the column definition from the MAXZ property mapping, and
        // AddColumn uses it, so the new column takes whatever type and nullability the entity
        // declares.
        var tableNameOfInterpretDepthLayer = DBHelp.Db.GetTableName<InterpretDepthLayer>();
        var info1 = DBHelp.Db.GetDbColumnInfo<InterpretDepthLayer>(o => o.MAXZ);
        // IsAnyColumn is asked about info1.DbColumnName, the mapped column name, not the C#
        // property name. The check therefore follows any column-name mapping on MAXZ.
        if (!DBHelp.Db.DbMaintenance.IsAnyColumn(tableNameOfInterpretDepthLayer, info1.DbColumnName))
            DBHelp.Db.DbMaintenance.AddColumn(tableNameOfInterpretDepthLayer, info1);
        // The same pattern for InterpretTimeLayer. The two tables are handled independently, so a
        // database where only one of them already has MAXZ gets the column added only to the
        // other.
        var tableNameOfInterpretTimeLayer = DBHelp.Db.GetTableName<InterpretTimeLayer>();
        var info2 = DBHelp.Db.GetDbColumnInfo<InterpretTimeLayer>(o => o.MAXZ);
        if (!DBHelp.Db.DbMaintenance.IsAnyColumn(tableNameOfInterpretTimeLayer, info2.DbColumnName))
            DBHelp.Db.DbMaintenance.AddColumn(tableNameOfInterpretTimeLayer, info2);

        {
            // The braces limit tableName and info to this block, so the next block can declare
            // variables with the same names. The column and the metadata row are guarded
            // separately. A database that already has the DJSD column but no TableInfo row for it
            // gets only the row, and the reverse case gets only the column.
            var tableName = DBHelp.Db.GetTableName<InterpretDrillWellLayered>();
            var info = DBHelp.Db.GetDbColumnInfo<InterpretDrillWellLayered>(o => o.DJSD);
            if (!DBHelp.Db.DbMaintenance.IsAnyColumn(tableName, info.DbColumnName))
                DBHelp.Db.DbMaintenance.AddColumn(tableName, info);
            // The existence check matches ColumnName DJSD together with TableName equal to the
            // mapped name from GetTableName. GetTableInfos writes the literal
            // interpret_drillwelllayered for this table. Whether a row inserted by InitDatabase
            // satisfies this check therefore depends on that mapped name and on how the database
            // compares the two strings.
            if (!DBHelp.Db.Queryable<TableInfo>().Any(o => o.ColumnName == "DJSD" && o.TableName == tableName))
                DBHelp.Db.Insertable(new TableInfo
                {
                    ChineseName = "底界深度",
                    ColumnName = "DJSD",
                    ColumnType = "浮点",
                    ColumnWidth = "80",
                    OrderBy = 6,
                    Show = "是",
                    TableName = tableName,
                    IsMust = "否"
                }).ExecuteCommand();
        }
        {
            // The same two-step pattern for HD, with OrderBy 8. The block asks GetTableName again
            // instead of reusing the earlier value, because each block's variables end at its
            // closing brace.
            var tableName = DBHelp.Db.GetTableName<InterpretDrillWellLayered>();
            var info = DBHelp.Db.GetDbColumnInfo<InterpretDrillWellLayered>(o => o.HD);
            if (!DBHelp.Db.DbMaintenance.IsAnyColumn(tableName, info.DbColumnName))
                DBHelp.Db.DbMaintenance.AddColumn(tableName, info);
            if (!DBHelp.Db.Queryable<TableInfo>().Any(o => o.ColumnName == "HD" && o.TableName == tableName))
                DBHelp.Db.Insertable(new TableInfo
                {
                    ChineseName = "厚度",
                    ColumnName = "HD",
                    ColumnType = "浮点",
                    ColumnWidth = "80",
                    OrderBy = 8,
                    Show = "是",
                    TableName = tableName,
                    IsMust = "否"
                }).ExecuteCommand();
        }
    }

    /// <summary>
    /// Creates a plain, non-unique single-column index with raw SQL. The expression only identifies
    /// a property: its body must be a MemberExpression, the member name is looked up among the
    /// entity's mapped columns, and the mapped DbColumnName goes into the statement. If the body
    /// has any other shape, or the property has no mapped column, the method returns without doing
    /// anything and without reporting it.
    /// </summary>
    private static void CreateIndex<T>(Expression<Func<T, object>> expression)
    {
        var body = expression.Body;
        // In a Func<T, object> lambda, a reference-type property such as a string produces a
        // MemberExpression body directly. A value-type property such as an int is wrapped in a
        // Convert node for boxing, so an index requested on an int property is skipped here.
        if (body is MemberExpression member)
        {
            // The table name comes from DBHelp.GetTableName<T>() and the column list from
            // DBHelp.GetEntityInfo<T>(). Both the target table and the column name therefore
            // follow the entity's SqlSugar mapping, not the C# class and property names.
            var tableName = DBHelp.GetTableName<T>();
            var columns = DBHelp.GetEntityInfo<T>().Columns;
            // Matches PropertyName ordinally against the member name taken from the expression.
            // FirstOrDefault returns null when no mapped column has that property name, and the
            // method then ends quietly.
            var findColumn = columns.FirstOrDefault(r => r.PropertyName == member.Member.Name);
            if (findColumn != null)
            {
                // For example, for a table mapped as ccsj_syhd and a column JH, the text is CREATE
                // INDEX IDX_CCSJ_SYHD_JH ON CCSJ_SYHD (JH);. The table and column names are
                // upper-cased and inserted without quoting. The statement relies on the database
                // resolving those upper-cased identifiers to the same table and column.
                var sql =
                    $"CREATE INDEX IDX_{tableName.ToUpper()}_{findColumn.DbColumnName.ToUpper()} ON {tableName.ToUpper()} ({findColumn.DbColumnName.ToUpper()});";
                // Sent directly through Ado with no check on whether an index of that name already
                // exists. Issuing it a second time is left to the database to accept or reject.
                DBHelp.Db.Ado.ExecuteCommand(sql);
            }
        }
    }

    /// <summary>
    /// The foreign-key attribute type is cached here. CreateTables compares it with
    /// CustomAttributeData.AttributeType using ==, which matches only this exact class. A property
    /// that carries an attribute derived from ForeignKeyAttribute is not treated as a foreign key.
    /// </summary>
    private static readonly Type ForeignKeyAttributeType = typeof(ForeignKeyAttribute);
    /// <summary>
    /// Holds one EntityInfo per discovered entity type. Although it is declared here, its
    /// initializer runs before the static constructor body, which is why the constructor can add to
    /// it. It is not readonly, so assigning a new set anywhere would change what every lookup,
    /// AllEntity and CreateTables see.
    /// </summary>
    private static HashSet<EntityInfo> set = new();

    /// <summary>
    /// Issues one CREATE TABLE per entity, in the set's enumeration order; nothing sorts the tables
    /// by the FOREIGN KEY references between them. Each statement goes through its own
    /// Ado.ExecuteCommand call and is not wrapped in UseTran here.
    /// </summary>
    private static void CreateTables()
    {
        foreach (var entity in set)
        {
            // Starts from the DDL text that DBHelp.Db.GetCreateTableSql produces for the entity.
            // The foreign-key clauses below are spliced into this string by position, so they
            // depend on the layout of that text, not on a structured API.
            var sql = DBHelp.Db.GetCreateTableSql(entity);

            // 该表有哪些外键
            var fks = entity.Columns
                .Where(r => r.PropertyInfo.CustomAttributes.Any(k => k.AttributeType == ForeignKeyAttributeType))
                .ToList();
            if (fks.Count > 0)
            {
                // fks holds every mapped column whose property carries ForeignKeyAttribute, in
                // column order. Each pass of this loop adds exactly one FOREIGN KEY clause to sql.
                foreach (var fk in fks)
                {
                    // The filter that built fks guarantees at least one attribute of exactly this
                    // type on the property, so the cast and FirstOrDefault yield a non-null
                    // attribute. Its TableName and ColumnName give the referenced table and
                    // column. If a property carried several such attributes, only the first one
                    // returned would be used.
                    var item = fk.PropertyInfo.GetCustomAttributes(ForeignKeyAttributeType, true)
                        .Select(r => r as ForeignKeyAttribute)!
                        .FirstOrDefault()!;

                    // For example, if sql ended with b int, a newline and ')', idx points at ')'
                    // and Insert at idx - 1 puts the clause before the newline. The result is b
                    // int, a comma, a newline, FOREIGN KEY (b) REFERENCES p(id), a space, the
                    // original newline and ')'. Because the clause goes in front of the character
                    // just before ')', the DDL must have a separator such as whitespace there.
                    // Each later foreign key recomputes idx and lands before that same character,
                    // so the clauses follow one another in column order.
                    var idx = sql.LastIndexOf(")");
                    // LastIndexOf returns -1 when sql contains no ')'. An index of 0 would make
                    // idx - 1 negative, which Insert rejects with ArgumentOutOfRangeException. The
                    // idx > 0 test skips the clause in both cases, so such a table is created
                    // without that foreign key.
                    if (idx > 0)
                        sql = sql.Insert(idx - 1, $", \nFOREIGN KEY ({fk.DbColumnName}) REFERENCES {item.TableName}({item.ColumnName}) ");
                }
            }

            // Runs the finished statement once for this entity. If it throws, the exception leaves
            // CreateTables and the entities later in set order are not attempted.
            DBHelp.Db.Ado.ExecuteCommand(sql);
        }
    }

    /// <summary>
    /// Deletes every SysDataTree row, because this Deleteable has no Where, inside UseTran.
    /// InitSysDataTree only inserts, so calling it without clearing first adds a complete second
    /// tree with new identities beside the first.
    /// </summary>
    public static void ClearSysDataTree()
    {
        DBHelp.Db.UseTran(db =>
        {
            db.Deleteable<SysDataTree>().ExecuteCommand();
        });
    }

    /// <summary>
    /// Builds the default menu tree inside one UseTran callback. The rows with NODE_TYPE 0 are
    /// exactly the ones other rows use as parents, and none of them sets DATANAME. Every row with
    /// NODE_TYPE 1 or 2 sets DATANAME to DBHelp.GetTableDescription&lt;T&gt;() for its entity.
    /// ORDER_NUM values start again under each parent, and some siblings share a value.
    /// </summary>
    public static void InitSysDataTree()
    {
        DBHelp.Db.UseTran(db =>
        {
            // The root row takes PARENT_ID 0. ExecuteReturnIdentity returns the key the database
            // generated, and that int becomes PARENT_ID for the next level, so every parent must
            // be inserted before any child that refers to it.
            var id_datatree = db
                .Insertable(new SysDataTree
                { PARENT_ID = 0, NODE_NAME = "数据分类", NODE_TYPE = 0, ICON = "0", ORDER_NUM = 1 })
                .ExecuteReturnIdentity();
            // The first of the two folders under the root. id_well is also passed to
            // InitSysDataTreeForWells at the end, so the well nodes come from both methods.
            var id_well = db
                .Insertable(new SysDataTree
                { PARENT_ID = id_datatree, NODE_NAME = "井资料", NODE_TYPE = 0, ICON = "0", ORDER_NUM = 1 })
                .ExecuteReturnIdentity();

            // The second folder under the root, at ORDER_NUM 2. Its identity becomes the parent of
            // the interpretation leaves, of the 储层预测 folder and of the 测线 node below.
            var id_pp = db.Insertable(new SysDataTree
            {
                PARENT_ID = id_datatree, NODE_NAME = "地震解释资料", NODE_TYPE = 0, ICON = "0",
                ORDER_NUM = 2
            }).ExecuteReturnIdentity();

            // A leaf directly under the root, at ORDER_NUM 3. ExecuteReturnIdentity is called but
            // its result is discarded, so this works as a plain insert.
            db.Insertable(new SysDataTree
            {
                PARENT_ID = id_datatree, NODE_NAME = "散点数据", DATANAME = DBHelp.GetTableDescription<ScatterBase>(),
                NODE_TYPE = 1, ICON = "0",
                ORDER_NUM = 3
            }).ExecuteReturnIdentity();

            // 工区边界 is one of three rows given NODE_TYPE 2, together with 测线 and 井基础. Every other
            // row that sets DATANAME uses 1.
            db.Insertable(new SysDataTree
            {
                PARENT_ID = id_datatree, NODE_NAME = "工区边界", DATANAME = DBHelp.GetTableDescription<WorkArea>(),
                NODE_TYPE = 2, ICON = "0",
                ORDER_NUM = 4
            }).ExecuteReturnIdentity();

            // Children of the 地震解释资料 folder. 时间层位 and 深度层位 both use ORDER_NUM 1 and ICON 1, so
            // ORDER_NUM alone does not decide which comes first. The group's remaining values are
            // 3, 4, 5, 6 and 10.
            db.Insertable(new SysDataTree
            {
                PARENT_ID = id_pp, NODE_NAME = "时间层位", DATANAME = DBHelp.GetTableDescription<InterpretTimeLayer>(),
                NODE_TYPE = 1, ICON = "1",
                ORDER_NUM = 1
            }).ExecuteCommand();

            // 深度层位 points at InterpretDepthLayer, and 时间层位 above points at InterpretTimeLayer;
            // these are the two tables SyncDatabase gives a MAXZ column.
            db.Insertable(new SysDataTree
            {
                PARENT_ID = id_pp, NODE_NAME = "深度层位", DATANAME = DBHelp.GetTableDescription<InterpretDepthLayer>(),
                NODE_TYPE = 1, ICON = "1",
                ORDER_NUM = 1
            }).ExecuteCommand();

            // 断层多边形 keeps ICON 0, while the other interpretation leaves in this group use 1 or 5.
            db.Insertable(new SysDataTree
            {
                PARENT_ID = id_pp, NODE_NAME = "断层多边形", DATANAME = DBHelp.GetTableDescription<InterpretFault>(),
                NODE_TYPE = 1, ICON = "0",
                ORDER_NUM = 3
            }).ExecuteCommand();

            db.Insertable(new SysDataTree
            {
                PARENT_ID = id_pp, NODE_NAME = "边界", DATANAME = DBHelp.GetTableDescription<InterpretBoundary>(),
                NODE_TYPE = 1, ICON = "5",
                ORDER_NUM = 4
            }).ExecuteCommand();

            db.Insertable(new SysDataTree
            {
                PARENT_ID = id_pp, NODE_NAME = "属性", DATANAME = DBHelp.GetTableDescription<InterpretAttribute>(),
                NODE_TYPE = 1, ICON = "5",
                ORDER_NUM = 5
            }).ExecuteCommand();

            // 储层预测 is a folder inside the seismic folder at ORDER_NUM 6, which makes the tree
            // three levels deep here. Its identity parents the five prediction leaves, numbered 1
            // to 5.
            var id_cc_forcasting = db.Insertable(new SysDataTree
            {
                PARENT_ID = id_pp, NODE_NAME = "储层预测", NODE_TYPE = 0, ICON = "5",
                ORDER_NUM = 6
            }).ExecuteReturnIdentity();

            // The five prediction leaves follow the same order of subjects as the five leaves
            // under 储层数据 further down: sandstone, effective, porosity, permeability, saturation.
            // Each one points at its own Interpret entity.
            db.Insertable(new SysDataTree
            {
                PARENT_ID = id_cc_forcasting, NODE_NAME = "砂岩预测",
                DATANAME = DBHelp.GetTableDescription<InterpretSandThickness>(), NODE_TYPE = 1, ICON = "5",
                ORDER_NUM = 1
            }).ExecuteCommand();
            db.Insertable(new SysDataTree
            {
                PARENT_ID = id_cc_forcasting, NODE_NAME = "有效预测",
                DATANAME = DBHelp.GetTableDescription<InterpretVaildThickness>(), NODE_TYPE = 1, ICON = "5",
                ORDER_NUM = 2
            }).ExecuteCommand();
            db.Insertable(new SysDataTree
            {
                PARENT_ID = id_cc_forcasting, NODE_NAME = "孔隙度预测",
                DATANAME = DBHelp.GetTableDescription<InterpretPorosity>(), NODE_TYPE = 1, ICON = "5",
                ORDER_NUM = 3
            }).ExecuteCommand();
            db.Insertable(new SysDataTree
            {
                PARENT_ID = id_cc_forcasting, NODE_NAME = "渗透率预测",
                DATANAME = DBHelp.GetTableDescription<InterpretPenetration>(), NODE_TYPE = 1, ICON = "5",
                ORDER_NUM = 4
            }).ExecuteCommand();
            db.Insertable(new SysDataTree
            {
                PARENT_ID = id_cc_forcasting, NODE_NAME = "饱和度预测",
                DATANAME = DBHelp.GetTableDescription<InterpretSaturation>(), NODE_TYPE = 1, ICON = "5",
                ORDER_NUM = 5
            }).ExecuteCommand();


            // 测线 sits under the seismic folder at ORDER_NUM 10 with NODE_TYPE 2. No sibling uses 7
            // to 9.
            db.Insertable(new SysDataTree
            {
                PARENT_ID = id_pp, NODE_NAME = "测线", NODE_TYPE = 2,
                DATANAME = DBHelp.GetTableDescription<Surveyline2d>(), ICON = "5",
                ORDER_NUM = 10
            }).ExecuteCommand();

            // Children of 井资料 start at ORDER_NUM 2, not 1. Across this method and
            // InitSysDataTreeForWells, the well folder's children use 2 to 13, then 22 to 24, then
            // 28 to 32. Both 散点属性 and 时深关系 get 10.
            db.Insertable(new SysDataTree
            {
                PARENT_ID = id_well, NODE_NAME = "井基础", DATANAME = DBHelp.GetTableDescription<WellBase>(),
                NODE_TYPE = 2, ICON = "0",
                ORDER_NUM = 2
            }).ExecuteCommand();

            db.Insertable(new SysDataTree
            {
                PARENT_ID = id_well, NODE_NAME = "井斜", DATANAME = DBHelp.GetTableDescription<WellDeflection>(),
                NODE_TYPE = 1, ICON = "3",
                ORDER_NUM = 3
            }).ExecuteCommand();

            // 分层 points at InterpretDrillWellLayered, the table that SyncDatabase extends with
            // DJSD and HD.
            db.Insertable(new SysDataTree
            {
                PARENT_ID = id_well, NODE_NAME = "分层", DATANAME = DBHelp.GetTableDescription<InterpretDrillWellLayered>(),
                NODE_TYPE = 1, ICON = "5",
                ORDER_NUM = 4
            }).ExecuteCommand();

            db.Insertable(new SysDataTree
            {
                PARENT_ID = id_well, NODE_NAME = "断点", DATANAME = DBHelp.GetTableDescription<WellBreakPoint>(),
                NODE_TYPE = 1, ICON = "5",
                ORDER_NUM = 5
            }).ExecuteCommand();
            db.Insertable(new SysDataTree
            {
                PARENT_ID = id_well, NODE_NAME = "射孔", DATANAME = DBHelp.GetTableDescription<WellPerforation>(),
                NODE_TYPE = 1, ICON = "5",
                ORDER_NUM = 6
            }).ExecuteCommand();
            db.Insertable(new SysDataTree
            {
                PARENT_ID = id_well, NODE_NAME = "测井曲线", DATANAME = DBHelp.GetTableDescription<WellCurve>(),
                NODE_TYPE = 1, ICON = "5",
                ORDER_NUM = 7
            }).ExecuteCommand();


            // 储层数据 is a folder at ORDER_NUM 8. Its identity is kept in id_well_cc_datas because
            // InitSysDataTreeForWells later adds 综合储层数据 under it as a sixth child, with ORDER_NUM
            // 10.
            var id_well_cc_datas = db.Insertable(new SysDataTree
            {
                PARENT_ID = id_well, NODE_NAME = "储层数据", NODE_TYPE = 0, ICON = "5",
                ORDER_NUM = 8
            }).ExecuteReturnIdentity();

            // The five Ccsj leaves under this folder point at the same entities that InitDatabase
            // indexes on both JH and CW.
            db.Insertable(new SysDataTree
            {
                PARENT_ID = id_well_cc_datas, NODE_NAME = "砂岩厚度",
                DATANAME = DBHelp.GetTableDescription<CcsjSyhd>(), NODE_TYPE = 1, ICON = "5",
                ORDER_NUM = 1
            }).ExecuteCommand();
            db.Insertable(new SysDataTree
            {
                PARENT_ID = id_well_cc_datas, NODE_NAME = "有效厚度",
                DATANAME = DBHelp.GetTableDescription<CcsjYxhd>(), NODE_TYPE = 1, ICON = "5",
                ORDER_NUM = 2
            }).ExecuteCommand();
            db.Insertable(new SysDataTree
            {
                PARENT_ID = id_well_cc_datas, NODE_NAME = "孔隙度", DATANAME = DBHelp.GetTableDescription<CcsjKxd>(),
                NODE_TYPE = 1, ICON = "5",
                ORDER_NUM = 3
            }).ExecuteCommand();
            db.Insertable(new SysDataTree
            {
                PARENT_ID = id_well_cc_datas, NODE_NAME = "渗透率", DATANAME = DBHelp.GetTableDescription<CcsjStl>(),
                NODE_TYPE = 1, ICON = "5",
                ORDER_NUM = 4
            }).ExecuteCommand();
            db.Insertable(new SysDataTree
            {
                PARENT_ID = id_well_cc_datas, NODE_NAME = "饱和度", DATANAME = DBHelp.GetTableDescription<CcsjBhd>(),
                NODE_TYPE = 1, ICON = "5",
                ORDER_NUM = 5
            }).ExecuteCommand();

            /** 增加【产能】数据内容 **/
            var id_well_cn = db.Insertable(new SysDataTree
            {
                PARENT_ID = id_well, NODE_NAME = "产能", NODE_TYPE = 0, ICON = "5",
                ORDER_NUM = 9
            }).ExecuteReturnIdentity();

            // 产能 splits into 日产, 月产 and 年产 folders with ORDER_NUM 0, 1 and 2. Each holds an 油井
            // leaf at 1 and a 水井 leaf at 2. 试油成果 at 3 and 试油总表 at 6 hang directly from 产能 beside
            // them. Each period folder's identity must be captured before its two leaves are
            // inserted.
            var id_well_cn_day = db.Insertable(new SysDataTree
            {
                PARENT_ID = id_well_cn, NODE_NAME = "日产", NODE_TYPE = 0, ICON = "5",
                ORDER_NUM = 0
            }).ExecuteReturnIdentity();
            // The day leaves point at WellCapacityOilDay and WellCapacityWaterDay. The month and
            // year folders below repeat the same pair with their Month and Year entities.
            db.Insertable(new SysDataTree
            {
                PARENT_ID = id_well_cn_day, NODE_NAME = "油井",
                DATANAME = DBHelp.GetTableDescription<WellCapacityOilDay>(), NODE_TYPE = 1, ICON = "5",
                ORDER_NUM = 1
            }).ExecuteCommand();
            db.Insertable(new SysDataTree
            {
                PARENT_ID = id_well_cn_day, NODE_NAME = "水井",
                DATANAME = DBHelp.GetTableDescription<WellCapacityWaterDay>(), NODE_TYPE = 1, ICON = "5",
                ORDER_NUM = 2
            }).ExecuteCommand();

            // 月产 keeps its own identity variable, so its two leaves point at it and not at the day
            // folder. A copied leaf block that kept the previous period's variable would attach
            // under the wrong period without any error.
            var id_well_cn_month = db.Insertable(new SysDataTree
            {
                PARENT_ID = id_well_cn, NODE_NAME = "月产", NODE_TYPE = 0, ICON = "5",
                ORDER_NUM = 1
            }).ExecuteReturnIdentity();
            db.Insertable(new SysDataTree
            {
                PARENT_ID = id_well_cn_month, NODE_NAME = "油井",
                DATANAME = DBHelp.GetTableDescription<WellCapacityOilMonth>(), NODE_TYPE = 1, ICON = "5",
                ORDER_NUM = 1
            }).ExecuteCommand();
            db.Insertable(new SysDataTree
            {
                PARENT_ID = id_well_cn_month, NODE_NAME = "水井",
                DATANAME = DBHelp.GetTableDescription<WellCapacityWaterMonth>(), NODE_TYPE = 1, ICON = "5",
                ORDER_NUM = 2
            }).ExecuteCommand();

            var id_well_cn_year = db.Insertable(new SysDataTree
            {
                PARENT_ID = id_well_cn, NODE_NAME = "年产", NODE_TYPE = 0, ICON = "5",
                ORDER_NUM = 2
            }).ExecuteReturnIdentity();
            db.Insertable(new SysDataTree
            {
                PARENT_ID = id_well_cn_year, NODE_NAME = "油井",
                DATANAME = DBHelp.GetTableDescription<WellCapacityOilYear>(), NODE_TYPE = 1, ICON = "5",
                ORDER_NUM = 1
            }).ExecuteCommand();
            db.Insertable(new SysDataTree
            {
                PARENT_ID = id_well_cn_year, NODE_NAME = "水井",
                DATANAME = DBHelp.GetTableDescription<WellCapacityWaterYear>(), NODE_TYPE = 1, ICON = "5",
                ORDER_NUM = 2
            }).ExecuteCommand();

            db.Insertable(new SysDataTree
            {
                PARENT_ID = id_well_cn, NODE_NAME = "试油成果", DATANAME = DBHelp.GetTableDescription<WellTestResult>(),
                NODE_TYPE = 1, ICON = "5",
                ORDER_NUM = 3
            }).ExecuteCommand();
            // 试油总表 takes ORDER_NUM 6; no sibling under 产能 takes 4 or 5.
            db.Insertable(new SysDataTree
            {
                PARENT_ID = id_well_cn, NODE_NAME = "试油总表", DATANAME = DBHelp.GetTableDescription<WellTestTotal>(),
                NODE_TYPE = 1, ICON = "5",
                ORDER_NUM = 6
            }).ExecuteCommand();

            //2019/12/27 追加散点属性
            var idScatterattribute = db.Insertable(new SysDataTree
            {
                PARENT_ID = id_well, NODE_NAME = "散点属性", NODE_TYPE = 0, ICON = "5", ORDER_NUM = 10
            }).ExecuteReturnIdentity();

            // Children of the 散点属性 folder: four leaves at ORDER_NUM 1 to 4, each pointing at an
            // Lssx entity. 二类砂岩 points at LssxSt.
            db.Insertable(new SysDataTree
            {
                PARENT_ID = idScatterattribute, NODE_NAME = "一类砂岩", DATANAME = DBHelp.GetTableDescription<LssxYlsy>(),
                NODE_TYPE = 1, ICON = "5", ORDER_NUM = 1
            }).ExecuteCommand();

            db.Insertable(new SysDataTree
            {
                PARENT_ID = idScatterattribute, NODE_NAME = "二类砂岩", DATANAME = DBHelp.GetTableDescription<LssxSt>(),
                NODE_TYPE = 1, ICON = "5", ORDER_NUM = 2
            }).ExecuteCommand();

            db.Insertable(new SysDataTree
            {
                PARENT_ID = idScatterattribute, NODE_NAME = "有效砂岩", DATANAME = DBHelp.GetTableDescription<LssxYxsy>(),
                NODE_TYPE = 1, ICON = "5", ORDER_NUM = 3
            }).ExecuteCommand();

            db.Insertable(new SysDataTree
            {
                PARENT_ID = idScatterattribute, NODE_NAME = "沉积相", DATANAME = DBHelp.GetTableDescription<LssxCjx>(),
                NODE_TYPE = 1, ICON = "5", ORDER_NUM = 4
            }).ExecuteCommand();

            // 时深关系 is a leaf directly under 井资料 at ORDER_NUM 10, the same value as the 散点属性
            // folder. Its returned identity is discarded.
            db.Insertable(new SysDataTree
            {
                PARENT_ID = id_well, NODE_NAME = "时深关系", DATANAME = DBHelp.GetTableDescription<WellTimeDepth>(),
                NODE_TYPE = 1, ICON = "5",
                ORDER_NUM = 10
            }).ExecuteReturnIdentity();

            // 水平井信息 is a folder at ORDER_NUM 11 with two leaves, 压裂段参数 at 1 and 压裂段坐标 at 2.
            var idHorizontalWellInfo = db.Insertable(new SysDataTree
            {
                PARENT_ID = id_well, NODE_NAME = "水平井信息", NODE_TYPE = 0, ICON = "5", ORDER_NUM = 11
            }).ExecuteReturnIdentity();

            // Both horizontal-well leaves call ExecuteReturnIdentity and discard the id, which for
            // these rows has the same effect as ExecuteCommand.
            db.Insertable(new SysDataTree
            {
                PARENT_ID = idHorizontalWellInfo, NODE_NAME = "压裂段参数",
                DATANAME = DBHelp.GetTableDescription<HoriWellFracturParameter>(), NODE_TYPE = 1, ICON = "5",
                ORDER_NUM = 1
            }).ExecuteReturnIdentity();


            db.Insertable(new SysDataTree
            {
                PARENT_ID = idHorizontalWellInfo, NODE_NAME = "压裂段坐标",
                DATANAME = DBHelp.GetTableDescription<HoriWellFracturCoord>(), NODE_TYPE = 1, ICON = "5",
                ORDER_NUM = 2
            }).ExecuteReturnIdentity();

            // The node name contains a literal | character, and NODE_NAME stores it as it stands.
            db.Insertable(new SysDataTree
            {
                PARENT_ID = id_well, NODE_NAME = "交汇|统计", DATANAME = DBHelp.GetTableDescription<Crossplot>(),
                NODE_TYPE = 1, ICON = "5",
                ORDER_NUM = 12
            }).ExecuteCommand();

            // 套损表 is the last of this method's well children, at ORDER_NUM 13. The remaining well
            // nodes start at 22 in InitSysDataTreeForWells.
            db.Insertable(new SysDataTree
            {
                PARENT_ID = id_well, NODE_NAME = "套损表", DATANAME = DBHelp.GetTableDescription<WellCasingDamage>(),
                NODE_TYPE = 1, ICON = "5",
                ORDER_NUM = 13
            }).ExecuteReturnIdentity();

            // Called inside the UseTran callback with the same db handle the inserts above use,
            // plus the two folder identities it needs. Those ids exist only inside this callback,
            // which is why the call has to be made from here.
            InitSysDataTreeForWells(db, id_well, id_well_cc_datas);
        });
    }

    /// <summary>
    /// Seeds four code and label rows for WellBase's MQJB column. Keys 11, 31 and X1 map to 油井, 水井
    /// and 报废井, and a fourth row with an empty key maps to 其他. Like the other seeding steps it
    /// checks for nothing, so a second run inserts the four rows again unless the table refuses
    /// them.
    /// </summary>
    private static void InitSysDictionary()
    {
        DBHelp.Db.UseTran(db =>
        {
            // Table and column names are resolved through DBHelp from the WellBase mapping rather
            // than written as literals, so the rows follow any change to the table or MQJB column
            // mapping. The ! only quiets nullability warnings inside the expression.
            db.Insertable(new SysDictionary
            {
                TableName = DBHelp.GetTableName<WellBase>(),
                ColumnName = DBHelp.GetColumnName<WellBase>(o => o.MQJB!),
                Key = "11",
                Value = "油井"
            }).ExecuteCommand();

            db.Insertable(new SysDictionary
            {
                TableName = DBHelp.GetTableName<WellBase>(),
                ColumnName = DBHelp.GetColumnName<WellBase>(o => o.MQJB!),
                Key = "31",
                Value = "水井"
            }).ExecuteCommand();

            db.Insertable(new SysDictionary
            {
                TableName = DBHelp.GetTableName<WellBase>(),
                ColumnName = DBHelp.GetColumnName<WellBase>(o => o.MQJB!),
                Key = "X1",
                Value = "报废井"
            }).ExecuteCommand();

            // The only one of the four rows whose Key is string.Empty.
            db.Insertable(new SysDictionary
            {
                TableName = DBHelp.GetTableName<WellBase>(),
                ColumnName = DBHelp.GetColumnName<WellBase>(o => o.MQJB!),
                Key = string.Empty,
                Value = "其他"
            }).ExecuteCommand();
        });
    }

    /// <summary>
    /// The private entry point InitDatabase uses. It builds the full metadata list fresh and hands
    /// it to the public overload, so InitDatabase always inserts the whole list in one call.
    /// </summary>
    private static void InitTableInfo()
    {
        var tableInfos = GetTableInfos();
        InitTableInfo(tableInfos);
    }

    /// <summary>
    /// Inserts all the given rows with a single Insertable over the list, outside any UseTran here.
    /// Nothing removes existing rows first, so a row for a TableName and ColumnName pair that is
    /// already stored gets added again. DeleteTableInfo with the same list removes such pairs.
    /// </summary>
    public static void InitTableInfo(List<TableInfo> tableInfos)
    {
        DBHelp.Db.Insertable(tableInfos).ExecuteCommand();
    }

    /// <summary>
    /// Deletes TableInfo rows by matching ColumnName and TableName together, because those are the
    /// two members given to WhereColumns. Other fields of the passed items, such as OrderBy or
    /// ChineseName, do not affect which rows go, and every stored row that shares a listed pair is
    /// removed.
    /// </summary>
    public static void DeleteTableInfo(List<TableInfo> tableInfos)
    {
        DBHelp.Db.Deleteable(tableInfos)
            .WhereColumns(tableInfos, x => new
            {
                x.ColumnName,
                x.TableName //只用指定主键筛选可单个删除可批量删除也可以用langbda来删除
            }).ExecuteCommand();
    }

    /// <summary>
    /// Returns a new list on each call, so callers may change it freely. Each AddRow call is one
    /// TableInfo row, with arguments in this order: display name, ColumnName, type label, width,
    /// OrderBy, Show, ShowDigit, ShowLength, TableName, IsMust. Table names are literals in mixed
    /// case, such as WELL_BASE, interpret_fault and well_reservesLayer. List position does not
    /// always follow OrderBy, so showing a table's columns in order means sorting by OrderBy.
    /// </summary>
    public static List<TableInfo> GetTableInfos()
    {
        var list = new List<TableInfo>();
        // WELL_BASE has 30 rows with OrderBy 1 to 30 in list order. Every 浮点 column here has
        // ShowDigit 2, and every 文本 column has ShowLength 100 except GBRQ and WZRQ, which leave it
        // empty and use width 100. ID, Q, BZ, CXA, GBRQ and WZRQ have Show 否.
        list.AddRow("ID", "ID", "整型", "80", 1, "否", string.Empty, string.Empty, "WELL_BASE", "否");
        list.AddRow("序号", "XHID", "整型", "80", 2, "是", string.Empty, string.Empty, "WELL_BASE", "否");
        list.AddRow("井号(汉字)", "WELL_NAME", "文本", "80", 3, "是", string.Empty, "100", "WELL_BASE", "否");
        list.AddRow("井号", "JH", "文本", "80", 4, "是", string.Empty, "100", "WELL_BASE", "否");
        list.AddRow("X(井口)", "X", "浮点", "80", 5, "是", "2", string.Empty, "WELL_BASE", "否");
        list.AddRow("Y(井口)", "Y", "浮点", "80", 6, "是", "2", string.Empty, "WELL_BASE", "否");
        list.AddRow("X(井底)", "X2", "浮点", "80", 7, "是", "2", string.Empty, "WELL_BASE", "否");
        list.AddRow("Y(井底)", "Y2", "浮点", "80", 8, "是", "2", string.Empty, "WELL_BASE", "否");
        list.AddRow("补芯海拔", "BXHB", "浮点", "80", 9, "是", "2", string.Empty, "WELL_BASE", "否");
        list.AddRow("完钻井深", "WZJS", "浮点", "80", 10, "是", "2", string.Empty, "WELL_BASE", "否");
        list.AddRow("区块定义", "QKDY", "文本", "80", 11, "是", string.Empty, "100", "WELL_BASE", "否");
        list.AddRow("区块名称", "QKMC", "文本", "80", 12, "是", string.Empty, "100", "WELL_BASE", "否");
        list.AddRow("区块", "QKHM", "文本", "80", 13, "是", string.Empty, "100", "WELL_BASE", "否");
        list.AddRow("井网", "CXB", "文本", "80", 14, "是", string.Empty, "100", "WELL_BASE", "否");
        list.AddRow("井位标志", "JWBZ", "文本", "80", 15, "是", string.Empty, "100", "WELL_BASE", "否");
        // MQJB, at OrderBy 16, is the column that InitSysDictionary seeds codes for.
        list.AddRow("目前井别", "MQJB", "文本", "80", 16, "是", string.Empty, "100", "WELL_BASE", "否");
        list.AddRow("目的层X", "MDCX", "浮点", "80", 17, "是", "2", string.Empty, "WELL_BASE", "否");
        list.AddRow("目的层Y", "MDCY", "浮点", "80", 18, "是", "2", string.Empty, "WELL_BASE", "否");
        list.AddRow("地面海拔", "DMHB", "浮点", "80", 19, "是", "2", string.Empty, "WELL_BASE", "否");
        list.AddRow("井别", "JB", "文本", "80", 20, "是", string.Empty, "100", "WELL_BASE", "否");
        list.AddRow("设计X", "XSJ", "浮点", "80", 21, "是", "2", string.Empty, "WELL_BASE", "否");
        list.AddRow("设计Y", "YSJ", "浮点", "80", 22, "是", "2", string.Empty, "WELL_BASE", "否");
        list.AddRow("目的设计X", "MDCXSJ", "浮点", "80", 23, "是", "2", string.Empty, "WELL_BASE", "否");
        list.AddRow("目的设计Y", "MDCYSJ", "浮点", "80", 24, "是", "2", string.Empty, "WELL_BASE", "否");
        list.AddRow("月份", "YF", "文本", "80", 25, "是", string.Empty, "100", "WELL_BASE", "否");
        list.AddRow("Q", "Q", "文本", "80", 26, "否", string.Empty, "100", "WELL_BASE", "否");
        list.AddRow("备注", "BZ", "文本", "80", 27, "否", string.Empty, "100", "WELL_BASE", "否");
        list.AddRow("层系A", "CXA", "文本", "80", 28, "否", string.Empty, "100", "WELL_BASE", "否");
        list.AddRow("GBRQ", "GBRQ", "文本", "100", 29, "否", string.Empty, string.Empty, "WELL_BASE", "否");
        list.AddRow("完钻日期", "WZRQ", "文本", "100", 30, "否", string.Empty, string.Empty, "WELL_BASE", "否");
        // WELL_DEFLECTION skips OrderBy 7, going from Z at 6 straight to JS at 8 and on up to BZ
        // at 43, so the table has 42 rows. No row sets ShowDigit or ShowLength, and ID is the only
        // hidden column.
        list.AddRow("ID", "ID", "整型", "80", 1, "否", string.Empty, string.Empty, "WELL_DEFLECTION", "否");
        list.AddRow("序号", "XHID", "整型", "80", 2, "是", string.Empty, string.Empty, "WELL_DEFLECTION", "否");
        list.AddRow("JH", "JH", "文本", "80", 3, "是", string.Empty, string.Empty, "WELL_DEFLECTION", "否");
        list.AddRow("横坐标X", "X", "浮点", "80", 4, "是", string.Empty, string.Empty, "WELL_DEFLECTION", "否");
        list.AddRow("纵坐标Y", "Y", "浮点", "80", 5, "是", string.Empty, string.Empty, "WELL_DEFLECTION", "否");
        list.AddRow("Z值", "Z", "浮点", "80", 6, "是", string.Empty, string.Empty, "WELL_DEFLECTION", "否");
        list.AddRow("井深", "JS", "浮点", "80", 8, "是", string.Empty, string.Empty, "WELL_DEFLECTION", "否");
        list.AddRow("井斜角", "JXJ", "浮点", "80", 9, "是", string.Empty, string.Empty, "WELL_DEFLECTION", "否");
        list.AddRow("方位角", "FWJ", "浮点", "80", 10, "是", string.Empty, string.Empty, "WELL_DEFLECTION", "否");
        list.AddRow("北坐标", "BZB", "浮点", "80", 11, "是", string.Empty, string.Empty, "WELL_DEFLECTION", "否");
        list.AddRow("南坐标", "NZB", "浮点", "80", 12, "是", string.Empty, string.Empty, "WELL_DEFLECTION", "否");
        list.AddRow("东坐标", "DZB", "浮点", "80", 13, "是", string.Empty, string.Empty, "WELL_DEFLECTION", "否");
        list.AddRow("西坐标", "XZB", "浮点", "80", 14, "是", string.Empty, string.Empty, "WELL_DEFLECTION", "否");
        list.AddRow("垂深", "CS", "浮点", "80", 15, "是", string.Empty, string.Empty, "WELL_DEFLECTION", "否");
        list.AddRow("SPWY", "SPWY", "浮点", "80", 16, "是", string.Empty, string.Empty, "WELL_DEFLECTION", "否");
        list.AddRow("SPCD", "SPCD", "浮点", "80", 17, "是", string.Empty, string.Empty, "WELL_DEFLECTION", "否");
        list.AddRow("SPZL", "SPZL", "浮点", "80", 18, "是", string.Empty, string.Empty, "WELL_DEFLECTION", "否");
        list.AddRow("PYFW", "PYFW", "浮点", "80", 19, "是", string.Empty, string.Empty, "WELL_DEFLECTION", "否");
        list.AddRow("SPY", "SPY", "浮点", "80", 20, "是", string.Empty, string.Empty, "WELL_DEFLECTION", "否");
        list.AddRow("JXBHL", "JXBHL", "浮点", "80", 21, "是", string.Empty, string.Empty, "WELL_DEFLECTION", "否");
        list.AddRow("FWBHL", "FWBHL", "浮点", "80", 22, "是", string.Empty, string.Empty, "WELL_DEFLECTION", "否");
        list.AddRow("JYQL", "JYQL", "浮点", "80", 23, "是", string.Empty, string.Empty, "WELL_DEFLECTION", "否");
        list.AddRow("CZZL", "CZZL", "浮点", "80", 24, "是", string.Empty, string.Empty, "WELL_DEFLECTION", "否");
        list.AddRow("LJCS", "LJCS", "浮点", "80", 25, "是", string.Empty, string.Empty, "WELL_DEFLECTION", "否");
        list.AddRow("BHFW", "BHFW", "浮点", "80", 26, "是", string.Empty, string.Empty, "WELL_DEFLECTION", "否");
        list.AddRow("FWC", "FWC", "浮点", "80", 27, "是", string.Empty, string.Empty, "WELL_DEFLECTION", "否");
        list.AddRow("BHJU", "BHJU", "浮点", "80", 28, "是", string.Empty, string.Empty, "WELL_DEFLECTION", "否");
        list.AddRow("JSZL", "JSZL", "浮点", "80", 29, "是", string.Empty, string.Empty, "WELL_DEFLECTION", "否");
        list.AddRow("WYZL", "WYZL", "浮点", "80", 30, "是", string.Empty, string.Empty, "WELL_DEFLECTION", "否");
        list.AddRow("BHJ", "BHJ", "浮点", "80", 31, "是", string.Empty, string.Empty, "WELL_DEFLECTION", "否");
        list.AddRow("PJJXJ", "PJJXJ", "浮点", "80", 32, "是", string.Empty, string.Empty, "WELL_DEFLECTION", "否");
        list.AddRow("PJFWJ", "PJFWJ", "浮点", "80", 33, "是", string.Empty, string.Empty, "WELL_DEFLECTION", "否");
        list.AddRow("DC", "DC", "浮点", "80", 34, "是", string.Empty, string.Empty, "WELL_DEFLECTION", "否");
        list.AddRow("HJN", "HJN", "浮点", "80", 35, "是", string.Empty, string.Empty, "WELL_DEFLECTION", "否");
        list.AddRow("HJE", "HJE", "浮点", "80", 36, "是", string.Empty, string.Empty, "WELL_DEFLECTION", "否");
        list.AddRow("HJS", "HJS", "浮点", "80", 37, "是", string.Empty, string.Empty, "WELL_DEFLECTION", "否");
        list.AddRow("HJW", "HJW", "浮点", "80", 38, "是", string.Empty, string.Empty, "WELL_DEFLECTION", "否");
        list.AddRow("ST", "ST", "浮点", "80", 39, "是", string.Empty, string.Empty, "WELL_DEFLECTION", "否");
        list.AddRow("SP", "SP", "浮点", "80", 40, "是", string.Empty, string.Empty, "WELL_DEFLECTION", "否");
        list.AddRow("ZJRQ", "ZJRQ", "文本", "80", 41, "是", string.Empty, string.Empty, "WELL_DEFLECTION", "否");
        list.AddRow("GXRQ", "GXRQ", "文本", "80", 42, "是", string.Empty, string.Empty, "WELL_DEFLECTION", "否");
        list.AddRow("BZ", "BZ", "文本", "80", 43, "是", string.Empty, string.Empty, "WELL_DEFLECTION", "否");
        // In interpret_fault, FILE_DATA has width 200, ShowLength 900000 and Show 否, and sits at
        // OrderBy 5 before CATEGARY at 6. The time and depth layer tables below put these two the
        // other way round and show FILE_DATA.
        list.AddRow("ID", "ID", "整型", "80", 1, "否", string.Empty, string.Empty, "interpret_fault", "否");
        list.AddRow("序号", "XHID", "整型", "80", 2, "是", string.Empty, string.Empty, "interpret_fault", "否");
        list.AddRow("文件名", "FILE_NAME", "文本", "80", 3, "是", string.Empty, "50", "interpret_fault", "否");
        list.AddRow("层位名", "CW", "文本", "80", 4, "是", string.Empty, "50", "interpret_fault", "否");
        list.AddRow("文件", "FILE_DATA", "文本", "200", 5, "否", string.Empty, "900000", "interpret_fault", "否");
        list.AddRow("类型", "CATEGARY", "文本", "80", 6, "是", string.Empty, "50", "interpret_fault", "否");
        // interpret_timelayer has the same six rows as interpret_depthlayer further down, with the
        // same widths, lengths, Show flags and order.
        list.AddRow("ID", "ID", "整型", "80", 1, "否", string.Empty, string.Empty, "interpret_timelayer", "否");
        list.AddRow("序号", "XHID", "整型", "80", 2, "是", string.Empty, string.Empty, "interpret_timelayer", "否");
        list.AddRow("文件名", "FILE_NAME", "文本", "80", 3, "是", string.Empty, "50", "interpret_timelayer", "否");
        list.AddRow("层位", "CW", "文本", "80", 4, "是", string.Empty, "50", "interpret_timelayer", "否");
        list.AddRow("类型", "CATEGARY", "文本", "80", 5, "是", string.Empty, "50", "interpret_timelayer", "否");
        list.AddRow("文件", "FILE_DATA", "文本", "200", 6, "是", string.Empty, "900000", "interpret_timelayer", "否");

        // interpret_drillwelllayered has 17 rows with OrderBy 1 to 17. DJSD at 7 and HD at 8 are
        // the two columns SyncDatabase adds to an existing database. CWID is the only hidden
        // column besides ID.
        list.AddRow("ID", "ID", "整型", "80", 1, "否", string.Empty, string.Empty, "interpret_drillwelllayered", "否");
        list.AddRow("XHID", "XHID", "整型", "80", 2, "是", string.Empty, string.Empty, "interpret_drillwelllayered", "否");
        list.AddRow("CWID", "CWID", "整型", "80", 3, "否", string.Empty, string.Empty, "interpret_drillwelllayered", "否");
        list.AddRow("井号", "JH", "文本", "80", 4, "是", string.Empty, string.Empty, "interpret_drillwelllayered", "否");
        list.AddRow("层位", "CW", "文本", "80", 5, "是", string.Empty, string.Empty, "interpret_drillwelllayered", "否");
        list.AddRow("顶界深度", "SD", "浮点", "80", 6, "是", string.Empty, string.Empty, "interpret_drillwelllayered", "否");
        list.AddRow("底界深度", "DJSD", "浮点", "80", 7, "是", string.Empty, string.Empty, "interpret_drillwelllayered", "否");
        list.AddRow("厚度", "HD", "浮点", "80", 8, "是", string.Empty, string.Empty, "interpret_drillwelllayered", "否");
        list.AddRow("垂深顶", "CS_T", "浮点", "80", 9, "是", string.Empty, string.Empty, "interpret_drillwelllayered", "否");
        list.AddRow("垂深底", "CS_B", "浮点", "80", 10, "是", string.Empty, string.Empty, "interpret_drillwelllayered", "否");
        list.AddRow("垂深厚度", "V_HD", "浮点", "80", 11, "是", string.Empty, string.Empty, "interpret_drillwelllayered", "否");
        list.AddRow("海拔顶深", "HBSD1", "浮点", "80", 12, "是", string.Empty, string.Empty, "interpret_drillwelllayered", "否");
        list.AddRow("海拔底深", "HBSD2", "浮点", "80", 13, "是", string.Empty, string.Empty, "interpret_drillwelllayered", "否");
        list.AddRow("海拔厚度", "HBHD", "浮点", "80", 14, "是", string.Empty, string.Empty, "interpret_drillwelllayered", "否");
        list.AddRow("层位坐标X", "X", "浮点", "80", 15, "是", string.Empty, string.Empty, "interpret_drillwelllayered", "否");
        list.AddRow("层位坐标Y", "Y", "浮点", "80", 16, "是", string.Empty, string.Empty, "interpret_drillwelllayered", "否");
        list.AddRow("解释结论", "JSJL", "文本", "80", 17, "是", string.Empty, string.Empty, "interpret_drillwelllayered", "否");

        // interpret_attribute passes string.Empty as the type label for FILE_DATA and FILE_FORMAT,
        // so those rows match neither 文本 nor any other label. XHID comes after CWID here, at
        // OrderBy 3.
        list.AddRow("ID", "ID", "整型", "80", 1, "否", string.Empty, string.Empty, "interpret_attribute", "否");
        list.AddRow("层位ID", "CWID", "整型", "80", 2, "是", string.Empty, string.Empty, "interpret_attribute", "否");
        list.AddRow("XHID", "XHID", "整型", "80", 3, "是", string.Empty, string.Empty, "interpret_attribute", "否");
        list.AddRow("层位", "CW", "文本", "80", 4, "是", string.Empty, string.Empty, "interpret_attribute", "否");
        list.AddRow("文件名", "FILE_NAME", "文本", "80", 5, "是", string.Empty, string.Empty, "interpret_attribute", "否");
        list.AddRow("类别", "CATEGARY", "文本", "80", 6, "是", string.Empty, string.Empty, "interpret_attribute", "否");
        list.AddRow("文件内容", "FILE_DATA", string.Empty, "80", 7, "是", string.Empty, string.Empty, "interpret_attribute", "否");
        list.AddRow("文件格式", "FILE_FORMAT", string.Empty, "80", 8, "是", string.Empty, string.Empty, "interpret_attribute", "否");
        list.AddRow("属性", "ATTRIBUTE", "文本", "80", 9, "是", string.Empty, string.Empty, "interpret_attribute", "否");
        list.AddRow("外部文件路径", "PATH", "文本", "80", 10, "是", string.Empty, string.Empty, "interpret_attribute", "否");
        list.AddRow("外部文件名称", "OUTFILENAME", "文本", "80", 11, "是", string.Empty, string.Empty, "interpret_attribute", "否");

        // interpret_boundary matches the layer tables, except that FILE_DATA keeps width 80
        // instead of 200.
        list.AddRow("ID", "ID", "整型", "80", 1, "否", string.Empty, string.Empty, "interpret_boundary", "否");
        list.AddRow("序号", "XHID", "整型", "80", 2, "是", string.Empty, string.Empty, "interpret_boundary", "否");
        list.AddRow("文件名", "FILE_NAME", "文本", "80", 3, "是", string.Empty, "50", "interpret_boundary", "否");
        list.AddRow("层位", "CW", "文本", "80", 4, "是", string.Empty, "50", "interpret_boundary", "否");
        list.AddRow("类型", "CATEGARY", "文本", "80", 5, "是", string.Empty, "50", "interpret_boundary", "否");
        list.AddRow("文件", "FILE_DATA", "文本", "80", 6, "是", string.Empty, "900000", "interpret_boundary", "否");

        // reservoirdata lists CH at OrderBy 4 and JH at OrderBy 3 last, after STLTZ at 20, and
        // OrderBy goes from XHID at 2 straight to CH2 at 5. Only a sort by OrderBy gives the
        // sequence 1 to 20. Floats use ShowDigit 2 and text columns ShowLength 50.
        list.AddRow("ID", "ID", "整型", "80", 1, "否", string.Empty, string.Empty, "reservoirdata", "否");
        list.AddRow("序号", "XHID", "整型", "80", 2, "是", string.Empty, string.Empty, "reservoirdata", "否");
        list.AddRow("中文层号", "CH2", "文本", "80", 5, "是", string.Empty, "50", "reservoirdata", "否");
        list.AddRow("砂岩顶深", "SYDS", "浮点", "80", 6, "是", "2", string.Empty, "reservoirdata", "否");
        list.AddRow("砂岩厚度", "SYHD", "浮点", "80", 7, "是", "2", string.Empty, "reservoirdata", "否");
        list.AddRow("有效顶深", "YXDS", "浮点", "80", 8, "是", "2", string.Empty, "reservoirdata", "否");
        list.AddRow("有效厚度", "YXHD", "浮点", "80", 9, "是", "2", string.Empty, "reservoirdata", "否");
        list.AddRow("孔隙度", "KXD", "浮点", "80", 10, "是", "2", string.Empty, "reservoirdata", "否");
        list.AddRow("束水饱和度", "SSBHD", "浮点", "80", 11, "是", "2", string.Empty, "reservoirdata", "否");
        list.AddRow("含水饱和度", "HSBHD", "浮点", "80", 12, "是", "2", string.Empty, "reservoirdata", "否");
        list.AddRow("采出程度", "CCCD", "浮点", "80", 13, "是", "2", string.Empty, "reservoirdata", "否");
        list.AddRow("渗透率", "STL", "浮点", "80", 14, "是", "2", string.Empty, "reservoirdata", "否");
        list.AddRow("相别", "XB", "文本", "80", 15, "是", string.Empty, "50", "reservoirdata", "否");
        list.AddRow("射孔", "SK", "文本", "80", 16, "是", string.Empty, "50", "reservoirdata", "否");
        list.AddRow("水淹级别", "SYJB", "文本", "80", 17, "是", string.Empty, "50", "reservoirdata", "否");
        list.AddRow("含油饱和度", "HYBHD", "浮点", "80", 18, "是", "2", string.Empty, "reservoirdata", "否");
        list.AddRow("夹层", "JC", "文本", "80", 19, "是", string.Empty, "50", "reservoirdata", "否");
        list.AddRow("渗透率调整", "STLTZ", "文本", "80", 20, "是", string.Empty, "50", "reservoirdata", "否");
        list.AddRow("层位", "CH", "文本", "80", 4, "是", string.Empty, "50", "reservoirdata", "否");
        list.AddRow("井号", "JH", "文本", "80", 3, "是", string.Empty, "50", "reservoirdata", "否");

        list.AddRow("ID", "ID", "整型", "80", 1, "否", string.Empty, string.Empty, "interpret_depthlayer", "否");
        list.AddRow("序号", "XHID", "整型", "80", 2, "是", string.Empty, string.Empty, "interpret_depthlayer", "否");
        list.AddRow("文件名", "FILE_NAME", "文本", "80", 3, "是", string.Empty, "50", "interpret_depthlayer", "否");
        list.AddRow("层位", "CW", "文本", "80", 4, "是", string.Empty, "50", "interpret_depthlayer", "否");
        list.AddRow("类型", "CATEGARY", "文本", "80", 5, "是", string.Empty, "50", "interpret_depthlayer", "否");
        list.AddRow("文件", "FILE_DATA", "文本", "200", 6, "是", string.Empty, "900000", "interpret_depthlayer", "否");
        // well_curve and well_curve_file have no ID row. In well_curve, JH and DEPTH are the only
        // rows with IsMust 是. OrderBy runs 4, 2, 3, 5, then 6 for RFOC and the six rows after it.
        // Every curve column is typed 文本 with ShowLength 200, while DEPTH is 浮点.
        list.AddRow("井号", "JH", "文本", "80", 4, "是", string.Empty, "50", "well_curve", "是");
        list.AddRow("深度", "DEPTH", "浮点", "80", 2, "是", string.Empty, string.Empty, "well_curve", "是");
        list.AddRow("RILD", "RILD", "文本", "80", 3, "是", string.Empty, "200", "well_curve", "否");
        list.AddRow("RILM", "RILM", "文本", "80", 5, "是", string.Empty, "200", "well_curve", "否");
        list.AddRow("RFOC", "RFOC", "文本", "80", 6, "是", string.Empty, "200", "well_curve", "否");
        list.AddRow("GR", "GR", "文本", "80", 6, "是", string.Empty, "200", "well_curve", "否");
        list.AddRow("CAL", "CAL", "文本", "80", 6, "是", string.Empty, "200", "well_curve", "否");
        list.AddRow("SP", "SP", "文本", "80", 6, "是", string.Empty, "200", "well_curve", "否");
        list.AddRow("CN", "CN", "文本", "80", 6, "是", string.Empty, "200", "well_curve", "否");
        list.AddRow("AC", "AC", "文本", "80", 6, "是", string.Empty, "200", "well_curve", "否");
        list.AddRow("SW", "SW", "文本", "80", 6, "是", string.Empty, "200", "well_curve", "否");
        // well_curve_file has three rows with OrderBy 4, 3 and 5, and JH is again marked IsMust 是.
        list.AddRow("井号", "JH", "文本", "80", 4, "是", string.Empty, "50", "well_curve_file", "是");
        list.AddRow("列名", "Columns", "文本", "80", 3, "是", string.Empty, "200", "well_curve_file", "否");
        list.AddRow("路径", "FilePath", "文本", "80", 5, "是", string.Empty, "200", "well_curve_file", "否");

        // well_timedepth follows the layer-table layout with JH in place of CW, but FILE_DATA
        // keeps width 80.
        list.AddRow("ID", "ID", "整型", "80", 1, "否", string.Empty, string.Empty, "well_timedepth", "否");
        list.AddRow("序号", "XHID", "整型", "80", 2, "是", string.Empty, string.Empty, "well_timedepth", "否");
        list.AddRow("文件名", "FILE_NAME", "文本", "80", 3, "是", string.Empty, "50", "well_timedepth", "否");
        list.AddRow("井号", "JH", "文本", "80", 4, "是", string.Empty, "50", "well_timedepth", "否");
        list.AddRow("类型", "CATEGARY", "文本", "80", 5, "是", string.Empty, "50", "well_timedepth", "否");
        list.AddRow("文件", "FILE_DATA", "文本", "80", 6, "是", string.Empty, "900000", "well_timedepth", "否");

        // In well_perforation, DS and DS2 have ShowDigit 2, while CW and SK leave ShowLength
        // empty, unlike JH's 50.
        list.AddRow("ID", "ID", "整型", "80", 1, "否", string.Empty, string.Empty, "well_perforation", "否");
        list.AddRow("序号", "XHID", "整型", "80", 2, "是", string.Empty, string.Empty, "well_perforation", "否");
        list.AddRow("井号", "JH", "文本", "80", 3, "是", string.Empty, "50", "well_perforation", "否");
        list.AddRow("顶深", "DS", "浮点", "80", 4, "是", "2", string.Empty, "well_perforation", "否");
        list.AddRow("底深", "DS2", "浮点", "80", 5, "是", "2", string.Empty, "well_perforation", "否");
        list.AddRow("层位", "CW", "文本", "80", 6, "是", string.Empty, string.Empty, "well_perforation", "否");
        list.AddRow("射孔", "SK", "文本", "80", 7, "是", string.Empty, string.Empty, "well_perforation", "否");

        // In well_breakpoint, DBJDS and DBJDS2 use ShowDigit 2. DDSD, also 浮点, has ShowLength 50
        // and no ShowDigit.
        list.AddRow("ID", "ID", "整型", "80", 1, "否", string.Empty, string.Empty, "well_breakpoint", "否");
        list.AddRow("序号", "XHID", "整型", "80", 2, "是", string.Empty, string.Empty, "well_breakpoint", "否");
        list.AddRow("井号", "JH", "文本", "80", 3, "是", string.Empty, "50", "well_breakpoint", "否");
        list.AddRow("断层编号", "DCBH", "文本", "80", 4, "是", string.Empty, "50", "well_breakpoint", "否");
        list.AddRow("断点深度", "DDSD", "浮点", "80", 5, "是", string.Empty, "50", "well_breakpoint", "否");
        list.AddRow("断失顶层", "DSDC", "文本", "80", 6, "是", string.Empty, "50", "well_breakpoint", "否");
        list.AddRow("断失底层", "DSDC2", "文本", "80", 7, "是", string.Empty, "50", "well_breakpoint", "否");
        list.AddRow("对比井顶深", "DBJDS", "浮点", "80", 8, "是", "2", string.Empty, "well_breakpoint", "否");
        list.AddRow("对比井底深", "DBJDS2", "浮点", "80", 9, "是", "2", string.Empty, "well_breakpoint", "否");

        // In WORKAREA, Projection, PATH and OUTFILENAME get width 200 and the rest 80. No row sets
        // ShowDigit or ShowLength.
        list.AddRow("ID", "ID", "整型", "80", 1, "否", string.Empty, string.Empty, "WORKAREA", "否");
        list.AddRow("工区名称", "Workname", "文本", "80", 2, "是", string.Empty, string.Empty, "WORKAREA", "否");
        list.AddRow("投影", "Projection", "文本", "200", 3, "是", string.Empty, string.Empty, "WORKAREA", "否");
        list.AddRow("浮动基准面", "FLOATBASE", "浮点", "80", 4, "是", string.Empty, string.Empty, "WORKAREA", "否");
        list.AddRow("三点坐标", "INFLECTIONPOINT", "文本", "80", 5, "是", string.Empty, string.Empty, "WORKAREA", "否");
        list.AddRow("文件路径", "PATH", "文本", "200", 6, "是", string.Empty, string.Empty, "WORKAREA", "否");
        list.AddRow("文件名", "OUTFILENAME", "文本", "200", 7, "是", string.Empty, string.Empty, "WORKAREA", "否");

        // well_capacityoilmonth and well_capacityoilyear share eleven rows and differ only in
        // Month versus Year at OrderBy 7, both typed 整型. JH and Block use width 200.
        list.AddRow("ID", "ID", "整型", "80", 1, "否", string.Empty, string.Empty, "well_capacityoilmonth", "否");
        list.AddRow("序号", "XHID", "整型", "80", 2, "是", string.Empty, string.Empty, "well_capacityoilmonth", "否");
        list.AddRow("井号", "JH", "文本", "200", 3, "是", string.Empty, string.Empty, "well_capacityoilmonth", "否");
        list.AddRow("区块", "Block", "文本", "200", 4, "是", string.Empty, string.Empty, "well_capacityoilmonth", "否");
        list.AddRow("横坐标X", "X", "浮点", "80", 5, "是", string.Empty, string.Empty, "well_capacityoilmonth", "否");
        list.AddRow("纵坐标Y", "Y", "浮点", "80", 6, "是", string.Empty, string.Empty, "well_capacityoilmonth", "否");
        list.AddRow("月份", "Month", "整型", "80", 7, "是", string.Empty, string.Empty, "well_capacityoilmonth", "否");
        list.AddRow("水", "Water", "浮点", "80", 8, "是", string.Empty, string.Empty, "well_capacityoilmonth", "否");
        list.AddRow("油", "Oil", "浮点", "80", 9, "是", string.Empty, string.Empty, "well_capacityoilmonth", "否");
        list.AddRow("气", "Gas", "浮点", "80", 10, "是", string.Empty, string.Empty, "well_capacityoilmonth", "否");
        list.AddRow("动液面", "Fluid", "浮点", "80", 11, "是", string.Empty, string.Empty, "well_capacityoilmonth", "否");

        list.AddRow("ID", "ID", "整型", "80", 1, "否", string.Empty, string.Empty, "well_capacityoilyear", "否");
        list.AddRow("序号", "XHID", "整型", "80", 2, "是", string.Empty, string.Empty, "well_capacityoilyear", "否");
        list.AddRow("井号", "JH", "文本", "200", 3, "是", string.Empty, string.Empty, "well_capacityoilyear", "否");
        list.AddRow("区块", "Block", "文本", "200", 4, "是", string.Empty, string.Empty, "well_capacityoilyear", "否");
        list.AddRow("横坐标X", "X", "浮点", "80", 5, "是", string.Empty, string.Empty, "well_capacityoilyear", "否");
        list.AddRow("纵坐标Y", "Y", "浮点", "80", 6, "是", string.Empty, string.Empty, "well_capacityoilyear", "否");
        list.AddRow("年", "Year", "整型", "80", 7, "是", string.Empty, string.Empty, "well_capacityoilyear", "否");
        list.AddRow("水", "Water", "浮点", "80", 8, "是", string.Empty, string.Empty, "well_capacityoilyear", "否");
        list.AddRow("油", "Oil", "浮点", "80", 9, "是", string.Empty, string.Empty, "well_capacityoilyear", "否");
        list.AddRow("气", "Gas", "浮点", "80", 10, "是", string.Empty, string.Empty, "well_capacityoilyear", "否");
        list.AddRow("动液面", "Fluid", "浮点", "80", 11, "是", string.Empty, string.Empty, "well_capacityoilyear", "否");

        // In well_capacitywatermonth, Injection1 to Injection8 take OrderBy 9 to 16, labelled 日注1
        // to 日注8. The year table below repeats this layout with Year.
        list.AddRow("ID", "ID", "整型", "80", 1, "否", string.Empty, string.Empty, "well_capacitywatermonth", "否");
        list.AddRow("序号", "XHID", "整型", "80", 2, "是", string.Empty, string.Empty, "well_capacitywatermonth", "否");
        list.AddRow("井号", "JH", "文本", "200", 3, "是", string.Empty, string.Empty, "well_capacitywatermonth", "否");
        list.AddRow("区块", "Block", "文本", "200", 4, "是", string.Empty, string.Empty, "well_capacitywatermonth", "否");
        list.AddRow("横坐标X", "X", "浮点", "80", 5, "是", string.Empty, string.Empty, "well_capacitywatermonth", "否");
        list.AddRow("纵坐标Y", "Y", "浮点", "80", 6, "是", string.Empty, string.Empty, "well_capacitywatermonth", "否");
        list.AddRow("月份", "Month", "整型", "80", 7, "是", string.Empty, string.Empty, "well_capacitywatermonth", "否");
        list.AddRow("压力", "Pressure", "浮点", "80", 8, "是", string.Empty, string.Empty, "well_capacitywatermonth", "否");
        list.AddRow("日注1", "Injection1", "浮点", "80", 9, "是", string.Empty, string.Empty, "well_capacitywatermonth", "否");
        list.AddRow("日注2", "Injection2", "浮点", "80", 10, "是", string.Empty, string.Empty, "well_capacitywatermonth", "否");
        list.AddRow("日注3", "Injection3", "浮点", "80", 11, "是", string.Empty, string.Empty, "well_capacitywatermonth", "否");
        list.AddRow("日注4", "Injection4", "浮点", "80", 12, "是", string.Empty, string.Empty, "well_capacitywatermonth", "否");
        list.AddRow("日注5", "Injection5", "浮点", "80", 13, "是", string.Empty, string.Empty, "well_capacitywatermonth", "否");
        list.AddRow("日注6", "Injection6", "浮点", "80", 14, "是", string.Empty, string.Empty, "well_capacitywatermonth", "否");
        list.AddRow("日注7", "Injection7", "浮点", "80", 15, "是", string.Empty, string.Empty, "well_capacitywatermonth", "否");
        list.AddRow("日注8", "Injection8", "浮点", "80", 16, "是", string.Empty, string.Empty, "well_capacitywatermonth", "否");

        list.AddRow("ID", "ID", "整型", "80", 1, "否", string.Empty, string.Empty, "well_capacitywateryear", "否");
        list.AddRow("序号", "XHID", "整型", "80", 2, "是", string.Empty, string.Empty, "well_capacitywateryear", "否");
        list.AddRow("井号", "JH", "文本", "200", 3, "是", string.Empty, string.Empty, "well_capacitywateryear", "否");
        list.AddRow("区块", "Block", "文本", "200", 4, "是", string.Empty, string.Empty, "well_capacitywateryear", "否");
        list.AddRow("横坐标X", "X", "浮点", "80", 5, "是", string.Empty, string.Empty, "well_capacitywateryear", "否");
        list.AddRow("纵坐标Y", "Y", "浮点", "80", 6, "是", string.Empty, string.Empty, "well_capacitywateryear", "否");
        list.AddRow("年", "Year", "整型", "80", 7, "是", string.Empty, string.Empty, "well_capacitywateryear", "否");
        list.AddRow("压力", "Pressure", "浮点", "80", 8, "是", string.Empty, string.Empty, "well_capacitywateryear", "否");
        list.AddRow("日注1", "Injection1", "浮点", "80", 9, "是", string.Empty, string.Empty, "well_capacitywateryear", "否");
        list.AddRow("日注2", "Injection2", "浮点", "80", 10, "是", string.Empty, string.Empty, "well_capacitywateryear", "否");
        list.AddRow("日注3", "Injection3", "浮点", "80", 11, "是", string.Empty, string.Empty, "well_capacitywateryear", "否");
        list.AddRow("日注4", "Injection4", "浮点", "80", 12, "是", string.Empty, string.Empty, "well_capacitywateryear", "否");
        list.AddRow("日注5", "Injection5", "浮点", "80", 13, "是", string.Empty, string.Empty, "well_capacitywateryear", "否");
        list.AddRow("日注6", "Injection6", "浮点", "80", 14, "是", string.Empty, string.Empty, "well_capacitywateryear", "否");
        list.AddRow("日注7", "Injection7", "浮点", "80", 15, "是", string.Empty, string.Empty, "well_capacitywateryear", "否");
        list.AddRow("日注8", "Injection8", "浮点", "80", 16, "是", string.Empty, string.Empty, "well_capacitywateryear", "否");

        // In SURVEYLINE2D, GQID is an integer column, and the coordinates are held in HZBX and
        // ZZBY, not X and Y.
        list.AddRow("ID", "ID", "整型", "80", 1, "否", string.Empty, string.Empty, "SURVEYLINE2D", "否");
        list.AddRow("工区", "GQID", "整型", "80", 2, "是", string.Empty, string.Empty, "SURVEYLINE2D", "否");
        list.AddRow("测线号", "LINE", "文本", "80", 3, "是", string.Empty, string.Empty, "SURVEYLINE2D", "否");
        list.AddRow("桩号", "SHOTPOINT", "文本", "80", 4, "是", string.Empty, string.Empty, "SURVEYLINE2D", "否");
        list.AddRow("CDP", "CDP", "文本", "80", 5, "是", string.Empty, string.Empty, "SURVEYLINE2D", "否");
        list.AddRow("横坐标X", "HZBX", "浮点", "80", 6, "是", string.Empty, string.Empty, "SURVEYLINE2D", "否");
        list.AddRow("纵坐标Y", "ZZBY", "浮点", "80", 7, "是", string.Empty, string.Empty, "SURVEYLINE2D", "否");

        // In LSSX_CJX, LSSX_YLSY and LSSX_YXSY, the last column is typed 整型 at OrderBy 6, after
        // the DJSD1 and DJSD2 depth columns at 4 and 5.
        list.AddRow("ID", "ID", "整型", "80", 1, "否", string.Empty, string.Empty, "LSSX_CJX", "否");
        list.AddRow("井号", "JH", "文本", "200", 2, "是", string.Empty, string.Empty, "LSSX_CJX", "否");
        list.AddRow("层号", "CH", "文本", "200", 3, "是", string.Empty, string.Empty, "LSSX_CJX", "否");
        list.AddRow("顶深", "DJSD1", "浮点", "80", 4, "是", string.Empty, string.Empty, "LSSX_CJX", "否");
        list.AddRow("底深", "DJSD2", "浮点", "80", 5, "是", string.Empty, string.Empty, "LSSX_CJX", "否");
        list.AddRow("沉积相", "CJX", "整型", "80", 6, "是", string.Empty, string.Empty, "LSSX_CJX", "否");

        // LSSX_ST differs from the other three LSSX tables: it uses XCH and JSXH, has 8 rows, and
        // puts DJSD1 and DJSD2 at OrderBy 7 and 8.
        list.AddRow("ID", "ID", "整型", "80", 1, "否", string.Empty, string.Empty, "LSSX_ST", "否");
        list.AddRow("井号", "JH", "文本", "50", 2, "是", string.Empty, string.Empty, "LSSX_ST", "否");
        list.AddRow("小层号", "XCH", "文本", "50", 3, "是", string.Empty, string.Empty, "LSSX_ST", "否");
        list.AddRow("解释序号", "JSXH", "文本", "50", 4, "是", string.Empty, string.Empty, "LSSX_ST", "否");
        list.AddRow("有效厚度", "YXHD", "浮点", "80", 5, "是", string.Empty, string.Empty, "LSSX_ST", "否");
        list.AddRow("解释结论", "JSJL", "文本", "200", 6, "是", string.Empty, string.Empty, "LSSX_ST", "否");
        list.AddRow("顶深", "DJSD1", "浮点", "80", 7, "是", string.Empty, string.Empty, "LSSX_ST", "否");
        list.AddRow("底深", "DJSD2", "浮点", "80", 8, "是", string.Empty, string.Empty, "LSSX_ST", "否");

        list.AddRow("ID", "ID", "整型", "80", 1, "否", string.Empty, string.Empty, "LSSX_YLSY", "否");
        list.AddRow("井号", "JH", "文本", "50", 2, "是", string.Empty, string.Empty, "LSSX_YLSY", "否");
        list.AddRow("层号", "CH", "文本", "50", 3, "是", string.Empty, string.Empty, "LSSX_YLSY", "否");
        list.AddRow("顶深", "DJSD1", "浮点", "80", 4, "是", string.Empty, string.Empty, "LSSX_YLSY", "否");
        list.AddRow("底深", "DJSD2", "浮点", "80", 5, "是", string.Empty, string.Empty, "LSSX_YLSY", "否");
        list.AddRow("一类砂岩", "YLSY", "整型", "80", 6, "是", string.Empty, string.Empty, "LSSX_YLSY", "否");

        list.AddRow("ID", "ID", "整型", "80", 1, "否", string.Empty, string.Empty, "LSSX_YXSY", "否");
        list.AddRow("井号", "JH", "文本", "50", 2, "是", string.Empty, string.Empty, "LSSX_YXSY", "否");
        list.AddRow("层号", "CH", "文本", "50", 3, "是", string.Empty, string.Empty, "LSSX_YXSY", "否");
        list.AddRow("顶深", "DJSD1", "浮点", "80", 4, "是", string.Empty, string.Empty, "LSSX_YXSY", "否");
        list.AddRow("底深", "DJSD2", "浮点", "80", 5, "是", string.Empty, string.Empty, "LSSX_YXSY", "否");
        list.AddRow("有效砂岩", "YXSY", "整型", "80", 6, "是", string.Empty, string.Empty, "LSSX_YXSY", "否");

        // WELL_CAPACITY_WATER_DAY puts JH at 3 and DAY at 4, while WELL_CAPACITY_OIL_DAY below has
        // DAY at 3 and JH at 4. DAY is typed 文本 in both.
        list.AddRow("ID", "ID", "整型", "80", 1, "否", string.Empty, string.Empty, "WELL_CAPACITY_WATER_DAY", "否");
        list.AddRow("区块", "BLOCK", "文本", "80", 2, "是", string.Empty, string.Empty, "WELL_CAPACITY_WATER_DAY", "否");
        list.AddRow("井号", "JH", "文本", "80", 3, "是", string.Empty, string.Empty, "WELL_CAPACITY_WATER_DAY", "否");
        list.AddRow("时间", "DAY", "文本", "80", 4, "是", string.Empty, string.Empty, "WELL_CAPACITY_WATER_DAY", "否");
        list.AddRow("坐标X", "X", "浮点", "80", 5, "是", string.Empty, string.Empty, "WELL_CAPACITY_WATER_DAY", "否");
        list.AddRow("坐标Y", "Y", "浮点", "80", 6, "是", string.Empty, string.Empty, "WELL_CAPACITY_WATER_DAY", "否");
        list.AddRow("日注水量", "WATER", "浮点", "80", 7, "是", string.Empty, string.Empty, "WELL_CAPACITY_WATER_DAY", "否");
        list.AddRow("累注水量", "TOTAL_WATER", "浮点", "80", 8, "是", string.Empty, string.Empty, "WELL_CAPACITY_WATER_DAY", "否");
        list.AddRow("注入压力", "PRESSURE", "浮点", "80", 9, "是", string.Empty, string.Empty, "WELL_CAPACITY_WATER_DAY", "否");

        list.AddRow("ID", "ID", "整型", "80", 1, "否", string.Empty, string.Empty, "WELL_CAPACITY_OIL_DAY", "否");
        list.AddRow("区块", "BLOCK", "文本", "80", 2, "是", string.Empty, string.Empty, "WELL_CAPACITY_OIL_DAY", "否");
        list.AddRow("时间", "DAY", "文本", "80", 3, "是", string.Empty, string.Empty, "WELL_CAPACITY_OIL_DAY", "否");
        list.AddRow("井号", "JH", "文本", "80", 4, "是", string.Empty, string.Empty, "WELL_CAPACITY_OIL_DAY", "否");
        list.AddRow("坐标X", "X", "浮点", "80", 5, "是", string.Empty, string.Empty, "WELL_CAPACITY_OIL_DAY", "否");
        list.AddRow("坐标Y", "Y", "浮点", "80", 6, "是", string.Empty, string.Empty, "WELL_CAPACITY_OIL_DAY", "否");
        list.AddRow("日产油", "OIL", "浮点", "80", 7, "是", string.Empty, string.Empty, "WELL_CAPACITY_OIL_DAY", "否");
        list.AddRow("日产气", "GAS", "浮点", "80", 8, "是", string.Empty, string.Empty, "WELL_CAPACITY_OIL_DAY", "否");
        list.AddRow("日产水", "WATER", "浮点", "80", 9, "是", string.Empty, string.Empty, "WELL_CAPACITY_OIL_DAY", "否");
        list.AddRow("累产油", "TOTAL_OIL", "浮点", "80", 10, "是", string.Empty, string.Empty, "WELL_CAPACITY_OIL_DAY", "否");
        list.AddRow("累产气", "TOTAL_GAS", "浮点", "80", 11, "是", string.Empty, string.Empty, "WELL_CAPACITY_OIL_DAY", "否");
        list.AddRow("累产水", "TOTAL_WATER", "浮点", "80", 12, "是", string.Empty, string.Empty, "WELL_CAPACITY_OIL_DAY", "否");

        // WELL_TEST_RESULT pairs the label 层位 with the column BLOCK. It types OIL, GAS and WATER
        // as 文本, unlike the 浮点 columns with the same names in WELL_CAPACITY_OIL_DAY.
        list.AddRow("ID", "ID", "整型", "80", 1, "否", string.Empty, string.Empty, "WELL_TEST_RESULT", "否");
        list.AddRow("层位", "BLOCK", "文本", "80", 2, "是", string.Empty, string.Empty, "WELL_TEST_RESULT", "否");
        list.AddRow("井号", "JH", "文本", "80", 3, "是", string.Empty, string.Empty, "WELL_TEST_RESULT", "否");
        list.AddRow("坐标X", "X", "浮点", "80", 4, "是", string.Empty, string.Empty, "WELL_TEST_RESULT", "否");
        list.AddRow("坐标Y", "Y", "浮点", "80", 5, "是", string.Empty, string.Empty, "WELL_TEST_RESULT", "否");
        list.AddRow("油", "OIL", "文本", "80", 6, "是", string.Empty, string.Empty, "WELL_TEST_RESULT", "否");
        list.AddRow("气", "GAS", "文本", "80", 7, "是", string.Empty, string.Empty, "WELL_TEST_RESULT", "否");
        list.AddRow("水", "WATER", "文本", "80", 8, "是", string.Empty, string.Empty, "WELL_TEST_RESULT", "否");
        list.AddRow("射开层号", "SHOOT_LAYER", "文本", "80", 9, "是", string.Empty, string.Empty, "WELL_TEST_RESULT", "否");
        list.AddRow("压裂方式", "FRACTURE", "文本", "80", 10, "是", string.Empty, string.Empty, "WELL_TEST_RESULT", "否");

        // WELL_TEST_TOTAL has 37 rows with OrderBy 1 to 37 in list order. Only Remark and
        // BlockName widen to 120.
        list.AddRow("ID", "ID", "整型", "80", 1, "否", string.Empty, string.Empty, "WELL_TEST_TOTAL", "否");
        list.AddRow("井号", "JH", "文本", "80", 2, "是", string.Empty, string.Empty, "WELL_TEST_TOTAL", "否");
        list.AddRow("层位", "CW", "文本", "80", 3, "是", string.Empty, string.Empty, "WELL_TEST_TOTAL", "否");
        list.AddRow("试油序号", "SYXH", "文本", "80", 4, "是", string.Empty, string.Empty, "WELL_TEST_TOTAL", "否");
        list.AddRow("解释层号", "JSCH", "文本", "80", 5, "是", string.Empty, string.Empty, "WELL_TEST_TOTAL", "否");
        list.AddRow("射孔井段", "SKJD", "文本", "80", 6, "是", string.Empty, string.Empty, "WELL_TEST_TOTAL", "否");
        list.AddRow("厚度", "HD", "浮点", "80", 7, "是", string.Empty, string.Empty, "WELL_TEST_TOTAL", "否");
        list.AddRow("射开有效厚度", "SKYXHD", "浮点", "80", 8, "是", string.Empty, string.Empty, "WELL_TEST_TOTAL", "否");
        list.AddRow("试油或措施", "SYHCS", "文本", "80", 9, "是", string.Empty, string.Empty, "WELL_TEST_TOTAL", "否");
        list.AddRow("日期", "Date", "文本", "80", 10, "是", string.Empty, string.Empty, "WELL_TEST_TOTAL", "否");
        list.AddRow("工作制度-方式", "GzzdFs", "文本", "80", 11, "是", string.Empty, string.Empty, "WELL_TEST_TOTAL", "否");
        list.AddRow("工作制度-抽深或冲程", "GzzdCSHCC", "文本", "80", 12, "是", string.Empty, string.Empty, "WELL_TEST_TOTAL", "否");
        list.AddRow("压力-油层中深", "YlYczs", "浮点", "80", 13, "是", string.Empty, string.Empty, "WELL_TEST_TOTAL", "否");
        list.AddRow("压力-油压", "YlYy", "浮点", "80", 14, "是", string.Empty, string.Empty, "WELL_TEST_TOTAL", "否");
        list.AddRow("压力-套压", "YlTy", "浮点", "80", 15, "是", string.Empty, string.Empty, "WELL_TEST_TOTAL", "否");
        list.AddRow("压力-静压", "YlJy", "浮点", "80", 16, "是", string.Empty, string.Empty, "WELL_TEST_TOTAL", "否");
        list.AddRow("压力-流压", "YlLy", "浮点", "80", 17, "是", string.Empty, string.Empty, "WELL_TEST_TOTAL", "否");
        list.AddRow("日产-油", "DaylyOil", "文本", "80", 18, "是", string.Empty, string.Empty, "WELL_TEST_TOTAL", "否");
        list.AddRow("日产-汽", "DaylyGas", "文本", "80", 19, "是", string.Empty, string.Empty, "WELL_TEST_TOTAL", "否");
        list.AddRow("日产-水", "DaylyWater", "文本", "80", 20, "是", string.Empty, string.Empty, "WELL_TEST_TOTAL", "否");
        list.AddRow("累产-油", "AllOil", "文本", "80", 21, "是", string.Empty, string.Empty, "WELL_TEST_TOTAL", "否");
        list.AddRow("累产-汽", "AllGas", "文本", "80", 22, "是", string.Empty, string.Empty, "WELL_TEST_TOTAL", "否");
        list.AddRow("累产-水", "AllWater", "文本", "80", 23, "是", string.Empty, string.Empty, "WELL_TEST_TOTAL", "否");
        list.AddRow("综合含水", "ZHHS", "文本", "80", 24, "是", string.Empty, string.Empty, "WELL_TEST_TOTAL", "否");
        list.AddRow("气油比", "QYB", "文本", "80", 25, "是", string.Empty, string.Empty, "WELL_TEST_TOTAL", "否");
        list.AddRow("温度-测点深度", "WdCdsd", "文本", "80", 26, "是", string.Empty, string.Empty, "WELL_TEST_TOTAL", "否");
        list.AddRow("温度-静温", "WdJw", "文本", "80", 27, "是", string.Empty, string.Empty, "WELL_TEST_TOTAL", "否");
        list.AddRow("温度-流温", "WdLw", "文本", "80", 28, "是", string.Empty, string.Empty, "WELL_TEST_TOTAL", "否");
        list.AddRow("天然气相对密度", "GasRelativeDensity", "文本", "80", 29, "是", string.Empty, string.Empty, "WELL_TEST_TOTAL", "否");
        list.AddRow("原油性质-密度", "YYXZDensity", "文本", "80", 30, "是", string.Empty, string.Empty, "WELL_TEST_TOTAL", "否");
        list.AddRow("原油性质-粘度", "YYXZViscosity", "文本", "80", 31, "是", string.Empty, string.Empty, "WELL_TEST_TOTAL", "否");
        list.AddRow("原油性质-凝固点", "YYXZPourPoint", "文本", "80", 32, "是", string.Empty, string.Empty, "WELL_TEST_TOTAL", "否");
        list.AddRow("地层水-总矿化度", "WaterSalinity", "文本", "80", 33, "是", string.Empty, string.Empty, "WELL_TEST_TOTAL", "否");
        list.AddRow("地层水-水型", "WaterType", "文本", "80", 34, "是", string.Empty, string.Empty, "WELL_TEST_TOTAL", "否");
        list.AddRow("试油结论", "SYJL", "文本", "80", 35, "是", string.Empty, string.Empty, "WELL_TEST_TOTAL", "否");
        list.AddRow("备注", "Remark", "文本", "120", 36, "是", string.Empty, string.Empty, "WELL_TEST_TOTAL", "否");
        list.AddRow("区块", "BlockName", "文本", "120", 37, "是", string.Empty, string.Empty, "WELL_TEST_TOTAL", "否");

        // This table and the four after it share one nine-row layout: FILE_DATA with an empty type
        // label at OrderBy 6, and FILE_FORMAT typed 文本 at 7. Only here is XHID labelled XHID; the
        // other four label it 序号.
        list.AddRow("ID", "ID", "整型", "80", 1, "否", string.Empty, string.Empty, "INTERPRET_VAILD_THICKNESS", "否");
        list.AddRow("层位ID", "CWID", "整型", "80", 2, "是", string.Empty, string.Empty, "INTERPRET_VAILD_THICKNESS", "否");
        list.AddRow("XHID", "XHID", "整型", "80", 3, "是", string.Empty, string.Empty, "INTERPRET_VAILD_THICKNESS", "否");
        list.AddRow("层位", "CW", "文本", "80", 4, "是", string.Empty, string.Empty, "INTERPRET_VAILD_THICKNESS", "否");
        list.AddRow("文件名", "FILE_NAME", "文本", "80", 5, "是", string.Empty, string.Empty, "INTERPRET_VAILD_THICKNESS", "否");
        list.AddRow("文件内容", "FILE_DATA", string.Empty, "80", 6, "是", string.Empty, string.Empty, "INTERPRET_VAILD_THICKNESS", "否");
        list.AddRow("文件格式", "FILE_FORMAT", "文本", "80", 7, "是", string.Empty, string.Empty, "INTERPRET_VAILD_THICKNESS", "否");
        list.AddRow("外部文件路径", "PATH", "文本", "80", 8, "是", string.Empty, string.Empty, "INTERPRET_VAILD_THICKNESS", "否");
        list.AddRow("外部文件名称", "OUTFILENAME", "文本", "80", 9, "是", string.Empty, string.Empty, "INTERPRET_VAILD_THICKNESS", "否");

        list.AddRow("ID", "ID", "整型", "80", 1, "否", string.Empty, string.Empty, "INTERPRET_SAND_THICKNESS", "否");
        list.AddRow("层位ID", "CWID", "整型", "80", 2, "是", string.Empty, string.Empty, "INTERPRET_SAND_THICKNESS", "否");
        list.AddRow("序号", "XHID", "整型", "80", 3, "是", string.Empty, string.Empty, "INTERPRET_SAND_THICKNESS", "否");
        list.AddRow("层位", "CW", "文本", "80", 4, "是", string.Empty, string.Empty, "INTERPRET_SAND_THICKNESS", "否");
        list.AddRow("文件名", "FILE_NAME", "文本", "80", 5, "是", string.Empty, string.Empty, "INTERPRET_SAND_THICKNESS", "否");
        list.AddRow("文件内容", "FILE_DATA", string.Empty, "80", 6, "是", string.Empty, string.Empty, "INTERPRET_SAND_THICKNESS", "否");
        list.AddRow("文件格式", "FILE_FORMAT", "文本", "80", 7, "是", string.Empty, string.Empty, "INTERPRET_SAND_THICKNESS", "否");
        list.AddRow("外部文件路径", "PATH", "文本", "80", 8, "是", string.Empty, string.Empty, "INTERPRET_SAND_THICKNESS", "否");
        list.AddRow("外部文件名称", "OUTFILENAME", "文本", "80", 9, "是", string.Empty, string.Empty, "INTERPRET_SAND_THICKNESS", "否");

        list.AddRow("ID", "ID", "整型", "80", 1, "否", string.Empty, string.Empty, "INTERPRET_PENETRATION", "否");
        list.AddRow("层位ID", "CWID", "整型", "80", 2, "是", string.Empty, string.Empty, "INTERPRET_PENETRATION", "否");
        list.AddRow("序号", "XHID", "整型", "80", 3, "是", string.Empty, string.Empty, "INTERPRET_PENETRATION", "否");
        list.AddRow("层位", "CW", "文本", "80", 4, "是", string.Empty, string.Empty, "INTERPRET_PENETRATION", "否");
        list.AddRow("文件名", "FILE_NAME", "文本", "80", 5, "是", string.Empty, string.Empty, "INTERPRET_PENETRATION", "否");
        list.AddRow("文件内容", "FILE_DATA", string.Empty, "80", 6, "是", string.Empty, string.Empty, "INTERPRET_PENETRATION", "否");
        list.AddRow("文件格式", "FILE_FORMAT", "文本", "80", 7, "是", string.Empty, string.Empty, "INTERPRET_PENETRATION", "否");
        list.AddRow("外部文件路径", "PATH", "文本", "80", 8, "是", string.Empty, string.Empty, "INTERPRET_PENETRATION", "否");
        list.AddRow("外部文件名称", "OUTFILENAME", "文本", "80", 9, "是", string.Empty, string.Empty, "INTERPRET_PENETRATION", "否");

        list.AddRow("ID", "ID", "整型", "80", 1, "否", string.Empty, string.Empty, "INTERPRET_SATURATION", "否");
        list.AddRow("层位ID", "CWID", "整型", "80", 2, "是", string.Empty, string.Empty, "INTERPRET_SATURATION", "否");
        list.AddRow("序号", "XHID", "整型", "80", 3, "是", string.Empty, string.Empty, "INTERPRET_SATURATION", "否");
        list.AddRow("层位", "CW", "文本", "80", 4, "是", string.Empty, string.Empty, "INTERPRET_SATURATION", "否");
        list.AddRow("文件名", "FILE_NAME", "文本", "80", 5, "是", string.Empty, string.Empty, "INTERPRET_SATURATION", "否");
        list.AddRow("文件内容", "FILE_DATA", string.Empty, "80", 6, "是", string.Empty, string.Empty, "INTERPRET_SATURATION", "否");
        list.AddRow("文件格式", "FILE_FORMAT", "文本", "80", 7, "是", string.Empty, string.Empty, "INTERPRET_SATURATION", "否");
        list.AddRow("外部文件路径", "PATH", "文本", "80", 8, "是", string.Empty, string.Empty, "INTERPRET_SATURATION", "否");
        list.AddRow("外部文件名称", "OUTFILENAME", "文本", "80", 9, "是", string.Empty, string.Empty, "INTERPRET_SATURATION", "否");

        list.AddRow("ID", "ID", "整型", "80", 1, "否", string.Empty, string.Empty, "INTERPRET_POROSITY", "否");
        list.AddRow("层位ID", "CWID", "整型", "80", 2, "是", string.Empty, string.Empty, "INTERPRET_POROSITY", "否");
        list.AddRow("序号", "XHID", "整型", "80", 3, "是", string.Empty, string.Empty, "INTERPRET_POROSITY", "否");
        list.AddRow("层位", "CW", "文本", "80", 4, "是", string.Empty, string.Empty, "INTERPRET_POROSITY", "否");
        list.AddRow("文件名", "FILE_NAME", "文本", "80", 5, "是", string.Empty, string.Empty, "INTERPRET_POROSITY", "否");
        list.AddRow("文件内容", "FILE_DATA", string.Empty, "80", 6, "是", string.Empty, string.Empty, "INTERPRET_POROSITY", "否");
        list.AddRow("文件格式", "FILE_FORMAT", "文本", "80", 7, "是", string.Empty, string.Empty, "INTERPRET_POROSITY", "否");
        list.AddRow("外部文件路径", "PATH", "文本", "80", 8, "是", string.Empty, string.Empty, "INTERPRET_POROSITY", "否");
        list.AddRow("外部文件名称", "OUTFILENAME", "文本", "80", 9, "是", string.Empty, string.Empty, "INTERPRET_POROSITY", "否");

        // HORI_WELL_BASE has 11 rows with OrderBy 1 to 11. GQID is an integer, and the A and B
        // point coordinates are four separate float columns.
        list.AddRow("ID", "ID", "整型", "80", 1, "否", string.Empty, string.Empty, "HORI_WELL_BASE", "否");
        list.AddRow("工区", "GQID", "整型", "80", 2, "是", string.Empty, string.Empty, "HORI_WELL_BASE", "否");
        list.AddRow("井名", "WELL_NAME", "文本", "80", 3, "是", string.Empty, string.Empty, "HORI_WELL_BASE", "否");
        list.AddRow("井号", "JH", "文本", "80", 4, "是", string.Empty, string.Empty, "HORI_WELL_BASE", "否");
        list.AddRow("横坐标X", "X", "浮点", "80", 5, "是", string.Empty, string.Empty, "HORI_WELL_BASE", "否");
        list.AddRow("纵坐标Y", "Y", "浮点", "80", 6, "是", string.Empty, string.Empty, "HORI_WELL_BASE", "否");
        list.AddRow("海拔", "FCHB", "浮点", "80", 7, "是", string.Empty, string.Empty, "HORI_WELL_BASE", "否");
        list.AddRow("实钻A点X", "AX", "浮点", "80", 8, "是", string.Empty, string.Empty, "HORI_WELL_BASE", "否");
        list.AddRow("实钻A点Y", "AY", "浮点", "80", 9, "是", string.Empty, string.Empty, "HORI_WELL_BASE", "否");
        list.AddRow("实钻B点X", "BX", "浮点", "80", 10, "是", string.Empty, string.Empty, "HORI_WELL_BASE", "否");
        list.AddRow("实钻B点Y", "BY", "浮点", "80", 11, "是", string.Empty, string.Empty, "HORI_WELL_BASE", "否");

        // CCSJ_STL uses sparse OrderBy values that do not follow list order. Sorted, the sequence
        // is ID, JH, CWID, CW, DJSD1 (21), YXHD (23), YXCS_T (24), YXHD_CS (26), STL (32), X (61),
        // Y (62). CCSJ_KXD below does the same, with KXD at 31.
        list.AddRow("ID", "ID", "整型", "80", 1, "否", string.Empty, string.Empty, "CCSJ_STL", "否");
        list.AddRow("井号", "JH", "文本", "80", 2, "是", string.Empty, string.Empty, "CCSJ_STL", "否");
        list.AddRow("层位编号", "CWID", "整型", "80", 3, "是", string.Empty, string.Empty, "CCSJ_STL", "否");
        list.AddRow("层位", "CW", "文本", "80", 4, "是", string.Empty, string.Empty, "CCSJ_STL", "否");
        list.AddRow("有效测深顶", "DJSD1", "浮点", "80", 21, "是", string.Empty, string.Empty, "CCSJ_STL", "否");
        list.AddRow("有效垂深顶", "YXCS_T", "浮点", "80", 24, "是", string.Empty, string.Empty, "CCSJ_STL", "否");
        list.AddRow("渗透率", "STL", "浮点", "80", 32, "是", string.Empty, string.Empty, "CCSJ_STL", "否");
        list.AddRow("有效厚度", "YXHD", "浮点", "80", 23, "是", string.Empty, string.Empty, "CCSJ_STL", "否");
        list.AddRow("有效垂深厚度", "YXHD_CS", "浮点", "80", 26, "是", string.Empty, string.Empty, "CCSJ_STL", "否");
        list.AddRow("层位坐标X", "X", "浮点", "80", 61, "是", string.Empty, string.Empty, "CCSJ_STL", "否");
        list.AddRow("层位坐标Y", "Y", "浮点", "80", 62, "是", string.Empty, string.Empty, "CCSJ_STL", "否");

        list.AddRow("ID", "ID", "整型", "80", 1, "否", string.Empty, string.Empty, "CCSJ_KXD", "否");
        list.AddRow("井号", "JH", "文本", "80", 2, "是", string.Empty, string.Empty, "CCSJ_KXD", "否");
        list.AddRow("层位编号", "CWID", "整型", "80", 3, "是", string.Empty, string.Empty, "CCSJ_KXD", "否");
        list.AddRow("层位", "CW", "文本", "80", 4, "是", string.Empty, string.Empty, "CCSJ_KXD", "否");
        list.AddRow("有效测深顶", "DJSD1", "浮点", "80", 21, "是", string.Empty, string.Empty, "CCSJ_KXD", "否");
        list.AddRow("有效垂深顶", "YXCS_T", "浮点", "80", 24, "是", string.Empty, string.Empty, "CCSJ_KXD", "否");
        list.AddRow("孔隙度", "KXD", "浮点", "80", 31, "是", string.Empty, string.Empty, "CCSJ_KXD", "否");
        list.AddRow("有效厚度", "YXHD", "浮点", "80", 23, "是", string.Empty, string.Empty, "CCSJ_KXD", "否");
        list.AddRow("有效垂深厚度", "YXHD_CS", "浮点", "80", 26, "是", string.Empty, string.Empty, "CCSJ_KXD", "否");
        list.AddRow("层位坐标X", "X", "浮点", "80", 61, "是", string.Empty, string.Empty, "CCSJ_KXD", "否");
        list.AddRow("层位坐标Y", "Y", "浮点", "80", 62, "是", string.Empty, string.Empty, "CCSJ_KXD", "否");

        // CCSJ_BHD gives YXHD_CS OrderBy 12, where CCSJ_STL and CCSJ_KXD use 26, so after sorting
        // it comes straight after CW and before DJSD1.
        list.AddRow("ID", "ID", "整型", "80", 1, "否", string.Empty, string.Empty, "CCSJ_BHD", "否");
        list.AddRow("井号", "JH", "文本", "80", 2, "是", string.Empty, string.Empty, "CCSJ_BHD", "否");
        list.AddRow("层位编号", "CWID", "整型", "80", 3, "是", string.Empty, string.Empty, "CCSJ_BHD", "否");
        list.AddRow("层位", "CW", "文本", "80", 4, "是", string.Empty, string.Empty, "CCSJ_BHD", "否");
        list.AddRow("有效测深顶", "DJSD1", "浮点", "80", 21, "是", string.Empty, string.Empty, "CCSJ_BHD", "否");
        list.AddRow("有效垂深顶", "YXCS_T", "浮点", "80", 24, "是", string.Empty, string.Empty, "CCSJ_BHD", "否");
        list.AddRow("饱和度", "HSBHD", "浮点", "80", 33, "是", string.Empty, string.Empty, "CCSJ_BHD", "否");
        list.AddRow("孔隙度", "KXD", "浮点", "80", 31, "是", string.Empty, string.Empty, "CCSJ_BHD", "否");
        list.AddRow("有效厚度", "YXHD", "浮点", "80", 23, "是", string.Empty, string.Empty, "CCSJ_BHD", "否");
        list.AddRow("有效垂深厚度", "YXHD_CS", "浮点", "80", 12, "是", string.Empty, string.Empty, "CCSJ_BHD", "否");
        list.AddRow("层位坐标X", "X", "浮点", "80", 61, "是", string.Empty, string.Empty, "CCSJ_BHD", "否");
        list.AddRow("层位坐标Y", "Y", "浮点", "80", 62, "是", string.Empty, string.Empty, "CCSJ_BHD", "否");

        // CCSJ_YXHD and CCSJ_SYHD have no CWID. They use the unbroken ranges 21 to 26 and 11 to
        // 16, plus 61 and 62 for X and Y. The vertical-thickness column here is YXCS_HD, not
        // YXHD_CS.
        list.AddRow("ID", "ID", "整型", "80", 1, "否", string.Empty, string.Empty, "CCSJ_YXHD", "否");
        list.AddRow("井号", "JH", "文本", "80", 2, "是", string.Empty, string.Empty, "CCSJ_YXHD", "否");
        list.AddRow("层位", "CW", "文本", "80", 3, "是", string.Empty, string.Empty, "CCSJ_YXHD", "否");
        list.AddRow("有效测深顶", "DJSD1", "浮点", "80", 21, "是", string.Empty, string.Empty, "CCSJ_YXHD", "否");
        list.AddRow("有效测深底", "DJSD2", "浮点", "80", 22, "是", string.Empty, string.Empty, "CCSJ_YXHD", "否");
        list.AddRow("有效厚度", "YXHD", "浮点", "80", 23, "是", string.Empty, string.Empty, "CCSJ_YXHD", "否");
        list.AddRow("有效垂深顶", "YXCS_T", "浮点", "80", 24, "是", string.Empty, string.Empty, "CCSJ_YXHD", "否");
        list.AddRow("有效垂深底", "YXCS_B", "浮点", "80", 25, "是", string.Empty, string.Empty, "CCSJ_YXHD", "否");
        list.AddRow("有效垂深厚度", "YXCS_HD", "浮点", "80", 26, "是", string.Empty, string.Empty, "CCSJ_YXHD", "否");
        list.AddRow("层位坐标X", "X", "浮点", "80", 61, "是", string.Empty, string.Empty, "CCSJ_YXHD", "否");
        list.AddRow("层位坐标Y", "Y", "浮点", "80", 62, "是", string.Empty, string.Empty, "CCSJ_YXHD", "否");

        list.AddRow("ID", "ID", "整型", "80", 1, "否", string.Empty, string.Empty, "CCSJ_SYHD", "否");
        list.AddRow("井号", "JH", "文本", "80", 2, "是", string.Empty, string.Empty, "CCSJ_SYHD", "否");
        list.AddRow("层位", "CW", "文本", "80", 3, "是", string.Empty, string.Empty, "CCSJ_SYHD", "否");
        list.AddRow("砂岩测深顶", "SYSD_T", "浮点", "80", 11, "是", string.Empty, string.Empty, "CCSJ_SYHD", "否");
        list.AddRow("砂岩测深底", "SYSD_B", "浮点", "80", 12, "是", string.Empty, string.Empty, "CCSJ_SYHD", "否");
        list.AddRow("砂岩厚度", "SYHD", "浮点", "80", 13, "是", string.Empty, string.Empty, "CCSJ_SYHD", "否");
        list.AddRow("砂岩垂深顶", "SYCS_T", "浮点", "80", 14, "是", string.Empty, string.Empty, "CCSJ_SYHD", "否");
        list.AddRow("砂岩垂深底", "SYCS_B", "浮点", "80", 15, "是", string.Empty, string.Empty, "CCSJ_SYHD", "否");
        list.AddRow("砂岩垂深厚度", "SYCS_HD", "浮点", "80", 16, "是", string.Empty, string.Empty, "CCSJ_SYHD", "否");
        list.AddRow("层位坐标X", "X", "浮点", "80", 61, "是", string.Empty, string.Empty, "CCSJ_SYHD", "否");
        list.AddRow("层位坐标Y", "Y", "浮点", "80", 62, "是", string.Empty, string.Empty, "CCSJ_SYHD", "否");

        // In CROSSPLOT, FILE_CONTENT has an empty type label, like FILE_DATA in the Interpret
        // property tables.
        list.AddRow("ID", "ID", "整型", "80", 1, "否", string.Empty, string.Empty, "CROSSPLOT", "否");
        list.AddRow("工区ID", "GQID", "整型", "80", 2, "是", string.Empty, string.Empty, "CROSSPLOT", "否");
        list.AddRow("数据名称", "DATA_NAME", "文本", "80", 3, "是", string.Empty, string.Empty, "CROSSPLOT", "否");
        list.AddRow("数据类别", "DATA_TYPE", "文本", "80", 4, "是", string.Empty, string.Empty, "CROSSPLOT", "否");
        list.AddRow("文件名称", "FILE_NAME", "文本", "80", 5, "是", string.Empty, string.Empty, "CROSSPLOT", "否");
        list.AddRow("文件路径", "FILE_PATH", "文本", "80", 6, "是", string.Empty, string.Empty, "CROSSPLOT", "否");
        list.AddRow("文件格式", "FILE_FORMAT", "文本", "80", 7, "是", string.Empty, string.Empty, "CROSSPLOT", "否");
        list.AddRow("文件内容", "FILE_CONTENT", string.Empty, "80", 8, "是", string.Empty, string.Empty, "CROSSPLOT", "否");

        // From this table on, every table except scatter_base shows ID, with Show 是. OrderBy here
        // repeats 1 and 4 several times, so OrderBy alone does not order those rows. GROUP is kept
        // as a column name as it stands.
        list.AddRow("ID", "ID", "整型", "80", 1, "是", string.Empty, string.Empty, "well_casing_damage", "否");
        list.AddRow("井号", "JH", "文本", "80", 2, "是", string.Empty, string.Empty, "well_casing_damage", "否");
        list.AddRow("井别", "JB", "文本", "80", 1, "是", string.Empty, string.Empty, "well_casing_damage", "否");
        list.AddRow("X值", "X", "浮点", "80", 4, "是", string.Empty, string.Empty, "well_casing_damage", "否");
        list.AddRow("Y值", "Y", "浮点", "80", 4, "是", string.Empty, string.Empty, "well_casing_damage", "否");
        list.AddRow("驱替方式", "QTFS", "文本", "80", 4, "是", string.Empty, string.Empty, "well_casing_damage", "否");
        list.AddRow("套损层位", "TSCW", "文本", "80", 4, "是", string.Empty, string.Empty, "well_casing_damage", "否");
        list.AddRow("套损类型", "TSLX", "文本", "80", 1, "是", string.Empty, string.Empty, "well_casing_damage", "否");
        list.AddRow("最小通径", "ZXTJ", "文本", "80", 1, "是", string.Empty, string.Empty, "well_casing_damage", "否");
        list.AddRow("发现日期", "FXRQ", "文本", "80", 1, "是", string.Empty, string.Empty, "well_casing_damage", "否");
        list.AddRow("分组", "GROUP", "文本", "80", 1, "是", string.Empty, string.Empty, "well_casing_damage", "否");

        // scatter_base has two rows labelled 文件, FILE_DATA and FILE_B, both at OrderBy 6 with
        // ShowLength 900000.
        list.AddRow("ID", "ID", "整型", "80", 1, "否", string.Empty, string.Empty, "scatter_base", "否");
        list.AddRow("序号", "XHID", "整型", "80", 2, "是", string.Empty, string.Empty, "scatter_base", "否");
        list.AddRow("文件名", "FILE_NAME", "文本", "80", 3, "是", string.Empty, "50", "scatter_base", "否");
        list.AddRow("层位", "CW", "文本", "80", 4, "是", string.Empty, "50", "scatter_base", "否");
        list.AddRow("类型", "CATEGARY", "文本", "80", 5, "是", string.Empty, "50", "scatter_base", "否");
        list.AddRow("文件", "FILE_DATA", "文本", "200", 6, "是", string.Empty, "900000", "scatter_base", "否");
        list.AddRow("文件", "FILE_B", "文本", "200", 6, "是", string.Empty, "900000", "scatter_base", "否");

        // hori_well_fractur_coord types XHID as 文本, not 整型. SD_TYPE is its only row with IsMust 是.
        list.AddRow("ID", "ID", "整型", "80", 1, "是", string.Empty, string.Empty, "hori_well_fractur_coord", "否");
        list.AddRow("井号", "JH", "文本", "80", 2, "是", string.Empty, string.Empty, "hori_well_fractur_coord", "否");
        list.AddRow("段序", "XHID", "文本", "80", 1, "是", string.Empty, string.Empty, "hori_well_fractur_coord", "否");
        list.AddRow("X值", "X", "浮点", "80", 4, "是", string.Empty, string.Empty, "hori_well_fractur_coord", "否");
        list.AddRow("Y值", "Y", "浮点", "80", 4, "是", string.Empty, string.Empty, "hori_well_fractur_coord", "否");
        list.AddRow("Z值", "Z", "浮点", "80", 4, "是", string.Empty, string.Empty, "hori_well_fractur_coord", "否");
        list.AddRow("深度", "SD", "浮点", "80", 4, "是", string.Empty, string.Empty, "hori_well_fractur_coord", "否");
        list.AddRow("顶底类型", "SD_TYPE", "文本", "80", 1, "是", string.Empty, string.Empty, "hori_well_fractur_coord", "是");

        // In hori_well_fractur_parameter, JH is the only row with IsMust 是, XHID is 文本, and
        // OrderBy runs 1 to 36 in list order.
        list.AddRow("ID", "ID", "整型", "80", 1, "是", string.Empty, string.Empty, "hori_well_fractur_parameter", "否");
        list.AddRow("井号", "JH", "文本", "80", 2, "是", string.Empty, string.Empty, "hori_well_fractur_parameter", "是");
        list.AddRow("段序", "XHID", "文本", "80", 3, "是", string.Empty, string.Empty, "hori_well_fractur_parameter", "否");
        list.AddRow("试油位置顶深", "SYWZ1", "浮点", "80", 4, "是", string.Empty, string.Empty, "hori_well_fractur_parameter", "否");
        list.AddRow("试油位置底深", "SYWZ2", "浮点", "80", 5, "是", string.Empty, string.Empty, "hori_well_fractur_parameter", "否");
        list.AddRow("施工排量", "SGPL", "文本", "80", 6, "是", string.Empty, string.Empty, "hori_well_fractur_parameter", "否");
        list.AddRow("停泵压力", "TBYL", "文本", "80", 7, "是", string.Empty, string.Empty, "hori_well_fractur_parameter", "否");
        list.AddRow("用液强度", "YYQD", "文本", "80", 8, "是", string.Empty, string.Empty, "hori_well_fractur_parameter", "否");
        list.AddRow("加砂强度", "JSQD", "文本", "80", 9, "是", string.Empty, string.Empty, "hori_well_fractur_parameter", "否");
        list.AddRow("陶粒占比", "TLZB", "文本", "80", 10, "是", string.Empty, string.Empty, "hori_well_fractur_parameter", "否");
        // From here on, ColumnName is the same Chinese text as the display name, so these stored
        // column names are not ASCII. 储层厚度压裂波及 drops the parentheses that its display name keeps.
        list.AddRow("压力涨幅1", "压力涨幅1", "文本", "80", 11, "是", string.Empty, string.Empty, "hori_well_fractur_parameter", "否");
        list.AddRow("压力涨幅2", "压力涨幅2", "文本", "80", 12, "是", string.Empty, string.Empty, "hori_well_fractur_parameter", "否");
        list.AddRow("储层厚度（压裂波及）", "储层厚度压裂波及", "文本", "80", 13, "是", string.Empty, string.Empty, "hori_well_fractur_parameter", "否");
        list.AddRow("面积", "面积", "文本", "80", 14, "是", string.Empty, string.Empty, "hori_well_fractur_parameter", "否");
        list.AddRow("泊松比", "泊松比", "文本", "80", 15, "是", string.Empty, string.Empty, "hori_well_fractur_parameter", "否");
        list.AddRow("孔隙度", "孔隙度", "文本", "80", 16, "是", string.Empty, string.Empty, "hori_well_fractur_parameter", "否");
        list.AddRow("有机碳", "有机碳", "文本", "80", 17, "是", string.Empty, string.Empty, "hori_well_fractur_parameter", "否");
        list.AddRow("脆性矿物含量", "脆性矿物含量", "文本", "80", 18, "是", string.Empty, string.Empty, "hori_well_fractur_parameter", "否");
        list.AddRow("含气饱和度", "含气饱和度", "文本", "80", 19, "是", string.Empty, string.Empty, "hori_well_fractur_parameter", "否");
        list.AddRow("密度", "密度", "文本", "80", 20, "是", string.Empty, string.Empty, "hori_well_fractur_parameter", "否");
        list.AddRow("破裂压力", "破裂压力", "文本", "80", 21, "是", string.Empty, string.Empty, "hori_well_fractur_parameter", "否");
        list.AddRow("吸附气", "吸附气", "文本", "80", 22, "是", string.Empty, string.Empty, "hori_well_fractur_parameter", "否");
        list.AddRow("游离气", "游离气", "文本", "80", 23, "是", string.Empty, string.Empty, "hori_well_fractur_parameter", "否");
        list.AddRow("总含气量", "总含气量", "文本", "80", 24, "是", string.Empty, string.Empty, "hori_well_fractur_parameter", "否");
        list.AddRow("垂直地应力", "垂直地应力", "文本", "80", 25, "是", string.Empty, string.Empty, "hori_well_fractur_parameter", "否");
        list.AddRow("最小主应力", "最小主应力", "文本", "80", 26, "是", string.Empty, string.Empty, "hori_well_fractur_parameter", "否");
        list.AddRow("最大主应力", "最大主应力", "文本", "80", 27, "是", string.Empty, string.Empty, "hori_well_fractur_parameter", "否");
        list.AddRow("压力差", "压力差", "文本", "80", 28, "是", string.Empty, string.Empty, "hori_well_fractur_parameter", "否");
        list.AddRow("岩石模量", "岩石模量", "文本", "80", 29, "是", string.Empty, string.Empty, "hori_well_fractur_parameter", "否");
        list.AddRow("储量吸附气", "储量吸附气", "文本", "80", 30, "是", string.Empty, string.Empty, "hori_well_fractur_parameter", "否");
        list.AddRow("储量游离气", "储量游离气", "文本", "80", 31, "是", string.Empty, string.Empty, "hori_well_fractur_parameter", "否");
        list.AddRow("地质储量", "地质储量", "文本", "80", 32, "是", string.Empty, string.Empty, "hori_well_fractur_parameter", "否");
        list.AddRow("产气贡献百分比", "产气贡献百分比", "文本", "80", 33, "是", string.Empty, string.Empty, "hori_well_fractur_parameter", "否");
        list.AddRow("净压力", "净压力", "文本", "80", 34, "是", string.Empty, string.Empty, "hori_well_fractur_parameter", "否");
        list.AddRow("口井必做井", "口井必做井", "文本", "80", 35, "是", string.Empty, string.Empty, "hori_well_fractur_parameter", "否");
        list.AddRow("产剖井", "产剖井", "文本", "80", 36, "是", string.Empty, string.Empty, "hori_well_fractur_parameter", "否");

        // stratum_division has six rows whose column names, such as parentID and orderId, are
        // written exactly as given, in mixed case.
        list.AddRow("ID", "ID", "整型", "80", 1, "是", string.Empty, string.Empty, "stratum_division", "否");
        list.AddRow("地层名称", "name", "文本", "80", 2, "是", string.Empty, string.Empty, "stratum_division", "否");
        list.AddRow("地层代码", "code", "文本", "80", 3, "是", string.Empty, string.Empty, "stratum_division", "否");
        list.AddRow("父ID", "parentID", "整型", "80", 4, "是", string.Empty, string.Empty, "stratum_division", "否");
        list.AddRow("层级名称", "classname", "文本", "80", 5, "是", string.Empty, string.Empty, "stratum_division", "否");
        list.AddRow("次序", "orderId", "整型", "80", 6, "是", string.Empty, string.Empty, "stratum_division", "否");

        // well_reservesLayer uses the type label 浮点型 for its floats, where earlier tables use 浮点,
        // so code comparing labels sees two different strings for floats. Most text columns get
        // width 255, and WaterFloodingInterpretation is the only row with ShowLength 255.
        list.AddRow("ID", "ID", "整型", "80", 1, "是", string.Empty, string.Empty, "well_reservesLayer", "否");
        list.AddRow("井号", "Well", "文本", "80", 2, "是", string.Empty, string.Empty, "well_reservesLayer", "否");
        list.AddRow("层号", "Layer", "文本", "80", 3, "是", string.Empty, string.Empty, "well_reservesLayer", "否");
        // Some well_reservesLayer rows wrap onto two source lines, but each is still a single
        // AddRow call, and OrderBy runs without gaps from 1 to 47.
        list.AddRow("解释序号", "InterpretationNumber", "文本", "255", 4, "是", string.Empty, string.Empty,
            "well_reservesLayer", "否");
        list.AddRow("横坐标", "XCoordinate", "浮点型", "80", 5, "是", string.Empty, string.Empty, "well_reservesLayer",
            "否");
        list.AddRow("纵坐标", "YCoordinate", "浮点型", "80", 6, "是", string.Empty, string.Empty, "well_reservesLayer",
            "否");
        list.AddRow("二类砂岩顶", "TopSecondSandstone", "浮点型", "80", 7, "是", string.Empty, string.Empty,
            "well_reservesLayer", "否");
        list.AddRow("二类砂岩厚", "ThicknessSecondSandstone", "浮点型", "80", 8, "是", string.Empty, string.Empty,
            "well_reservesLayer", "否");
        list.AddRow("二类砂岩底", "BottomSecondSandstone", "浮点型", "80", 9, "是", string.Empty, string.Empty,
            "well_reservesLayer", "否");
        list.AddRow("一类砂岩顶", "TopFirstSandstone", "浮点型", "80", 10, "是", string.Empty, string.Empty,
            "well_reservesLayer", "否");
        list.AddRow("一类砂岩厚", "ThicknessFirstSandstone", "浮点型", "80", 11, "是", string.Empty, string.Empty,
            "well_reservesLayer", "否");
        list.AddRow("一类砂岩底", "BottomFirstSandstone", "浮点型", "80", 12, "是", string.Empty, string.Empty,
            "well_reservesLayer", "否");
        list.AddRow("视有效顶深", "ViewEffectiveTop", "浮点型", "80", 13, "是", string.Empty, string.Empty, "well_reservesLayer",
            "否");
        list.AddRow("视有效厚度", "ViewEffectiveThickness", "浮点型", "80", 14, "是", string.Empty, string.Empty,
            "well_reservesLayer", "否");
        list.AddRow("纯有效顶测", "PureEffectiveTopEstimate", "浮点型", "80", 15, "是", string.Empty, string.Empty,
            "well_reservesLayer", "否");
        list.AddRow("纯有效测厚", "PureEffectiveThicknessEstimate", "浮点型", "80", 16, "是", string.Empty, string.Empty,
            "well_reservesLayer", "否");
        list.AddRow("有效类别", "EffectiveCategory", "文本", "255", 17, "是", string.Empty, string.Empty, "well_reservesLayer",
            "否");
        list.AddRow("孔隙度", "Porosity", "浮点型", "80", 18, "是", string.Empty, string.Empty, "well_reservesLayer", "否");
        list.AddRow("渗透率", "Permeability", "浮点型", "80", 19, "是", string.Empty, string.Empty, "well_reservesLayer", "否");
        list.AddRow("泥质含量", "ClayContent", "浮点型", "80", 20, "是", string.Empty, string.Empty, "well_reservesLayer", "否");
        list.AddRow("含油饱和度", "OilSaturation", "浮点型", "80", 21, "是", string.Empty, string.Empty, "well_reservesLayer",
            "否");
        list.AddRow("可动油饱和", "MobileOilSaturation", "浮点型", "80", 22, "是", string.Empty, string.Empty,
            "well_reservesLayer", "否");
        list.AddRow("含水饱和度", "WaterSaturation", "浮点型", "80", 23, "是", string.Empty, string.Empty, "well_reservesLayer",
            "否");
        list.AddRow("电测解释", "ElectricLogInterpretation", "文本", "255", 24, "是", string.Empty, string.Empty,
            "well_reservesLayer", "否");
        list.AddRow("射孔情况", "PerforationStatus", "文本", "255", 25, "是", string.Empty, string.Empty, "well_reservesLayer",
            "否");
        list.AddRow("水淹解释", "WaterFloodingInterpretation", "文本", "255", 26, "是", string.Empty, "255",
            "well_reservesLayer", "否");
        list.AddRow("沉积相", "Facies", "文本", "255", 27, "是", string.Empty, string.Empty, "well_reservesLayer", "否");
        list.AddRow("岩性名称", "Lithology", "文本", "255", 28, "是", string.Empty, string.Empty, "well_reservesLayer", "否");
        list.AddRow("砂岩顶横坐", "XCoordinateSandstoneTop", "浮点型", "80", 29, "是", string.Empty, string.Empty,
            "well_reservesLayer", "否");
        list.AddRow("砂岩顶纵坐", "YCoordinateSandstoneTop", "浮点型", "80", 30, "是", string.Empty, string.Empty,
            "well_reservesLayer", "否");
        list.AddRow("含气饱和度", "GasSaturation", "浮点型", "80", 31, "是", string.Empty, string.Empty, "well_reservesLayer",
            "否");
        list.AddRow("水淹值", "WaterFloodingValue", "浮点型", "80", 32, "是", string.Empty, string.Empty, "well_reservesLayer",
            "否");
        list.AddRow("沉积亚相", "Subfacies", "文本", "255", 33, "是", string.Empty, string.Empty, "well_reservesLayer", "否");
        list.AddRow("流动单元", "FlowUnit", "文本", "255", 34, "是", string.Empty, string.Empty, "well_reservesLayer", "否");
        list.AddRow("束缚水饱和", "BoundWaterSaturation", "浮点型", "80", 35, "是", string.Empty, string.Empty,
            "well_reservesLayer", "否");
        list.AddRow("吸水量", "WaterInjectionVolume", "浮点型", "80", 36, "是", string.Empty, string.Empty, "well_reservesLayer",
            "否");
        list.AddRow("渗透率级差", "PermeabilityGradient", "浮点型", "80", 37, "是", string.Empty, string.Empty,
            "well_reservesLayer", "否");
        list.AddRow("渗透率突进", "PermeabilityBreakthrough", "浮点型", "80", 38, "是", string.Empty, string.Empty,
            "well_reservesLayer", "否");
        list.AddRow("渗透率变异", "PermeabilityVariance", "浮点型", "80", 39, "是", string.Empty, string.Empty,
            "well_reservesLayer", "否");
        list.AddRow("空气渗透率", "AirPermability", "浮点型", "80", 40, "是", string.Empty, string.Empty, "well_reservesLayer",
            "否");
        // AirPermability1 and EffectivePermability1 are 文本 rows that follow the float columns
        // AirPermability and EffectivePermability, each placed at the next OrderBy.
        list.AddRow("空气渗透1", "AirPermability1", "文本", "255", 41, "是", string.Empty, string.Empty, "well_reservesLayer",
            "否");
        list.AddRow("有效渗透率", "EffectivePermability", "浮点型", "80", 42, "是", string.Empty, string.Empty,
            "well_reservesLayer", "否");
        list.AddRow("有效渗透1", "EffectivePermability1", "文本", "255", 43, "是", string.Empty, string.Empty,
            "well_reservesLayer", "否");
        list.AddRow("原始含水饱", "OriginalWaterSaturation", "浮点型", "80", 44, "是", string.Empty, string.Empty,
            "well_reservesLayer", "否");
        list.AddRow("采出程度", "RecoveryDegree", "浮点型", "80", 45, "是", string.Empty, string.Empty, "well_reservesLayer",
            "否");
        list.AddRow("钙质含量", "CalciumContent", "浮点型", "80", 46, "是", string.Empty, string.Empty, "well_reservesLayer",
            "否");
        list.AddRow("砾石含量", "GravelContent", "浮点型", "80", 47, "是", string.Empty, string.Empty, "well_reservesLayer",
            "否");

        // well_innerLayer has six rows, with top, thickness and bottom at 3, 4 and 5. The three
        // Cycle tables below have no thickness row, so their OrderBy jumps from 3 to 5.
        list.AddRow("ID", "ID", "整型", "80", 1, "是", string.Empty, string.Empty,"well_innerLayer", "否");
        list.AddRow("井号", "well", "文本", "80", 2, "是", string.Empty, string.Empty,"well_innerLayer","否");
        list.AddRow("顶深", "top", "浮点型", "80", 3, "是", string.Empty, string.Empty,"well_innerLayer","否");
        list.AddRow("厚度", "thickness", "浮点型", "80", 4, "是", string.Empty, string.Empty,"well_innerLayer","否");
        list.AddRow("底深", "bottom", "浮点型", "80", 5, "是", string.Empty, string.Empty,"well_innerLayer","否");
        list.AddRow("类型", "type", "文本", "80", 6, "是", string.Empty, string.Empty,"well_innerLayer","否");

        // CycleLongterm, CycleShortterm and CycleMediumterm have identical five-row layouts and
        // differ only in TableName.
        list.AddRow("ID", "ID", "整型", "80", 1, "是", string.Empty, string.Empty,"CycleLongterm","否");
        list.AddRow("井号", "well", "文本", "80", 2, "是", string.Empty, string.Empty,"CycleLongterm","否");
        list.AddRow("顶深", "top", "浮点型", "80", 3, "是", string.Empty, string.Empty,"CycleLongterm","否");
        list.AddRow("底深", "bottom", "浮点型", "80", 5, "是", string.Empty, string.Empty,"CycleLongterm","否");
        list.AddRow("类型", "type", "文本", "80", 6, "是", string.Empty, string.Empty,"CycleLongterm","否");

        list.AddRow("ID", "ID", "整型", "80", 1, "是", string.Empty, string.Empty,"CycleShortterm", "否");
        list.AddRow("井号", "well", "文本", "80", 2, "是", string.Empty, string.Empty,"CycleShortterm", "否");
        list.AddRow("顶深", "top", "浮点型", "80", 3, "是", string.Empty, string.Empty,"CycleShortterm", "否");
        list.AddRow("底深", "bottom", "浮点型", "80", 5, "是", string.Empty, string.Empty,"CycleShortterm", "否");
        list.AddRow("类型", "type", "文本", "80", 6, "是", string.Empty, string.Empty,"CycleShortterm", "否");

        list.AddRow("ID", "ID", "整型", "80", 1, "是", string.Empty, string.Empty,"CycleMediumterm", "否");
        list.AddRow("井号", "well", "文本", "80", 2, "是", string.Empty, string.Empty,"CycleMediumterm", "否");
        list.AddRow("顶深", "top", "浮点型", "80", 3, "是", string.Empty, string.Empty,"CycleMediumterm", "否");
        list.AddRow("底深", "bottom", "浮点型", "80", 5, "是", string.Empty, string.Empty,"CycleMediumterm", "否");
        list.AddRow("类型", "type", "文本", "80", 6, "是", string.Empty, string.Empty,"CycleMediumterm", "否");

        // Well_Lithology has 18 rows with OrderBy 1 to 18. The layer columns firstlayer to
        // fifthlayer sit at 12 to 16.
        list.AddRow("ID", "ID", "整型", "80", 1, "是", string.Empty, string.Empty, "Well_Lithology", "否");
        list.AddRow("井号", "well", "文本", "80", 2, "是", string.Empty, string.Empty, "Well_Lithology", "否");
        list.AddRow("顶深", "top", "浮点型", "80", 3, "是", string.Empty, string.Empty, "Well_Lithology", "否");
        list.AddRow("厚度", "thickness", "浮点型", "80", 4, "是", string.Empty, string.Empty, "Well_Lithology", "否");
        list.AddRow("底深", "bottom", "浮点型", "80", 5, "是", string.Empty, string.Empty, "Well_Lithology", "否");
        list.AddRow("颜色", "color", "文本", "80", 6, "是", string.Empty, string.Empty, "Well_Lithology", "否");
        list.AddRow("含油性", "oilcontent", "文本", "80", 7, "是", string.Empty, string.Empty, "Well_Lithology", "否");
        list.AddRow("含有物", "inclusions", "文本", "80", 8, "是", string.Empty, string.Empty, "Well_Lithology", "否");
        list.AddRow("岩性前缀", "lithologyprefix", "文本", "80", 9, "是", string.Empty, string.Empty, "Well_Lithology", "否");
        list.AddRow("构造", "structure", "文本", "80", 10, "是", string.Empty, string.Empty, "Well_Lithology", "否");
        list.AddRow("岩性", "lithology", "文本", "80", 11, "是", string.Empty, string.Empty, "Well_Lithology", "否");
        list.AddRow("一级分层", "firstlayer", "文本", "80", 12, "是", string.Empty, string.Empty, "Well_Lithology", "否");
        list.AddRow("二级分层", "secondlayer", "文本", "80", 13, "是", string.Empty, string.Empty, "Well_Lithology", "否");
        list.AddRow("三级分层", "thirdlayer", "文本", "80", 14, "是", string.Empty, string.Empty, "Well_Lithology", "否");
        list.AddRow("四级分层", "fourthlayer", "文本", "80", 15, "是", string.Empty, string.Empty, "Well_Lithology", "否");
        list.AddRow("五级分层", "fifthlayer", "文本", "80", 16, "是", string.Empty, string.Empty, "Well_Lithology", "否");
        list.AddRow("岩性名称", "lithologyname", "文本", "80", 17, "是", string.Empty, string.Empty, "Well_Lithology", "否");
        list.AddRow("标志层名称", "markerlayer", "文本", "80", 18, "是", string.Empty, string.Empty, "Well_Lithology", "否");

        // In well_coring, times is the only 整型 column besides ID, and only three layer levels are
        // listed, firstlayer to thirdlayer.
        list.AddRow("ID", "ID", "整型", "80", 1, "是", string.Empty, string.Empty, "well_coring", "否");
        list.AddRow("井号", "well", "文本", "80", 2, "是", string.Empty, string.Empty, "well_coring", "否");
        list.AddRow("顶深", "top", "浮点型", "80", 3, "是", string.Empty, string.Empty, "well_coring", "否");
        list.AddRow("底深", "bottom", "浮点型", "80", 4, "是", string.Empty, string.Empty, "well_coring", "否");
        list.AddRow("取心层位", "layer", "文本", "80", 5, "是", string.Empty, string.Empty, "well_coring", "否");
        list.AddRow("取心方法", "method", "文本", "80", 6, "是", string.Empty, string.Empty, "well_coring", "否");
        list.AddRow("取心日期", "date", "文本", "80", 7, "是", string.Empty, string.Empty, "well_coring", "否");
        list.AddRow("取心筒次", "times", "整型", "80", 8, "是", string.Empty, string.Empty, "well_coring", "否");
        list.AddRow("取心长度", "length", "浮点型", "80", 9, "是", string.Empty, string.Empty, "well_coring", "否");
        list.AddRow("岩芯直径", "diameter", "浮点型", "80", 10, "是", string.Empty, string.Empty, "well_coring", "否");
        list.AddRow("饱含油长度", "oilsaturatedlength", "浮点型", "80", 11, "是", string.Empty, string.Empty, "well_coring", "否");
        list.AddRow("一级分层", "firstlayer", "文本", "80", 12, "是", string.Empty, string.Empty, "well_coring", "否");
        list.AddRow("二级分层", "secondlayer", "文本", "80", 13, "是", string.Empty, string.Empty, "well_coring", "否");
        list.AddRow("三级分层", "thirdlayer", "文本", "80", 14, "是", string.Empty, string.Empty, "well_coring", "否");

        // well_sidewallcoring has a single measured-depth column, top, labelled 测深, plus
        // verticaldepth and elevationdepth.
        list.AddRow("ID", "ID", "整型", "80", 1, "是", string.Empty, string.Empty, "well_sidewallcoring", "否");
        list.AddRow("井号", "well", "文本", "80", 2, "是", string.Empty, string.Empty, "well_sidewallcoring", "否");
        list.AddRow("序号", "number", "整型", "80", 3, "是", string.Empty, string.Empty, "well_sidewallcoring", "否");
        list.AddRow("测深", "top", "浮点型", "80", 4, "是", string.Empty, string.Empty, "well_sidewallcoring", "否");
        list.AddRow("岩性", "lithology", "文本", "80", 5, "是", string.Empty, string.Empty, "well_sidewallcoring", "否");
        list.AddRow("颜色", "color", "文本", "80", 6, "是", string.Empty, string.Empty, "well_sidewallcoring", "否");
        list.AddRow("含油性", "oilcontent", "文本", "80", 7, "是", string.Empty, string.Empty, "well_sidewallcoring", "否");
        list.AddRow("含有物", "inclusions", "文本", "80", 8, "是", string.Empty, string.Empty, "well_sidewallcoring", "否");
        list.AddRow("岩性前缀", "lithologyprefix", "文本", "80", 9, "是", string.Empty, string.Empty, "well_sidewallcoring", "否");
        list.AddRow("构造", "structure", "文本", "80", 10, "是", string.Empty, string.Empty, "well_sidewallcoring", "否");
        list.AddRow("岩性名称", "lithologyname", "文本", "80", 11, "是", string.Empty, string.Empty, "well_sidewallcoring", "否");
        list.AddRow("垂深", "verticaldepth", "浮点型", "80", 12, "是", string.Empty, string.Empty, "well_sidewallcoring", "否");
        list.AddRow("海拔深", "elevationdepth", "浮点型", "80", 13, "是", string.Empty, string.Empty, "well_sidewallcoring", "否");
        list.AddRow("一级分层", "firstlayer", "文本", "80", 14, "是", string.Empty, string.Empty, "well_sidewallcoring", "否");
        list.AddRow("二级分层", "secondlayer", "文本", "80", 15, "是", string.Empty, string.Empty, "well_sidewallcoring", "否");
        list.AddRow("三级分层", "thirdlayer", "文本", "80", 16, "是", string.Empty, string.Empty, "well_sidewallcoring", "否");

        // well_waterinjection skips OrderBy 6 and then reuses 8 to 11 for waterabsorptionrate,
        // shutoff, sandthickness and effectionthickness. Each of those four shares its value with
        // an earlier row.
        list.AddRow("ID", "ID", "整型", "80", 1, "是", string.Empty, string.Empty, "well_waterinjection", "否");
        list.AddRow("井号", "well", "文本", "80", 2, "是", string.Empty, string.Empty, "well_waterinjection", "否");
        list.AddRow("顶深", "top", "浮点型", "80", 3, "是", string.Empty, string.Empty, "well_waterinjection", "否");
        list.AddRow("底深", "bottom", "浮点型", "80", 4, "是", string.Empty, string.Empty, "well_waterinjection", "否");
        list.AddRow("层位", "layer", "文本", "80", 5, "是", string.Empty, string.Empty, "well_waterinjection", "否");
        list.AddRow("日期", "date", "文本", "80", 7, "是", string.Empty, string.Empty, "well_waterinjection", "否");
        list.AddRow("日注入量", "dailyinjection", "浮点型", "80", 8, "是", string.Empty, string.Empty, "well_waterinjection", "否");
        list.AddRow("注入百分比", "injectionpercentage", "浮点型", "80", 9, "是", string.Empty, string.Empty, "well_waterinjection", "否");
        list.AddRow("注入压力", "injectionpressure", "浮点型", "80", 10, "是", string.Empty, string.Empty, "well_waterinjection", "否");
        list.AddRow("吸水强度", "injectionintesity", "浮点型", "80", 11, "是", string.Empty, string.Empty, "well_waterinjection", "否");
        list.AddRow("吸水率", "waterabsorptionrate", "浮点型", "80", 8, "是", string.Empty, string.Empty, "well_waterinjection", "否");
        list.AddRow("停注标志", "shutoff", "文本", "80", 9, "是", string.Empty, string.Empty, "well_waterinjection", "否");
        list.AddRow("砂层厚度", "sandthickness", "浮点型", "80", 10, "是", string.Empty, string.Empty, "well_waterinjection", "否");
        list.AddRow("有效厚度", "effectionthickness", "浮点型", "80", 11, "是", string.Empty, string.Empty, "well_waterinjection", "否");
        list.AddRow("一级分层", "firstlayer", "文本", "80", 12, "是", string.Empty, string.Empty, "well_waterinjection", "否");
        list.AddRow("二级分层", "secondlayer", "文本", "80", 13, "是", string.Empty, string.Empty, "well_waterinjection", "否");
        list.AddRow("三级分层", "thirdlayer", "文本", "80", 14, "是", string.Empty, string.Empty, "well_waterinjection", "否");

        // In well_fluidproducingprofile, dailyliquid is typed 文本 while dailygas and the other
        // measurements use 浮点型. OrderBy runs 1 to 19 in list order.
        list.AddRow("ID", "ID", "整型", "80", 1, "是", string.Empty, string.Empty, "well_fluidproducingprofile", "否");
        list.AddRow("井号", "well", "文本", "80", 2, "是", string.Empty, string.Empty, "well_fluidproducingprofile", "否");
        list.AddRow("顶深", "top", "浮点型", "80", 3, "是", string.Empty, string.Empty, "well_fluidproducingprofile", "否");
        list.AddRow("底深", "bottom", "浮点型", "80", 4, "是", string.Empty, string.Empty, "well_fluidproducingprofile", "否");
        list.AddRow("层位", "layer", "文本", "80", 5, "是", string.Empty, string.Empty, "well_fluidproducingprofile", "否");
        list.AddRow("日期", "date", "文本", "80", 6, "是", string.Empty, string.Empty, "well_fluidproducingprofile", "否");
        list.AddRow("测点序号", "sequencenumber", "整型", "80", 7, "是", string.Empty, string.Empty, "well_fluidproducingprofile", "否");
        list.AddRow("测点深度", "measurementdepth", "浮点型", "80", 8, "是", string.Empty, string.Empty, "well_fluidproducingprofile", "否");
        list.AddRow("层数", "layercount", "整型", "80", 9, "是", string.Empty, string.Empty, "well_fluidproducingprofile", "否");
        list.AddRow("温度", "temperature", "浮点型", "80", 10, "是", string.Empty, string.Empty, "well_fluidproducingprofile", "否");
        list.AddRow("流压", "flowingpressure", "浮点型", "80", 11, "是", string.Empty, string.Empty, "well_fluidproducingprofile", "否");
        list.AddRow("流量", "flowrate", "浮点型", "80", 12, "是", string.Empty, string.Empty, "well_fluidproducingprofile", "否");
        list.AddRow("密度", "density", "浮点型", "80", 13, "是", string.Empty, string.Empty, "well_fluidproducingprofile", "否");
        list.AddRow("日产液量", "dailyliquid", "文本", "80", 14, "是", string.Empty, string.Empty, "well_fluidproducingprofile", "否");
        list.AddRow("日产气量", "dailygas", "浮点型", "80", 15, "是", string.Empty, string.Empty, "well_fluidproducingprofile", "否");
        list.AddRow("含水", "watercut", "浮点型", "80", 16, "是", string.Empty, string.Empty, "well_fluidproducingprofile", "否");
        list.AddRow("一级分层", "firstlayer", "文本", "80", 17, "是", string.Empty, string.Empty, "well_fluidproducingprofile", "否");
        list.AddRow("二级分层", "secondlayer", "文本", "80", 18, "是", string.Empty, string.Empty, "well_fluidproducingprofile", "否");
        list.AddRow("三级分层", "thirdlayer", "文本", "80", 19, "是", string.Empty, string.Empty, "well_fluidproducingprofile", "否");

        // well_lithologicalAnalysis has 23 rows with OrderBy 1 to 23. samplenumber is 整型, and the
        // analysis values from porosity to claycontent are 浮点型.
        list.AddRow("ID", "ID", "整型", "80", 1, "是", string.Empty, string.Empty, "well_lithologicalAnalysis", "否");
        list.AddRow("井号", "well", "文本", "80", 2, "是", string.Empty, string.Empty, "well_lithologicalAnalysis", "否");
        list.AddRow("样品号", "samplenumber", "整型", "80", 3, "是", string.Empty, string.Empty, "well_lithologicalAnalysis", "否");
        list.AddRow("顶深", "top", "浮点型", "80", 4, "是", string.Empty, string.Empty, "well_lithologicalAnalysis", "否");
        list.AddRow("底深", "bottom", "浮点型", "80", 5, "是", string.Empty, string.Empty, "well_lithologicalAnalysis", "否");
        list.AddRow("岩性", "lithology", "文本", "80", 6, "是", string.Empty, string.Empty, "well_lithologicalAnalysis", "否");
        list.AddRow("距顶", "sampleposition", "浮点型", "80", 7, "是", string.Empty, string.Empty, "well_lithologicalAnalysis", "否");
        list.AddRow("岩样测深", "sampledepth", "浮点型", "80", 8, "是", string.Empty, string.Empty, "well_lithologicalAnalysis", "否");
        list.AddRow("颜色", "color", "文本", "80", 9, "是", string.Empty, string.Empty, "well_lithologicalAnalysis", "否");
        list.AddRow("含油性", "oilcontent", "文本", "80", 10, "是", string.Empty, string.Empty, "well_lithologicalAnalysis", "否");
        list.AddRow("含有物", "inclusions", "文本", "80", 11, "是", string.Empty, string.Empty, "well_lithologicalAnalysis", "否");
        list.AddRow("岩性前缀", "lithologyprefix", "文本", "80", 12, "是", string.Empty, string.Empty, "well_lithologicalAnalysis", "否");
        list.AddRow("构造", "structure", "文本", "80", 13, "是", string.Empty, string.Empty, "well_lithologicalAnalysis", "否");
        list.AddRow("孔隙度", "porosity", "浮点型", "80", 14, "是", string.Empty, string.Empty, "well_lithologicalAnalysis", "否");
        list.AddRow("渗透率", "permeability", "浮点型", "80", 15, "是", string.Empty, string.Empty, "well_lithologicalAnalysis", "否");
        list.AddRow("含油饱和度", "oilsaturation", "浮点型", "80", 16, "是", string.Empty, string.Empty, "well_lithologicalAnalysis", "否");
        list.AddRow("含水饱和度", "watersaturation", "浮点型", "80", 17, "是", string.Empty, string.Empty, "well_lithologicalAnalysis", "否");
        list.AddRow("束缚水饱和", "boundwatersaturation", "浮点型", "80", 18, "是", string.Empty, string.Empty, "well_lithologicalAnalysis", "否");
        list.AddRow("泥质含量", "claycontent", "浮点型", "80", 19, "是", string.Empty, string.Empty, "well_lithologicalAnalysis", "否");
        list.AddRow("岩性名称", "lithologyname", "文本", "80", 20, "是", string.Empty, string.Empty, "well_lithologicalAnalysis", "否");
        list.AddRow("一级分层", "firstlayer", "文本", "80", 21, "是", string.Empty, string.Empty, "well_lithologicalAnalysis", "否");
        list.AddRow("二级分层", "secondlayer", "文本", "80", 22, "是", string.Empty, string.Empty, "well_lithologicalAnalysis", "否");
        list.AddRow("三级分层", "thirdlayer", "文本", "80", 23, "是", string.Empty, string.Empty, "well_lithologicalAnalysis", "否");


        // Nothing has been written to the database yet. The rows are stored only when a caller
        // passes this list to InitTableInfo.
        return list;
    }

    /// <summary>
    /// Appends one row, mapping its ten arguments to TableInfo properties by position. Nine of them
    /// are strings, so swapping neighbours such as showDigit and showLength still compiles.
    /// AddRow("X(井口)", "X", "浮点", "80", 5, "是", "2", string.Empty, "WELL_BASE", "否") sets ShowDigit
    /// 2 and leaves ShowLength empty; reversing those two arguments gives the opposite without any
    /// warning.
    /// </summary>
    public static void AddRow(this List<TableInfo> tableInfos, string chineseName, string columnName,
        string columnType, string columnWidth, int orderBy, string show,
        string showDigit, string showLength,
        string tableName, string isMust)
    {
        // Values are stored as passed with no checks, so empty strings, repeated OrderBy values
        // and any type label go into the list unchanged.
        tableInfos.Add(new TableInfo
        {
            ChineseName = chineseName,
            ColumnName = columnName,
            ColumnType = columnType,
            ColumnWidth = columnWidth,
            OrderBy = orderBy,
            Show = show,
            ShowDigit = showDigit,
            ShowLength = showLength,
            TableName = tableName,
            IsMust = isMust
        });
    }

    /// <summary>
    /// Adds the later well nodes as part of InitSysDataTree's UseTran callback, through the db
    /// handle passed in. id_well is the 井资料 folder and sid_reservoir is the 储层数据 folder, and the
    /// caller must already have inserted both. ORDER_NUM carries on from 22 to 32 across two
    /// levels: the 旋回数据 folder is 24, and its three children take 25 to 27 instead of starting
    /// again at 1.
    /// </summary>
    private static void InitSysDataTreeForWells(CustomSqlSugarClient db, int id_well, int sid_reservoir)
    {
        //综合储层数据
        db.Insertable(new SysDataTree
        {
            PARENT_ID = sid_reservoir, NODE_NAME = "综合储层数据",
            DATANAME = DBHelp.GetTableDescription<WellReservesLayer>(), NODE_TYPE = 1, ICON = "5",
            ORDER_NUM = 10
        }).ExecuteCommand();
        //岩性数据
        db.Insertable(new SysDataTree
        {
            PARENT_ID = id_well, NODE_NAME = "岩性数据", DATANAME = DBHelp.GetTableDescription<WellLithology>(),
            NODE_TYPE = 1, ICON = "5",
            ORDER_NUM = 22
        }).ExecuteCommand();
        //夹层数据
        db.Insertable(new SysDataTree
        {
            PARENT_ID = id_well, NODE_NAME = "夹层数据", DATANAME = DBHelp.GetTableDescription<WellInnerLayer>(),
            NODE_TYPE = 1, ICON = "5",
            ORDER_NUM = 23
        }).ExecuteCommand();
        // 旋回数据 is a parent row with NODE_TYPE 0 and no DATANAME, and its identity parents the
        // three cycle leaves that follow. The interpolated string has no placeholders, so
        // NODE_NAME is exactly the literal text.
        var nodeCircle = db.Insertable(new SysDataTree()
        {
            PARENT_ID = id_well,
            NODE_NAME = $"旋回数据",
            NODE_TYPE = 0,
            ICON = "5",
            ORDER_NUM = 24
        }).ExecuteReturnIdentity();
        //短期旋回
        db.Insertable(new SysDataTree
        {
            PARENT_ID = nodeCircle, NODE_NAME = "短期旋回", DATANAME = DBHelp.GetTableDescription<CycleShortterm>(),
            NODE_TYPE = 1, ICON = "5",
            ORDER_NUM = 25
        }).ExecuteCommand();
        //中期旋回
        db.Insertable(new SysDataTree
        {
            PARENT_ID = nodeCircle, NODE_NAME = "中期旋回", DATANAME = DBHelp.GetTableDescription<CycleMediumterm>(),
            NODE_TYPE = 1, ICON = "5",
            ORDER_NUM = 26
        }).ExecuteCommand();
        //长期旋回
        db.Insertable(new SysDataTree
        {
            PARENT_ID = nodeCircle, NODE_NAME = "长期旋回", DATANAME = DBHelp.GetTableDescription<CycleLongterm>(),
            NODE_TYPE = 1, ICON = "5",
            ORDER_NUM = 27
        }).ExecuteCommand();
        //取心综合数据
        db.Insertable(new SysDataTree
        {
            PARENT_ID = id_well, NODE_NAME = "取心综合数据", DATANAME = DBHelp.GetTableDescription<WellCoring>(),
            NODE_TYPE = 1, ICON = "5",
            ORDER_NUM = 28
        }).ExecuteCommand();
        //井壁取心
        db.Insertable(new SysDataTree
        {
            PARENT_ID = id_well, NODE_NAME = "井壁取心", DATANAME = DBHelp.GetTableDescription<WellSideWallCoring>(), NODE_TYPE = 1,
            ICON = "5",
            ORDER_NUM = 29
        }).ExecuteCommand();
        //吸水剖面
        db.Insertable(new SysDataTree
        {
            PARENT_ID = id_well, NODE_NAME = "吸水剖面", DATANAME = DBHelp.GetTableDescription<WellWaterInjection>(), NODE_TYPE = 1,
            ICON = "5",
            ORDER_NUM = 30
        }).ExecuteCommand();
        //产液剖面
        db.Insertable(new SysDataTree
        {
            PARENT_ID = id_well, NODE_NAME = "产液剖面", DATANAME = DBHelp.GetTableDescription<WellFluidProducingProfile>(), NODE_TYPE = 1,
            ICON = "5",
            ORDER_NUM = 31
        }).ExecuteCommand();
        //岩心分析
        db.Insertable(new SysDataTree
        {
            PARENT_ID = id_well, NODE_NAME = "岩心分析", DATANAME = DBHelp.GetTableDescription<WellLithologicalAnalysis>(),
            NODE_TYPE = 1, ICON = "5",
            ORDER_NUM = 32
        }).ExecuteCommand();
        
    }
}
