/*
 * Drives the player application end to end through its workspace window. It creates, imports,
 * exports, saves and reopens workspaces, steps and plays the recording, and edits agents, roles,
 * obstacles, bookmarks, sequences and maps. Each test makes a fresh temp folder and a two-agent,
 * ten-step recording, and most import it into a shown FormWorkspace. Private controls and handlers
 * are reached by name through Field and Call, so a renamed field or handler fails at run time, not
 * at build. Each window is closed at the end of its test.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using RenderEngineLib.Tools;
using Player.Util.RenderItems;
using WorkspaceDataSetLib;
using Player.Forms;
using Player.UserControls;
using Player.Util;
using TeamworkDataSetLib;
using TeamworkDataSetLib.Export;
using TeamworkDataSetLib.Export.Basic;
using TeamworkDataSetLib.Hybrid;
using TeamworkDataSetLib.Import;
using Xunit;

// Mono's Windows Forms hangs or crashes now and then when test classes make windows on parallel threads.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class PlayerTests
{
    /// <summary>
    /// A GUID in the name keeps each call's folder separate, so tests do not share files.
    /// </summary>
    static string NewDir()
    {
        string dir = Path.Combine(Path.GetTempPath(), "pt" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        return dir;
    }

    /// <summary>An ActionDataSet recording (rec/agent.xml, rec/action.xml): two agents, ten steps each.</summary>
    static string MakeRecording(string dir)
    {
        // Twenty rows in step order, Alpha then Bravo at each step i. Alpha is at x=0 on team Red
        // and Bravo at x=5 on team Blue, and both rows of a step take i as their first two
        // arguments.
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
        // A wrong name makes GetField return null, and GetValue then fails with a
        // NullReferenceException.
        return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
    }

    [Fact]
    public void CreateImportExportSaveOpen()
    {
        string dir = NewDir();
        string recording = MakeRecording(dir);
        // CreateWorkspace is given dir/Demo.ndm, but the workspace file is expected inside a new
        // Demo folder, next to a Demo.env file and a Data folder.
        string ws = Path.Combine(dir, "Demo", "Demo.ndm");
        FormWorkspace form = new FormWorkspace();
        form.WorkspaceManager.CreateWorkspace(Path.Combine(dir, "Demo.ndm"));
        Assert.True(File.Exists(ws) && File.Exists(Path.Combine(dir, "Demo", "Demo.env")) && Directory.Exists(Path.Combine(dir, "Demo", "Data")));
        form.Show();
        form.ImportData(recording, ImportBase.ImportDataFormat.ActionDataSet);
        Assert.Equal(2, form.WorkspaceManager.DataManager.DataSet.AgentDataSet.AgentTable.Count);
        // Importing into a shown form is expected to load the player at row 0.
        Assert.Equal(0, Field<PlayerPanel>(form, "playerPanel1").CurrentActionDataSetRow.ActionId);
        // Exporting as tables to out.xml is expected to write separate table files into an out
        // folder.
        form.ExportData(Path.Combine(dir, "out.xml"), ExportBase.ExportDataFormat.ActionDataSetTables);
        Assert.True(File.Exists(Path.Combine(dir, "out", "ActionTable.xml")));
        form.WorkspaceManager.SaveWorkspace();
        form.Close();

        FormWorkspace reopened = new FormWorkspace();
        reopened.WorkspaceManager.OpenWorkspace(ws);
        reopened.Show();
        Assert.Equal(2, reopened.WorkspaceManager.DataManager.DataSet.AgentDataSet.AgentTable.Count);
        // Twenty imported rows, numbered 0 to 19.
        Assert.Equal(19, reopened.WorkspaceManager.DataManager.RowEnd);
        reopened.Close();

        // A new workspace over the existing file replaces the workspace and keeps other files of its folder.
        File.WriteAllText(Path.Combine(dir, "Demo", "notes.txt"), "");
        new WorkspaceManager().CreateWorkspace(ws);
        Assert.True(File.Exists(Path.Combine(dir, "Demo", "notes.txt")) && File.Exists(ws));
        // The old agent file and data rows must be gone, so nothing of the earlier recording
        // carries over into the new workspace.
        Assert.False(File.Exists(Path.Combine(dir, "Demo", "Demo.agn")));
        Assert.Empty(Directory.GetFiles(Path.Combine(dir, "Demo", "Data")));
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
        // The player is loaded straight from the files the import wrote, located through the
        // manager's paths, with no form involved.
        player.LoadPlayer(new MultipleFileManager(manager.AgentDataSetPath, manager.DataPath));
        int raised = 0;
        // Counts events so the test can check that Goto raises exactly one change, not one for
        // each row it passes.
        player.OnCurrentRowChanged += delegate(ActionDataSetRow row) { raised++; };
        player.Goto(7);
        Assert.Equal(7, player.CurrentActionDataSetRow.ActionId);
        Assert.Equal(1, raised);
    }

    /// <summary>
    /// Invokes a non-public instance method by name. With no arguments it passes (null,
    /// EventArgs.Empty), the usual event-handler pair. GetMethod throws AmbiguousMatchException if
    /// the name is overloaded. An exception inside the method arrives wrapped in
    /// TargetInvocationException.
    /// </summary>
    static void Call(object o, string method, params object[] args)
    {
        if (args.Length == 0) args = new object[] { null, EventArgs.Empty };
        o.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, args);
    }

    /// <summary>A shown workspace window with the two-agent recording imported.</summary>
    static FormWorkspace Imported()
    {
        // The form is shown before the import, as in CreateImportExportSaveOpen.
        string dir = NewDir();
        FormWorkspace form = new FormWorkspace();
        form.WorkspaceManager.CreateWorkspace(Path.Combine(dir, "W.ndm"));
        form.Show();
        form.ImportData(MakeRecording(dir), ImportBase.ImportDataFormat.ActionDataSet);
        return form;
    }

    [Fact]
    public void AgentCheckboxHidesAndSelectionFollows()
    {
        FormWorkspace form = Imported();
        PlayerPanel player = Field<PlayerPanel>(form, "playerPanel1");
        player.Goto(3);
        // Layer 1 holds the agents, and the Alpha item is found by the agent name of its current
        // row.
        RenderItem alpha = player.RenderPanel.RenderEngine.RenderItems[1].Find(i => ((Agent)i).Current.Agent.Name == "Alpha");
        ListViewItem item = Field<TeamworkDataSetLib.Controls.AgentListView>(form, "agentListView1").ListView.FindItemWithText("Alpha");
        // Toggling twice checks both directions without assuming the item's starting state.
        item.Checked = !item.Checked;
        Assert.Equal(item.Checked, alpha.Visible);
        item.Checked = !item.Checked;
        Assert.Equal(item.Checked, alpha.Visible);
        // Selecting the list item is expected to attach the camera to that agent's render item.
        item.Selected = true;
        Assert.Same(alpha, player.RenderPanel.RenderEngine.Tools.GetCameraAttachment());
        form.Close();
    }

    [Fact]
    public void AgentNewOwnerDeleteThenStep()
    {
        FormWorkspace form = Imported();
        TeamworkDataSetLib.Controls.AgentEditControl agents = Field<TeamworkDataSetLib.Controls.AgentEditControl>(form, "agentEditControl1");
        AgentDataSet.AgentTableDataTable table = form.WorkspaceManager.DataManager.DataSet.AgentDataSet.AgentTable;
        // Accepted rows stay in the table, deleted, while RowDeleted is raised.
        table.DataSet.AcceptChanges();
        Call(agents, "newToolStripButton_Click");
        Assert.Equal(3, table.Count);
        Field<ComboBox>(agents, "comboBoxAgent").SelectedIndex = 1;
        Field<ComboBox>(agents, "comboBoxOwner").SelectedIndex = 0;
        // Through the two combo boxes, agent 1 takes agent 0 as its owner.
        Assert.Equal(table[0].AgentId, table[1].AgentOwnerId);
        Field<ComboBox>(agents, "comboBoxAgent").SelectedIndex = 0;
        // Deletes agent 0, the owner just assigned, and the agent list view must drop it as well.
        Call(agents, "deleteToolStripButton_Click");
        Assert.Equal(2, table.Count);
        Assert.Equal(2, Field<TeamworkDataSetLib.Controls.AgentListView>(form, "agentListView1").ListView.Items.Count);
        PlayerPanel player = Field<PlayerPanel>(form, "playerPanel1");
        // Three steps forward land on row 3, where only Bravo may remain on the agent layer. The
        // deleted agent's rows are therefore no longer drawn.
        for (int i = 0; i < 3; i++)
            Call(player, "toolStripButtonStepFwd_Click");
        Assert.Equal(3, player.CurrentActionDataSetRow.ActionId);
        Assert.Equal("Bravo", ((Agent)Assert.Single(player.RenderPanel.RenderEngine.RenderItems[1])).Current.Agent.Name);
        form.Close();
    }

    [Fact]
    public void AgentRenamedAtAnyPositionAndUntickedStaysUnticked()
    {
        FormWorkspace form = Imported();
        TeamworkDataSetLib.Controls.AgentEditControl agents = Field<TeamworkDataSetLib.Controls.AgentEditControl>(form, "agentEditControl1");
        ListView list = Field<TeamworkDataSetLib.Controls.AgentListView>(form, "agentListView1").ListView;
        // Bravo is unticked before the rename, so the test can check the tick survives both
        // renaming and adding another agent.
        list.FindItemWithText("Bravo").Checked = false;
        Field<ComboBox>(agents, "comboBoxAgent").SelectedIndex = 1;
        TextBox name = Field<TextBox>(agents, "textBoxName");
        name.Text = "Bravo2";
        // The new name is committed by raising Validating on the text box, as leaving the box
        // would.
        Call(name, "OnValidating", new System.ComponentModel.CancelEventArgs());
        Assert.Equal("Bravo2", form.WorkspaceManager.DataManager.DataSet.AgentDataSet.AgentTable[1].Name);
        Assert.Equal("Bravo2", name.Text);
        // Adding an agent must leave each agent's tick as it was, including the renamed one.
        Call(agents, "newToolStripButton_Click");
        ListViewItem bravo = list.FindItemWithText("Bravo2");
        Assert.False(bravo.Checked);
        Assert.True(list.FindItemWithText("Alpha").Checked);
        PlayerPanel player = Field<PlayerPanel>(form, "playerPanel1");
        player.Goto(3);
        // Evaluated on each call, so it sees the render item state after the tick changes.
        Func<bool> shown = () => player.RenderPanel.RenderEngine.RenderItems[1].Find(i => ((Agent)i).Current.Agent.Name == "Bravo2").Visible;
        Assert.False(shown());
        bravo.Checked = true;
        Assert.True(shown());
        form.Close();
    }

    [Fact]
    public void PlayPauseStopStepAndFastBackwardAfterTheEnd()
    {
        FormWorkspace form = Imported();
        PlayerPanel player = Field<PlayerPanel>(form, "playerPanel1");
        // Ticks are invoked by hand instead of waiting for the timer. ticks(n) stops early once
        // the timer has switched itself off.
        Timer timer = Field<Timer>(player, "timerPlay");
        Func<int> at = () => player.CurrentActionDataSetRow.ActionId;
        Action<int> ticks = n => { for (int i = 0; i < n && timer.Enabled; i++) Call(player, "timerPlay_Tick"); };
        Call(player, "toolStripButtonStepFwd_Click");
        Call(player, "toolStripButtonStepFwd_Click");
        Call(player, "toolStripButtonStepBwd_Click");
        // Two steps forward and one back from row 0 end on row 1.
        Assert.Equal(1, at());
        Call(player, "toolStripButtonPlay_Click");
        ticks(15);
        Assert.True(at() > 1 && timer.Enabled);
        Call(player, "toolStripButtonPause_Click");
        Assert.False(timer.Enabled);
        Call(player, "toolStripButtonStop_Click");
        // Stop is expected to rewind to row 0 as well as halt playback.
        Assert.Equal(0, at());
        Call(player, "toolStripButtonFastFwd_Click");
        Call(player, "toolStripButtonFastFwd_Click");
        ticks(1000);
        // Fast forward then ticking until the timer stops must end on the last row, 19.
        Assert.Equal(19, at());
        Call(player, "toolStripButtonFastBwd_Click");
        ticks(1);
        // From the end, fast backward must move back on its first tick and reach row 0 before the
        // timer stops.
        Assert.True(at() < 19);
        ticks(1000);
        Assert.Equal(0, at());
        form.Close();
    }

    /// <summary>A click on the workspace's map at panel pixel (x, y), as the mouse gives it.</summary>
    static void ClickMap(FormWorkspace form, int x, int y)
    {
        RenderPanel map = Field<PlayerPanel>(form, "playerPanel1").RenderPanel;
        // A move with no button comes first, so the map's mouse position is already (x, y) when
        // the click is handled.
        Call(map, "OnMouseMove", new MouseEventArgs(MouseButtons.None, 0, x, y, 0));
        Call(map, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, x, y, 0));
    }

    [Fact]
    public void GeneratorMergeJoinsTheRecordingAndReloadsThePlayer()
    {
        FormWorkspace form = Imported();
        PlayerPanel player = Field<PlayerPanel>(form, "playerPanel1");
        player.Goto(5);
        // With the generator tab selected, the two map clicks are expected to feed the generator.
        // Merging then adds two rows, taking the last row number from 19 to 21.
        Field<TabControl>(form, "tabControl1").SelectedTab = Field<TabPage>(form, "tabPageGenerator");
        ClickMap(form, 30, 40);
        ClickMap(form, 60, 80);
        Call(form, "toolStripButtonMerge_Click");
        Assert.Equal(21, form.WorkspaceManager.DataManager.RowEnd);
        // Merging reloads the player, which starts again at row 0 although row 5 was current.
        Assert.Equal(0, player.CurrentActionDataSetRow.ActionId);
        form.Close();
    }

    [Fact]
    public void ObstaclesAreSavedAndOpenedWithTheWorkspace()
    {
        FormWorkspace form = Imported();
        // With the environment tab selected, the map click is expected to place the obstacle just
        // added.
        Field<TabControl>(form, "tabControl1").SelectedTab = Field<TabPage>(form, "tabPageEnvironment");
        EnvironmentDataSetLib.Controls.ObstacleManager obstacles = Field<EnvironmentDataSetLib.Controls.ObstacleManager>(form, "obstacleManager1");
        Field<TextBox>(obstacles, "textBoxName").Text = "Wall";
        Call(obstacles, "buttonAdd_Click");
        // The radius is set after adding and before the click, and the saved location must carry
        // 2.
        Field<TextBox>(obstacles, "textBoxRadius").Text = "2";
        ClickMap(form, 30, 40);
        form.WorkspaceManager.SaveWorkspace();
        // The path is read before closing, so the same workspace can be reopened in a fresh form.
        string ws = form.WorkspaceManager.FullName;
        form.Close();

        FormWorkspace reopened = new FormWorkspace();
        reopened.WorkspaceManager.OpenWorkspace(ws);
        reopened.Show();
        EnvironmentDataSetLib.EnvironmentDataSet environment = reopened.WorkspaceManager.EnvironmentDataSet;
        Assert.Equal("Wall", environment.ObstacleTable[0].Name);
        Assert.Equal(2f, environment.LocationTable[0].Radius);
        reopened.Close();
    }

    [Fact]
    public void BookmarkAddGotoRemove()
    {
        FormWorkspace form = Imported();
        PlayerPanel player = Field<PlayerPanel>(form, "playerPanel1");
        BookmarksControlPanel bookmarks = Field<BookmarksControlPanel>(form, "bookmarksControlPanel1");
        player.Goto(5);
        // Camera X belongs to the bookmark. It is 7 when added and 0 before Goto, and must be back
        // at 7 along with row 5.
        player.RenderPanel.RenderEngine.Camera.X = 7;
        Field<TextBox>(bookmarks, "textBoxName").Text = "B";
        Call(bookmarks, "buttonAdd_Click");
        player.Goto(9);
        player.RenderPanel.RenderEngine.Camera.X = 0;
        Call(bookmarks, "buttonGoto_Click");
        Assert.Equal(5, player.CurrentActionDataSetRow.ActionId);
        Assert.Equal(7, player.RenderPanel.RenderEngine.Camera.X);
        Call(bookmarks, "buttonRemove_Click");
        Assert.Equal(0, form.WorkspaceManager.WorkspaceDataSet.BookmarkTable.Count);
        form.Close();
    }

    [Fact]
    public void FirstRoleTakesAnAgentAndTheAgentsListShowsIt()
    {
        FormWorkspace form = Imported();
        TeamworkDataSetLib.Controls.RoleEditControl roles = Field<TeamworkDataSetLib.Controls.RoleEditControl>(form, "roleEditControl1");
        Call(roles, "newToolStripButton_Click");
        ListBox notIn = Field<ListBox>(roles, "listBoxAgentsAll");
        // A new role starts with both agents outside it.
        Assert.Equal(2, notIn.Items.Count);
        notIn.SelectedIndex = 0;
        // Two explicit nulls, because the default EventArgs.Empty would not fit a MouseEventArgs
        // parameter.
        Call(roles, "listBoxAgentsAll_MouseDoubleClick", null, null);
        Assert.Single(Field<ListBox>(roles, "listBoxAgents").Items);
        ListViewItem alpha = Field<TeamworkDataSetLib.Controls.AgentListView>(form, "agentListView1").ListView.FindItemWithText("Alpha");
        // Sub-item 5 of Alpha's row is expected to read [0] once Alpha is in the new role.
        Assert.Equal("[0]", alpha.SubItems[5].Text);
        form.Close();
    }

    [Fact]
    public void Go2BookmarkBoxLandsOnTheChosenBookmark()
    {
        FormWorkspace form = Imported();
        PlayerPanel player = Field<PlayerPanel>(form, "playerPanel1");
        BookmarksControlPanel bookmarks = Field<BookmarksControlPanel>(form, "bookmarksControlPanel1");
        SequencesTeamControlPanel panel = Field<SequencesTeamControlPanel>(form, "sequencesTeamControlPanel1");
        // Bookmarks sit at rows 4 and 8, each with camera X equal to its row, so box index i maps
        // to 4 + 4i.
        foreach (int id in new[] { 4, 8 })
        {
            player.Goto(id);
            player.RenderPanel.RenderEngine.Camera.X = id;
            Field<TextBox>(bookmarks, "textBoxName").Text = "B" + id;
            Call(bookmarks, "buttonAdd_Click");
        }
        // The name-dialog handlers are called directly with a name, skipping the dialogs. This
        // makes a behavior, picks the first team and makes a sequence.
        Call(panel, "m_FormSetNameBehavior_OnNameOk", "Flank");
        Field<ComboBox>(panel, "comboBoxTeam").SelectedIndex = 0;
        Call(panel, "m_FormSetNameSequence_OnNameOk", "S");
        ComboBox box = Field<ComboBox>(panel, "comboBoxBookmarks");
        // Index 1 first, then 0: row 8 then row 4, with camera X following each time.
        foreach (int i in new[] { 1, 0 })
        {
            box.SelectedIndex = i;
            Assert.Equal(4 + 4 * i, player.CurrentActionDataSetRow.ActionId);
            Assert.Equal(4 + 4 * i, player.RenderPanel.RenderEngine.Camera.X);
        }
        form.Close();
    }

    [Fact]
    public void SequenceStartEndLengthAndSplitKeepsEveryTeam()
    {
        FormWorkspace form = Imported();
        PlayerPanel player = Field<PlayerPanel>(form, "playerPanel1");
        SequencesTeamControlPanel panel = Field<SequencesTeamControlPanel>(form, "sequencesTeamControlPanel1");
        ComboBox team = Field<ComboBox>(panel, "comboBoxTeam");
        Call(panel, "m_FormSetNameBehavior_OnNameOk", "Flank");
        team.SelectedIndex = 0;
        Call(panel, "m_FormSetNameSequence_OnNameOk", "R");
        Call(panel, "m_FormSetNameSequence_OnNameOk", "B");
        // Selecting team 1 is expected to move the current sequence B to that team, as the TeamId
        // list below shows, while R keeps team 0.
        team.SelectedIndex = 1;
        player.Goto(2);
        Call(panel, "buttonStart_Click");
        player.Goto(8);
        Call(panel, "buttonEnd_Click");
        // Start at row 2 and end at row 8 give a length of 8 - 2 = 6.
        Assert.Equal("6", Field<TextBox>(panel, "textBoxLength").Text);

        WorkspaceDataSet.SequenceTableDataTable sequences = form.WorkspaceManager.WorkspaceDataSet.SequenceTable;
        int afterChunkZero = -1;
        // Split opens a modal dialog, which this timer finds on the UI loop to press OK twice.
        Timer ok = new Timer { Interval = 100 };
        ok.Tick += delegate
        {
            // Copied into an ArrayList so forms closing during the loop cannot change the
            // collection being enumerated.
            foreach (Form f in new System.Collections.ArrayList(Application.OpenForms))
                if (f is FormSplitSequence)
                {
                    ok.Stop();
                    // A chunk size of 0 must be refused, leaving only the two sequences R and B.
                    Field<TextBox>(f, "textBoxChunkSize").Text = "0";
                    Call(f, "buttonOk_Click");
                    afterChunkZero = sequences.Count;
                    // A chunk size of 3 over the six-row sequence B gives two parts, B_Split_0 and
                    // B_Split_1, both on team 1 like B.
                    Field<TextBox>(f, "textBoxChunkSize").Text = "3";
                    Call(f, "buttonOk_Click");
                }
        };
        ok.Start();
        Call(panel, "buttonSplit_Click");
        Assert.Equal(2, afterChunkZero);
        Assert.Equal(new[] { "R:0", "B:1", "B_Split_0:1", "B_Split_1:1" }, Array.ConvertAll(sequences.Select(), r => r["Name"] + ":" + r["TeamId"]));
        // The team box must still show Blue after the split.
        Assert.Equal("Blue", team.Text);
        form.Close();
    }

    [Fact]
    public void SettingsMapIsDrawnOnLayerZero()
    {
        FormWorkspace form = Imported();
        DataGridView grid = Field<DataGridView>(form.FormWorkspaceManager, "dataGridViewMaps");
        // The image file does not exist, yet OK is expected to store the seventh value, 20, as the
        // location's Width and to put a Map on layer 0.
        grid.Rows.Add("missing.png", true, 1.0, 1f, 2f, 0f, 20f, 10f);
        Call(form.FormWorkspaceManager, "buttonOk_Click");
        Assert.Equal(20f, form.WorkspaceManager.WorkspaceDataSet.LocationTable[0].Width);
        Assert.IsType<Map>(Field<PlayerPanel>(form, "playerPanel1").RenderPanel.RenderEngine.RenderItems[0][0]);
        form.Close();
    }
}
