/*
 * xUnit tests of the Windows Forms editors for agents, actions, team and role membership, and
 * click-to-action sequence generation. MakeDataSet builds a small dataset: two agents where Bravo
 * owns both, two teams, two roles and one action type. Each control is hosted in a shown Form that
 * the using block disposes. Events are fired by calling the controls' protected On* methods
 * through reflection. The nested Panel turns a click into a mouse move followed by a left click,
 * so the generator gets a pointer position.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using RenderEngineLib.Tools;
using TeamworkDataSetLib;
using TeamworkDataSetLib.Controls;
using TeamworkDiscretizationLib.Controls;
using WorkspaceDataSetLib;
using Xunit;

public class EditorTests
{
    /// <summary>
    /// Inside EditorTests this name hides System.Windows.Forms.Panel.
    /// </summary>
    class Panel : RenderPanel
    {
        /// <summary>
        /// 100×100 matches the bitmap drawn at the end of the generator test.
        /// </summary>
        public Panel() { Size = new System.Drawing.Size(100, 100); }
        public void Click(int x, int y)
        {
            OnMouseMove(new MouseEventArgs(MouseButtons.None, 0, x, y, 0));
            // The move comes first, so the render input has the new position when the click
            // arrives.
            OnMouseClick(new MouseEventArgs(MouseButtons.Left, 1, x, y, 0));
        }
    }

    // Agents Bravo (added first, owns both) and Alpha; teams Red, Blue; roles Lead, Scout; action type Move.
    static TeamworkDataSet MakeDataSet()
    {
        TeamworkDataSet ds = new TeamworkDataSet();
        AgentDataSet.AgentTableDataTable agents = ds.AgentDataSet.AgentTable;
        foreach (string name in new[] { "Bravo", "Alpha" })
        {
            AgentDataSet.AgentTableRow row = agents.NewAgentTableRow();
            // Bravo, added while the table is empty, takes its own AgentId as owner; Alpha takes
            // Bravo's.
            row.Name = name; row.Description = ""; row.AgentOwnerId = agents.Count == 0 ? row.AgentId : agents[0].AgentId;
            agents.AddAgentTableRow(row);
        }
        string[][] groups = { new[] { "TeamTable", "Red", "Blue" }, new[] { "RoleTable", "Lead", "Scout" } };
        foreach (string[] g in groups)
            for (int i = 1; i < g.Length; i++)
                ds.AgentDataSet.Tables[g[0]].Rows.Add(null, g[i], ""); // id, name, description
        ActionDataSet.ActionTypeTableRow move = ds.ActionDataSet.ActionTypeTable.NewActionTypeTableRow();
        move.Name = "Move"; move.Description = "";
        ds.ActionDataSet.ActionTypeTable.AddActionTypeTableRow(move);
        return ds;
    }

    /// <summary>
    /// Showing the form creates the window handles the controls need for their events.
    /// </summary>
    static Form Host(Control control)
    {
        Form form = new Form();
        form.Controls.Add(control);
        form.Show();
        return form;
    }

    /// <summary>
    /// Searches all nested controls and takes the first match; with no match the [0] throws.
    /// </summary>
    static T Find<T>(Control parent, string name) where T : Control { return (T)parent.Controls.Find(name, true)[0]; }

    static void Raise(Control control, string method, EventArgs e)
    {
        // Calls an instance method by name, including a protected one inherited from a base class.
        // A single EventArgs is its only argument.
        control.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { e });
    }

    static string[] Names(ListView list) { return list.Items.Cast<ListViewItem>().Select(i => i.Text).ToArray(); }

    [Fact]
    public void AgentListHoldsEveryAgentAndSortsByNameBothWays()
    {
        AgentListView view = new AgentListView();
        using (Host(view))
        {
            view.DataBind(MakeDataSet());
            // Sorted ascending by name, although Bravo was added first. Alpha's row shows Bravo,
            // its owner, in the third column.
            Assert.Equal(new[] { "Alpha", "Bravo" }, Names(view.ListView));
            Assert.Equal("Bravo", view.ListView.Items[0].SubItems[2].Text);
            // A click on the already sorted name column reverses the order.
            Raise(view.ListView, "OnColumnClick", new ColumnClickEventArgs(0));
            Assert.Equal(new[] { "Bravo", "Alpha" }, Names(view.ListView));
        }
    }

    [Fact]
    public void ActionEditControlShowsTheRowOfAnActionId()
    {
        TeamworkDataSet ds = MakeDataSet();
        IdentifierCollection teams = new IdentifierCollection { new Identifier("Red") };
        ActionDataSet.ActionTableRow row = ds.Add(new ActionDataSetRow(3, 10, 20, 0, 90, 0, 0, 4, 1,
            new Identifier("Move"), "go", new Identifier("Bravo"), new Identifier("Alpha"), teams, new IdentifierCollection()));
        ActionEditControl edit = new ActionEditControl();
        using (Host(edit))
        {
            edit.DataBind(ds);
            edit.SetActionDataSetActionId(row.ActionId);
            string[] shown = new[] { "Time", "ActionType", "ActionParameter", "X", "Y", "Yaw", "Velocity", "Agent", "Owner", "Teams" }
                .Select(n => Find<TextBox>(edit, "textBox" + n).Text).ToArray();
            // The team collection is shown in square brackets.
            Assert.Equal(new[] { "3", "Move", "go", "10", "20", "90", "4", "Alpha", "Bravo", "[Red]" }, shown);
        }
    }

    /// <summary>
    /// Team and role editors use different list box names for the same two roles: agents outside
    /// and inside the group.
    /// </summary>
    [Theory]
    [InlineData("Team", "listBoxAgentsNotInTeam", "listBoxAgentsInTeam")]
    [InlineData("Role", "listBoxAgentsAll", "listBoxAgents")]
    public void AssigningAnAgentAddsItsAssociationRowAndUnassigningRemovesIt(string kind, string outside, string inside)
    {
        TeamworkDataSet ds = MakeDataSet();
        Control edit = kind == "Team" ? (Control)new TeamEditControl() : new RoleEditControl();
        DataTable associations = ds.AgentDataSet.Tables[kind + "AssociationTable"];
        using (Host(edit))
        {
            ((GeneralControlLib.Controls.EditControl)edit).DataBind(ds);
            ListBox notIn = Find<ListBox>(edit, outside), inGroup = Find<ListBox>(edit, inside);
            Assert.Equal(2, notIn.Items.Count);
            notIn.SelectedIndex = 1;
            // The id is read before the double-click, which takes the agent out of this list.
            int agentId = (int)notIn.SelectedValue;
            Raise(notIn, "OnMouseDoubleClick", new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0));
            Assert.Equal(1, associations.Rows.Count);
            Assert.Equal(agentId, associations.Rows[0]["AgentId"]);
            // The new association is expected to point at row 0 of the group table, Red or Lead.
            Assert.Equal(ds.AgentDataSet.Tables[kind + "Table"].Rows[0][kind + "Id"], associations.Rows[0][kind + "Id"]);
            Assert.Single(inGroup.Items);
            Assert.Single(notIn.Items);
            inGroup.SelectedIndex = 0;
            Raise(inGroup, "OnMouseDoubleClick", new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0));
            Assert.Equal(0, associations.Rows.Count);
            // Unassigning puts the agent back in the outside list.
            Assert.Equal(2, notIn.Items.Count);
        }
    }

    [Theory]
    [InlineData(true)]
    [InlineData(false)]
    public void GeneratorTurnsClicksIntoLinkedActionsOfTheChosenAgentOnlyWhenEditing(bool editing)
    {
        TeamworkDataSet ds = MakeDataSet();
        Panel panel = new Panel();
        // Key 3 is the same value passed to LoadControl below.
        panel.RenderEngine.RenderItems.Add(3, new List<RenderItem>());
        SequenceEditControl edit = new SequenceEditControl();
        using (Host(edit))
        {
            edit.LoadControl(panel.RenderEngine, 3, new WorkspaceDataSet());
            edit.DataBind(ds);
            int alpha = ds.AgentDataSet.AgentTable[1].AgentId;
            // Selects Alpha, the second agent row, by its id.
            Find<ComboBox>(edit, "comboBoxAgent").SelectedValue = alpha;
            edit.EditingEnabled = editing;
            panel.Click(70, 50);
            // Read between the clicks, so it holds the first click's position, which the first
            // action's X must match.
            double x = panel.RenderEngine.Input.MouseAbsoluteX;
            panel.Click(80, 60);

            TeamworkDataSet result = edit.SynchronizedDataSet;
            ActionDataSet.ActionTableDataTable actions = result.ActionDataSet.ActionTable;
            // With editing off, clicks make no actions at all.
            Assert.Equal(editing ? 2 : 0, actions.Count);
            if (!editing)
                return;
            ActionDataSetRow first = result.Get(actions[0]), second = result.Get(actions[1]);
            Assert.Equal(new[] { "Alpha", "Alpha" }, new[] { first.Agent.Name, second.Agent.Name });
            // Successive clicks get times one apart, starting at 0.
            Assert.Equal(new[] { 0.0, 1.0 }, new[] { first.Time, second.Time });
            Assert.Equal(x, first.X, 3);
            // The two actions are chained both ways, next and previous.
            Assert.Equal(second.ActionId, first.ActionIdNext);
            Assert.Equal(first.ActionId, second.ActionIdPrevious);
            // Alpha's owner Bravo joins the agent's set without actions; drawing skips it.
            using (System.Drawing.Bitmap b = new System.Drawing.Bitmap(100, 100))
                panel.DrawToBitmap(b, new System.Drawing.Rectangle(0, 0, 100, 100));
        }
    }
}
