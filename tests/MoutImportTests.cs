/*
 * Feeds one set of move events through three importers and expects the same Expected rows from
 * each. The importers read an XML event file, a database under the Mout connection setting, and a
 * database under the Warfare setting. Events builds the rows and Database inserts them through a
 * table adapter from WarfareDataSetTests. Import exports through MultipleFileExport into a fresh
 * Data folder. It then reads every row back with MultipleFileManager and flattens each row to a
 * string.
 */
using System;
using System.IO;
using System.Linq;
using TeamworkDataSetLib;
using TeamworkDataSetLib.Hybrid;
using TeamworkDataSetLib.Import;
using WarfareDatasetLib;
using WarfareDatasetLib.MoutDataSetTableAdapters;
using WarfareDatasetLib.Properties;
using Xunit;

public class MoutImportTests
{
    /// <summary>
    /// Shared temp folder, created once for the class. Tests reuse and overwrite its files.
    /// </summary>
    static readonly string Folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "MoutImportTests")).FullName;

    /// <summary>Time, agent, team, X Y Z, yaw and velocity of the rows, in time order; the event at 0.5 has no position.</summary>
    static readonly string[] Expected = { "1 1:1:2 Red 5 6 7 0 0", "2 1:1:1 Blue 10 20 0 2 5", "3 1:1:1 Blue 11 21 0 0 0" };

    /// <summary>Two entities over three time steps, not in time order, and one event without a position.</summary>
    static MoutDataSet Events()
    {
        MoutDataSet mout = new MoutDataSet();
        // Velocity (3,4,0) has length 5, the last value of the second Expected row. Orientation
        // (2,0,0) is expected to show as yaw 2.
        Add(mout, 2, "1:1:1", "Blue", "10 20 0", "2 0 0", "3 4 0");
        // This event has no location, so it must be dropped. Being the earliest, it also checks
        // dropping at the front of the time order.
        Add(mout, 0.5, "1:1:2", "Red", null, null, null);
        // The comma-separated location must import as 5 6 7, like the space-separated ones.
        // Missing orientation and velocity must come out as 0.
        Add(mout, 1, "1:1:2", "Red", "5,6,7", null, null);
        Add(mout, 3, "1:1:1", "Blue", "11 21 0", null, null);
        return mout;
    }

    static void Add(MoutDataSet mout, double time, string entity, string force, string location, string orientation, string velocity)
    {
        MoutDataSet.EventRow row = mout.Event.NewEventRow();
        row.dTime = time;
        row.strName = "Move";
        row.EntityID = entity;
        row.EntityForce = force;
        // DataRow columns cannot hold a C# null, so a missing value is stored as DBNull.
        row["EntityLocation"] = (object)location ?? DBNull.Value;
        row["EntityOrientation"] = (object)orientation ?? DBNull.Value;
        row["EntityVelocity"] = (object)velocity ?? DBNull.Value;
        mout.Event.AddEventRow(row);
    }

    static string Database(string name)
    {
        string path = Path.Combine(Folder, name);
        EventTableAdapter adapter = WarfareDataSetTests.CreateDatabase(path);
        foreach (MoutDataSet.EventRow row in Events().Event)
        {
            WarfareDataSetTests.Call(adapter, "Insert", row, 1);
        }
        return path;
    }

    /// <summary>As WorkspaceManager.ImportData: MultipleFileExport into a Data folder, then read back through MultipleFileManager.</summary>
    static string[] Import(ImportBase importer)
    {
        string data = Path.Combine(Folder, "Data");
        string agents = Path.Combine(Folder, "AgentDataSet.xml");
        // Removes the previous export so rows from an earlier test cannot remain in the folder
        // that is read back.
        if (Directory.Exists(data))
        {
            Directory.Delete(data, true);
        }
        new MultipleFileExport(importer, 100, agents, data);
        MultipleFileManager manager = new MultipleFileManager(agents, data);
        // Row ids run from RowStart to RowEnd inclusive, hence the +1 in the count.
        return Enumerable.Range(manager.RowStart, manager.RowEnd - manager.RowStart + 1).Select(id => manager.Get(id))
            .Select(r => string.Join(" ", r.Time, r.Agent.Name, r.Teams[0].Name, r.X, r.Y, r.Z, r.Yaw, r.Velocity)).ToArray();
    }

    [Fact]
    public void SampleMoutFile()
    {
        string path = Path.Combine(Folder, "events.amo");
        Events().WriteXml(path);
        Assert.Equal(Expected, Import(new ImportHouchinMout(path)));
    }

    [Fact]
    public void MoutAccessDatabase()
    {
        // The connection setting is pointed at SQLite, and the database file path goes to the
        // importer separately.
        Settings.Default["MoutDatabaseConnection"] = "Driver=SQLite3;Database=";
        Assert.Equal(Expected, Import(new ImportMoutDatabase(Database("events.mdb"))));
    }

    [Fact]
    public void WarfareSqlServerDatabase()
    {
        Settings.Default["WarfareDatabaseConnection"] = "Driver=SQLite3;Database=";
        Assert.Equal(Expected, Import(new ImportWarfareDatabase(Database("events.mdf"))));
    }
}
