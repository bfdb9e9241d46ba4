/*
 * Checks the teamwork data set end to end: rows built by Make are exported, imported through
 * MultipleFileManager into linked files of three rows, merged back and compared as tab-joined
 * lines. Further tests export those split files again in each format, check how Add links each
 * agent's actions, synchronize two sets by time and read one team's rows as a sequence. Tests that
 * touch disk work in a fresh temporary directory from NewDir, so they share no files.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using TeamworkDataSetLib;
using TeamworkDataSetLib.Export;
using TeamworkDataSetLib.Export.Basic;
using TeamworkDataSetLib.Export.MultipleFile;
using TeamworkDataSetLib.Hybrid;
using TeamworkDataSetLib.Import;
using Xunit;

public class TeamworkDataSetTests
{
    /// <summary>
    /// Path.GetRandomFileName gives a new name on each call, so each workspace starts empty and
    /// runs do not see each other's files.
    /// </summary>
    static string NewDir()
    {
        return Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
    }

    static ActionDataSetRow Row(double time, string agent, string team, double x)
    {
        // Only time and x vary between rows; the value after x is 2 * x, which appears as the
        // fifth field of the FFM lines expected in ExportsSplitFiles. The agent name fills two
        // identifier arguments, and each row gets one team and the role Scout.
        return new ActionDataSetRow(time, x, 2 * x, 0, 0, 0, 0, 1, 0, new Identifier("Move"), "", new Identifier(agent),
            new Identifier(agent), new IdentifierCollection { new Identifier(team) }, new IdentifierCollection { new Identifier("Scout") });
    }

    // Agent A (team Red) at times 0, 10, ... and agent B (team Blue) at 5, 15, ..., taking turns.
    static TeamworkDataSet Make(int steps)
    {
        // With steps = 4 this adds 8 rows at times 0, 5, ..., 35 with ids 0 to 7: A at the even
        // ids and B at the odd ones.
        TeamworkDataSet ds = new TeamworkDataSet();
        for (int i = 0; i < steps; i++)
        {
            ds.Add(Row(10 * i, "A", "Red", i));
            ds.Add(Row(10 * i + 5, "B", "Blue", -i));
        }
        return ds;
    }

    static IEnumerable<ActionDataSet.ActionTableRow> Table(TeamworkDataSet ds)
    {
        // ActionTable yields untyped rows, so Cast gives the typed rows in table order.
        return ds.ActionDataSet.ActionTable.Cast<ActionDataSet.ActionTableRow>();
    }

    static List<string> Lines(TeamworkDataSet ds)
    {
        // Get builds the full row from a table row; joining its fields with tabs lets a single
        // list equality compare every field of every row, in table order.
        return Table(ds).Select(r => ds.Get(r).ToString("\t")).ToList();
    }

    // As WorkspaceManager.ImportData: split into files of 3 rows in ws/data, then read as its DataManager.
    static MultipleFileManager Import(ImportBase importer, string ws)
    {
        // The constructor does the export. With Make(4), 8 rows at 3 per file become three files
        // of 3, 3 and 2 rows, which the first test counts.
        new MultipleFileExport(importer, 3, ws + "/agent.xml", ws + "/data");
        // Opens the written agent file and data directory as one workspace; Merge later rebuilds a
        // single data set from them.
        return new MultipleFileManager(ws + "/agent.xml", ws + "/data");
    }

    // Writes Make(steps) as ExportDataSet does and imports it through ImportDataSet.
    static MultipleFileManager ImportMade(int steps, string ws)
    {
        // The constructor only prepares the export; WriteDataSet writes in.xml before the import
        // reads it.
        new ExportDataSet(Make(steps), ws + "/in.xml").WriteDataSet();
        return Import(new ImportDataSet(ws + "/in.xml"), ws);
    }

    [Theory]
    [InlineData(false)]
    [InlineData(true)]
    public void ImportsActionDataSetOrTablesIntoLinkedFiles(bool tables)
    {
        string ws = NewDir();
        TeamworkDataSet ds = Make(4);
        (tables ? new ExportTables(ds, ws + "/in.xml") : new ExportDataSet(ds, ws + "/in.xml")).WriteDataSet();
        MultipleFileManager data = Import(tables ? new ImportTables(ws + "/in.xml") : new ImportDataSet(ws + "/in.xml"), ws);
        Assert.Equal(3, new MultipleFileList(ws + "/data").Length);
        // Equality after Merge shows that splitting into three files neither changed nor reordered
        // any row.
        Assert.Equal(Lines(ds), Lines(data.Merge()));
    }

    [Fact]
    public void ImportFFMMergesLogsByTimeAndCollapsesRepeatedLines()
    {
        string ws = NewDir();
        // A's line at 20 differs from its line at 0 only in the last field and is dropped, while
        // B's Sandbag line at 30 is kept, giving times 0, 10, 30, 40.
        File.WriteAllLines(ws + "/0_A.log", new[] { "0\tMove\tA\t1\t1\t100", "20\tMove\tA\t1\t1\t90", "40\tMove\tA\t3.5\t1\t80" });
        // Only 0_A.log is passed to ImportFFM, yet the result holds B's rows, so the importer also
        // reads the other log in that directory; agent names are the file names without extension.
        File.WriteAllLines(ws + "/1_B_C.log", new[] { "10\tMove\tB\t0\t0\t100", "30\tSandbag\tB\t0\t0\t60" });
        // On a machine whose culture writes a decimal comma.
        System.Globalization.CultureInfo culture = System.Threading.Thread.CurrentThread.CurrentCulture;
        System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
        TeamworkDataSet ds;
        try
        {
            // The import runs under de-DE, where the comma is the decimal separator; reading 3.5
            // correctly below shows the number parsing does not follow the thread culture.
            ds = Import(new ImportFFM(ws + "/0_A.log"), ws).Merge();
        }
        finally
        {
            // Restoring in finally keeps a failed import from leaving later tests on this thread
            // under the German culture.
            System.Threading.Thread.CurrentThread.CurrentCulture = culture;
        }
        List<ActionDataSetRow> rows = Table(ds).Select(ds.Get).ToList();
        Assert.Equal(new double[] { 0, 10, 30, 40 }, rows.Select(r => r.Time));
        Assert.Equal(new[] { "0_A", "1_B_C", "1_B_C", "0_A" }, rows.Select(r => r.Agent.Name));
        // A's rows lie in different files and stay linked.
        Assert.Equal(3, rows[0].ActionIdNext);
        Assert.Equal(0, rows[3].ActionIdPrevious);
        Assert.Equal(3.5, rows[3].X);
    }

    [Theory]
    [InlineData(ExportBase.ExportDataFormat.ActionDataSet)]
    [InlineData(ExportBase.ExportDataFormat.ActionDataSetTables)]
    [InlineData(ExportBase.ExportDataFormat.FFM)]
    [InlineData(ExportBase.ExportDataFormat.ExportTabular)]
    [InlineData(ExportBase.ExportDataFormat.ExportTabularAgent)]
    public void ExportsSplitFiles(ExportBase.ExportDataFormat format)
    {
        // ImportMade(3) gives 6 rows in two files. Each format writes into a directory named after
        // the target path without its extension, such as out for out.txt.
        string ws = NewDir(), file = ws + "/out.txt";
        MultipleFileManager data = ImportMade(3, ws);
        MultipleFileList files = new MultipleFileList(ws + "/data");
        AgentDataSet agents = data.DataSet.AgentDataSet;
        List<string> expected = Lines(Make(3));
        if (format == ExportBase.ExportDataFormat.ActionDataSet)
        {
            // This format writes agent.xml and action.xml into out, which are read back as one
            // data set.
            new ExportMultipleFileDataSet(agents, files, file).WriteDataSet();
            TeamworkDataSet back = new TeamworkDataSet();
            back.ReadXml(ws + "/out/agent.xml", ws + "/out/action.xml");
            Assert.Equal(expected, Lines(back));
        }
        else if (format == ExportBase.ExportDataFormat.ActionDataSetTables)
        {
            new ExportMultipleFileTables(agents, files, file).WriteDataSet();
            // The tables format writes the single file that was named, so it is read back through
            // a fresh workspace.
            Assert.Equal(expected, Lines(Import(new ImportTables(file), NewDir()).Merge()));
        }
        else if (format == ExportBase.ExportDataFormat.FFM)
        {
            new ExportMultipleFileFFM(agents, files, file).WriteDataSet();
            new ExportFFM(data.Merge(), ws + "/single.log").WriteDataSet();
            // A's expected FFM lines at times 0, 10 and 20, with x and 2x from Row. The
            // multiple-file and single-set exporters must agree, and both name the log by agent id
            // and name.
            string[] a = Enumerable.Range(0, 3).Select(i => 10 * i + "\tMove\ttrue\t" + i + "\t" + 2 * i + "\t8000\tfalse\tfalse\tfalse\ttrue").ToArray();
            Assert.Equal(a, File.ReadAllLines(ws + "/out/0_A.log"));
            Assert.Equal(a, File.ReadAllLines(ws + "/single/0_A.log"));
            // A deleted agent's actions keep its id, with no name.
            agents.AgentTable.RemoveAgentTableRow(agents.AgentTable.FindByAgentId(1));
            new ExportMultipleFileFFM(agents, files, ws + "/deleted.log").WriteDataSet();
            // Once the agent row is gone, the file name keeps id 1 with an empty name and still
            // holds B's 3 actions.
            Assert.Equal(3, File.ReadAllLines(ws + "/deleted/1_.log").Length);
        }
        else if (format == ExportBase.ExportDataFormat.ExportTabular)
        {
            new ExportMultipleFileTabular(agents, files, file).WriteDataSet();
            new ExportTabular(data.Merge(), ws + "/single").WriteDataSet();
            // Tabular output keeps the target's file name inside the directory: out.txt under out,
            // and single under single, since that path has no extension.
            Assert.Equal(expected, File.ReadAllLines(ws + "/out/out.txt"));
            Assert.Equal(expected, File.ReadAllLines(ws + "/single/single"));
        }
        else
        {
            new ExportMultipleFileTabularAgent(agents, files, file).WriteDataSet();
            new ExportTabularAgent(data.Merge(), ws + "/single.txt").WriteDataSet();
            // B's rows are the odd-indexed lines of expected, because A and B alternate.
            Assert.Equal(expected.Where((line, i) => i % 2 == 1), File.ReadAllLines(ws + "/out/B.log"));
            Assert.Equal(File.ReadAllLines(ws + "/out/A.log"), File.ReadAllLines(ws + "/single/A.log"));
            // Two agents of one name write two logs.
            agents.AgentTable.FindByAgentId(1).Name = "A";
            new ExportMultipleFileTabularAgent(agents, files, ws + "/same.txt").WriteDataSet();
            Assert.Equal(File.ReadAllLines(ws + "/out/A.log"), File.ReadAllLines(ws + "/same/A.log"));
            // The second agent named A gets its id appended, as A_1.log, rather than writing into
            // A.log.
            Assert.Equal(3, File.ReadAllLines(ws + "/same/A_1.log").Length);
            // A deleted agent's actions keep its id, with no name.
            agents.AgentTable.RemoveAgentTableRow(agents.AgentTable.FindByAgentId(1));
            new ExportMultipleFileTabularAgent(agents, files, ws + "/deleted.txt").WriteDataSet();
            // With the agent row deleted, the name part is empty and only the id remains, as
            // _1.log.
            Assert.Equal(3, File.ReadAllLines(ws + "/deleted/_1.log").Length);
        }
    }

    [Fact]
    public void AddLinksEachAgentsRowsAndFindsIdentifiersByName()
    {
        TeamworkDataSet ds = Make(2);
        // Make(2) puts A at ids 0 and 2 and B at ids 1 and 3.
        ActionDataSetRow a0 = ds.Get(ds.ActionDataSet.ActionTable[0]), a2 = ds.Get(ds.ActionDataSet.ActionTable[2]);
        // An agent's first row is its own previous and its last row its own next: A's row 0 links
        // forward to 2, and row 2 points back to 0 and forward to itself.
        Assert.Equal(new[] { 0, 2, 0, 2 }, new[] { a0.ActionIdPrevious, a0.ActionIdNext, a2.ActionIdPrevious, a2.ActionIdNext });
        Assert.Equal(2, ds.AgentDataSet.AgentTable.Count);
        Assert.Equal("[Red]", a2.Teams.ToStringShort(";"));
        // Four Add calls with the same action name leave one action type, because identifiers are
        // looked up by name.
        Assert.Equal(1, ds.ActionDataSet.ActionTypeTable.Count);
        // The values are each agent's last id: 2 for A and 3 for B.
        Assert.Equal(new[] { 2, 3 }, ds.LastAgentAppearanceInActionTable.Values);
    }

    [Fact]
    public void SynchronizeOrdersByTimeAndMatchesAgentsByName()
    {
        TeamworkDataSet second = new TeamworkDataSet();
        second.Add(Row(12, "B", "Blue", 7));
        second.Add(Row(1, "C", "Red", 8));
        // The first source has times 0, 5, 10 and 15; the second adds B at 12 and a new agent C at
        // 1.
        TeamworkDataSet ds = TeamworkDataSet.Synchronize(new List<TeamworkDataSet> { Make(2), second });
        List<ActionDataSetRow> rows = Table(ds).Select(ds.Get).ToList();
        // Rows from both sources interleave by time, and ids are renumbered 0 to 5 in that order.
        Assert.Equal(new double[] { 0, 1, 5, 10, 12, 15 }, rows.Select(r => r.Time));
        Assert.Equal(new[] { 0, 1, 2, 3, 4, 5 }, rows.Select(r => r.ActionId));
        // B from the second set takes id 1, matched by name with B in the first; C is new and gets
        // id 2.
        Assert.Equal(new[] { 0, 2, 1, 0, 1, 1 }, rows.Select(r => r.Agent.Id));
        // B's row at time 5 now links to B's row at 12 from the other source, which has id 4.
        Assert.Equal(4, rows[2].ActionIdNext);
    }

    [Fact]
    public void ImportSequencePicksOneTeamsRows()
    {
        MultipleFileManager data = ImportMade(4, NewDir());
        // Make(4) puts B at ids 1, 3, 5 and 7. Only times 5, 15 and 25 come back, so the row at id
        // 7, time 35, lies outside the sequence.
        ImportSequence sequence = new ImportSequence(1, 1, 7, data.Get);
        sequence.ReadDataSet();
        TeamworkDataSet ds = sequence.TeamworkDataSet;
        Assert.Equal(new[] { "B", "B", "B" }, Table(ds).Select(r => ds.Get(r).Agent.Name));
        // Time is read straight from the table row, without Get.
        Assert.Equal(new double[] { 5, 15, 25 }, Table(ds).Select(r => r.Time));
    }
}
