using System;
using System.Collections.Generic;
using System.Linq;

using RenderEngineLib.Tools;

using TeamworkDataSetLib;
using TeamworkDataSetLib.Hybrid;

using Player.Util;
using Player.Util.RenderItems;

namespace Player.UserControls
{
    /// <summary>
    /// The player's map: TeamworkDiscretizationLib's render panel with render layers 0 (maps), 1 (agents), 2 (agent
    /// labels and traces), 3 (sequence editor) and 4 (obstacles), and the agents at the player's
    /// position.
    /// </summary>
    public class RenderPanel : TeamworkDiscretizationLib.Controls.RenderPanel
    {
        #region Member Variables
        private const int AgentLayer = 1;
        private const int LabelLayer = 2;

        private WorkspaceManager m_WorkspaceManager;
        private MultipleFileManager m_DataManager;
        private ActionDataSetRow m_CurrentRow;
        /// <summary>
        /// AgentId -> the agent and its two labels.
        /// </summary>
        private Dictionary<int, RenderItem[]> m_Agents;
        private List<string> m_HiddenAgents;
        private string m_AttachedAgent;
        #endregion Member Variables

        public RenderPanel()
            : base()
        {
            // The base panel made layer 0.
            for (int layer = 1; layer <= 4; layer++)
            {
                RenderEngine.RenderItems.Add(layer, new List<RenderItem>());
            }
            m_Agents = new Dictionary<int, RenderItem[]>();
            m_HiddenAgents = new List<string>();
            m_AttachedAgent = "";
        }

        /// <summary>
        /// Takes the workspace whose data manager the agents read, and draws the agents anew at
        /// the current action (a changed trace length applies from here on).
        /// </summary>
        public void LoadRenderPanel(WorkspaceManager workspaceManager)
        {
            m_WorkspaceManager = workspaceManager;
            ClearAgents();
            SetCurrentRow(m_CurrentRow);
        }

        /// <summary>
        /// Places every agent at its latest action up to the given one (in the file loaded now).
        /// </summary>
        public void SetCurrentRow(ActionDataSetRow row)
        {
            m_CurrentRow = row;
            if (m_WorkspaceManager == null || row == null)
            {
                return;
            }
            // A deleted agent is no longer drawn: the agents are made anew without it.
            if (m_DataManager != m_WorkspaceManager.DataManager || m_Agents.Keys.Any(id => AgentRow(id) == null))
            {
                ClearAgents();
                m_DataManager = m_WorkspaceManager.DataManager;
            }

            // AgentId -> ActionId of its latest action, walking back from the current one. Action
            // ids run on without gaps inside a file.
            ActionDataSet.ActionTableDataTable actionTable = m_DataManager.DataSet.ActionDataSet.ActionTable;
            int agentCount = m_DataManager.DataSet.AgentDataSet.AgentTable.Rows.Count;
            Dictionary<int, int> latest = new Dictionary<int, int>();
            for (int i = row.ActionId - actionTable[0].ActionId; i >= 0 && latest.Count < agentCount; i--)
            {
                if (!latest.ContainsKey(actionTable[i].AgentId) && AgentRow(actionTable[i].AgentId) != null)
                {
                    latest.Add(actionTable[i].AgentId, actionTable[i].ActionId);
                }
            }

            foreach (KeyValuePair<int, int> pair in latest)
            {
                Agent agent = GetAgent(pair.Key, pair.Value);
                if (agent.Current.ActionId != pair.Value)
                {
                    agent.SetCurrentActionDataRow(m_DataManager.Get(pair.Value));
                }
            }
            Invalidate();
        }

        /// <summary>
        /// Shows or hides the agents of that (current) name.
        /// </summary>
        public void SetVisibleAgent(string name, bool visible)
        {
            m_HiddenAgents.Remove(name);
            if (!visible)
            {
                m_HiddenAgents.Add(name);
            }
            foreach (KeyValuePair<int, RenderItem[]> pair in m_Agents)
            {
                AgentDataSet.AgentTableRow agent = AgentRow(pair.Key);
                if (agent != null && agent.Name == name)
                {
                    ShowAgent(pair.Value, visible);
                }
            }
        }

        /// <summary>
        /// Lets the camera follow the agent of that (current) name; "" detaches the camera.
        /// </summary>
        public void SetAttachedAgent(string name)
        {
            m_AttachedAgent = name;
            RenderItem attachment = null;
            foreach (KeyValuePair<int, RenderItem[]> pair in m_Agents)
            {
                AgentDataSet.AgentTableRow agent = AgentRow(pair.Key);
                if (agent != null && agent.Name == name)
                {
                    attachment = pair.Value[0];
                }
            }
            RenderEngine.Tools.SetCameraAttachment(attachment);
        }

        /// <summary>
        /// The wheel reaches only the focused control, so a click on the map gives it the focus.
        /// </summary>
        protected override void OnMouseDown(System.Windows.Forms.MouseEventArgs e)
        {
            Focus();
            base.OnMouseDown(e);
        }

        #region Private Methods
        /// <summary>
        /// The agent as the agent table holds it now (renamed, or null when deleted).
        /// </summary>
        private AgentDataSet.AgentTableRow AgentRow(int agentId)
        {
            return m_DataManager.DataSet.AgentDataSet.AgentTable.FindByAgentId(agentId);
        }

        /// <summary>
        /// The agent of that id, made at the given action when it is not there yet.
        /// </summary>
        private Agent GetAgent(int agentId, int actionId)
        {
            RenderItem[] items;
            if (!m_Agents.TryGetValue(agentId, out items))
            {
                Agent agent = new Agent(new ActionDataSetRow.GetActionDataSetRow(m_DataManager.Get));
                agent.SetCurrentActionDataRow(m_DataManager.Get(actionId));
                items = new RenderItem[] { agent, new AgentInfoBillboardSmall(agent), new AgentInfoBillboard(agent), new AgentTrace(agent) };
                m_Agents.Add(agentId, items);
                RenderEngine.RenderItems[AgentLayer].Add(agent);
                ShowAgent(items, !m_HiddenAgents.Contains(agent.Current.Agent.Name));
                if (agent.Current.Agent.Name == m_AttachedAgent)
                {
                    RenderEngine.Tools.SetCameraAttachment(agent);
                }
            }
            return (Agent)items[0];
        }

        /// <summary>
        /// A hidden agent stays in its layer, so the camera can still follow it; its labels and
        /// its trace leave.
        /// </summary>
        private void ShowAgent(RenderItem[] items, bool visible)
        {
            items[0].Visible = visible;
            for (int i = 1; i < items.Length; i++)
            {
                RenderEngine.RenderItems[LabelLayer].Remove(items[i]);
                if (visible)
                {
                    RenderEngine.RenderItems[LabelLayer].Add(items[i]);
                }
            }
            Invalidate();
        }

        private void ClearAgents()
        {
            m_Agents.Clear();
            RenderEngine.RenderItems[AgentLayer].Clear();
            RenderEngine.RenderItems[LabelLayer].Clear();
            RenderEngine.Tools.SetCameraAttachment(null);
        }
        #endregion Private Methods
    }
}
