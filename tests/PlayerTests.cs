using System;
using System.IO;
using System.Reflection;
using Player.Forms;
using Player.UserControls;
using Player.Util;
using TeamworkDataSetLib;
using TeamworkDataSetLib.Export;
using TeamworkDataSetLib.Export.Basic;
using TeamworkDataSetLib.Hybrid;
using TeamworkDataSetLib.Import;
using Xunit;

public class PlayerTests
{
    static string NewDir()
    {
        string dir = Path.Combine(Path.GetTempPath(), "pt" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        return dir;
    }

    /// <summary>An ActionDataSet recording (rec/agent.xml, rec/action.xml): two agents, ten steps each.</summary>
    static string MakeRecording(string dir)
    {
        TeamworkDataSet ds = new TeamworkDataSet();
        for (int i = 0; i < 10; i++)
            foreach (string name in new[] { "Alpha", "Bravo" })
            {
                IdentifierCollection teams = new IdentifierCollection();
                teams.Add(new Identifier(name == "Alpha" ? "Red" : "Blue"));
                ds.Add(new ActionDataSetRow(i, i, name == "Alpha" ? 0 : 5, 0, 0, 0, 0, 1, 0, new Identifier("Move"), "",
                    new Identifier(name), new Identifier(name), teams, new IdentifierCollection()));
            }
        string file = Path.Combine(dir, "rec.xml");
        new ExportDataSet(ds, file).WriteDataSet();
        return file;
    }

    static T Field<T>(object o, string name)
    {
        return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
    }

    [Fact]
    public void CreateImportExportSaveOpen()
    {
        string dir = NewDir();
        string recording = MakeRecording(dir);
        string ws = Path.Combine(dir, "Demo", "Demo.ndm");
        FormWorkspace form = new FormWorkspace();
        form.WorkspaceManager.CreateWorkspace(Path.Combine(dir, "Demo.ndm"));
        Assert.True(File.Exists(ws) && File.Exists(Path.Combine(dir, "Demo", "Demo.env")) && Directory.Exists(Path.Combine(dir, "Demo", "Data")));
        form.Show();
        form.ImportData(recording, ImportBase.ImportDataFormat.ActionDataSet);
        Assert.Equal(2, form.WorkspaceManager.DataManager.DataSet.AgentDataSet.AgentTable.Count);
        Assert.Equal(0, Field<PlayerPanel>(form, "playerPanel1").CurrentActionDataSetRow.ActionId);
        form.ExportData(Path.Combine(dir, "out.xml"), ExportBase.ExportDataFormat.ActionDataSetTables);
        Assert.True(File.Exists(Path.Combine(dir, "out", "ActionTable.xml")));
        form.WorkspaceManager.SaveWorkspace();
        form.Close();

        FormWorkspace reopened = new FormWorkspace();
        reopened.WorkspaceManager.OpenWorkspace(ws);
        reopened.Show();
        Assert.Equal(2, reopened.WorkspaceManager.DataManager.DataSet.AgentDataSet.AgentTable.Count);
        Assert.Equal(19, reopened.WorkspaceManager.DataManager.RowEnd);
        reopened.Close();
    }

    [Fact]
    public void DeletingMissingFolderIsNoError()
    {
        FileSystemManager.DeleteDirectory(new DirectoryInfo(Path.Combine(NewDir(), "missing")));
    }

    [Fact]
    public void GotoMakesRowCurrentAndRaisesOnce()
    {
        string dir = NewDir();
        WorkspaceManager manager = new WorkspaceManager();
        manager.CreateWorkspace(Path.Combine(dir, "W.ndm"));
        manager.SetImportDataParameters(MakeRecording(dir), ImportBase.ImportDataFormat.ActionDataSet);
        manager.ImportData();
        PlayerPanel player = new PlayerPanel();
        player.LoadPlayer(new MultipleFileManager(manager.AgentDataSetPath, manager.DataPath));
        int raised = 0;
        player.OnCurrentRowChanged += delegate(ActionDataSetRow row) { raised++; };
        player.Goto(7);
        Assert.Equal(7, player.CurrentActionDataSetRow.ActionId);
        Assert.Equal(1, raised);
    }
}
