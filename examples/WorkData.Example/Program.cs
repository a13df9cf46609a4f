using WorkData;
using WorkData.Entity;

// Uses WorkData as the editor does: opens the folder given as the argument as a new project,
// puts in three wells, and prints where layer S1 lies at each well.
if (args.Length != 1)
{
    Console.WriteLine("usage: WorkData.Example <new project folder>");
    return 1;
}

string folder = Path.GetFullPath(args[0]);
Directory.CreateDirectory(folder);
Config.ProjectPath = folder;
WorkConfig.VisitProject(folder);
WorkConfig.SaveData();

EntityHelp.InitDatabase();

// The wells first: the other tables' foreign keys refer to well_base.
DBHelp.Db.BulkInsert(new List<WellBase>
{
    new WellBase { ID = 1, JH = "W1", X = 20500000, Y = 4400000 },
    new WellBase { ID = 2, JH = "W2", X = 20500800, Y = 4400300 },
    new WellBase { ID = 3, JH = "W3", X = 20501500, Y = 4399600 },
});
DBHelp.Db.BulkInsert(new List<WellDeflection>
{
    new WellDeflection { ID = 1, JH = "W1", JS = 0, BZB = 0, DZB = 0 },
    new WellDeflection { ID = 2, JH = "W1", JS = 1000, BZB = 12, DZB = 30 },
    new WellDeflection { ID = 3, JH = "W1", JS = 2000, BZB = 40, DZB = 95 },
    new WellDeflection { ID = 4, JH = "W2", JS = 0, BZB = 0, DZB = 0 },
    new WellDeflection { ID = 5, JH = "W2", JS = 2000, BZB = -60, DZB = 20 },
    new WellDeflection { ID = 6, JH = "W3", JS = 0, BZB = 0, DZB = 0 },
    new WellDeflection { ID = 7, JH = "W3", JS = 2000, BZB = 5, DZB = -15 },
});
DBHelp.Db.BulkInsert(new List<InterpretDrillWellLayered>
{
    new InterpretDrillWellLayered { ID = 1, JH = "W1", CW = "S1", SD = 1500 },
    new InterpretDrillWellLayered { ID = 2, JH = "W2", CW = "S1", SD = 1420 },
    new InterpretDrillWellLayered { ID = 3, JH = "W3", CW = "S1", SD = 1610 },
});

var wells = new List<string>();
var x = new List<double>();
var y = new List<double>();
var z = new List<double>();
LayerWell.GetWellLayer(new List<string> { "W1", "W2", "W3" }, "S1", wells, x, y, z);
Console.WriteLine("Layer S1 at the wells:");
for (int i = 0; i < wells.Count; i++)
{
    Console.WriteLine($"{wells[i]}\tX={x[i]:F2}\tY={y[i]:F2}\tZ={z[i]:F2}");
}
Console.WriteLine("Result map: " + FileHelp.GetResultFile("S1.kev"));
return 0;
