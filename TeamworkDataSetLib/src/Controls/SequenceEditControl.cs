using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using RenderEngineLib;

using WorkspaceDataSetLib;

using TeamworkDataSetLib.RenderItems;

namespace TeamworkDataSetLib.Controls
{
    public partial class SequenceEditControl : TeamworkDataSetLib.Controls.EditControlHelpers.EditControl
    {
        #region Variables

        private Dictionary<int, TeamworkDataSet> m_DataSets;

        private TeamworkDataSet m_ActiveDataSet;

        private BindingSource m_BindingSourceAgentTable;
        private BindingSource m_BindingSourceActionTypeTable;

        private Dictionary<int, ActionDataSetRenderItem> m_RenderItems;

        private RenderEngine m_RenderEngine;

        private int m_RenderLayer;

        private WorkspaceDataSet m_WorkspaceDataSet;

        private bool m_EditingEnabled = false;

        private double m_TimeIncrement = 1.0;

        #endregion // Variables

        #region Properties

        /// <summary>
        /// Builds a new combined dataset on every read from all per-agent datasets; an agent that
        /// was never selected contributes nothing.
        /// </summary>
        public TeamworkDataSet SynchronizedDataSet
        {
            get 
            {
                // Get the list of all datasets
                List<TeamworkDataSet> teamworkDataSetList = GetDataSetList();

                // Call the static method on TeamworkDataSet
                return TeamworkDataSet.Synchronize(teamworkDataSetList);
            }
        }

        public bool EditingEnabled
        {
            get { return m_EditingEnabled; }
            set { SetEditingMode(value); }
        }

        #endregion // Properties

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the SequenceEditControl class.
        /// </summary>
        public SequenceEditControl() : base()
        {
            InitializeComponent();

            m_DataSets = new Dictionary<int, TeamworkDataSet>();

            m_RenderItems = new Dictionary<int,ActionDataSetRenderItem>();

            m_TimeIncrement = 1.0;
        }

        #endregion // Constructors

        #region Public Methods

        /// <summary>
        /// Must be called before clicks or agent selection, since SelectDataSet and the handlers
        /// use the render engine and workspace set here.
        /// </summary>
        public void LoadControl(RenderEngine renderEngine, int renderLayer, WorkspaceDataSet workspaceDataSet)
        {
            m_WorkspaceDataSet = workspaceDataSet;

            // Set the render engine
            m_RenderEngine = renderEngine;

            // Set the render layer
            m_RenderLayer = renderLayer;

            // Attach a mouse click event handler (once, also when the control is loaded again)
            m_RenderEngine.RenderPanel.MouseClick -= new MouseEventHandler(RenderPanel_MouseClick);
            m_RenderEngine.RenderPanel.MouseMove -= new MouseEventHandler(RenderPanel_MouseMove);
            m_RenderEngine.RenderPanel.MouseClick += new MouseEventHandler(RenderPanel_MouseClick);
            m_RenderEngine.RenderPanel.MouseMove += new MouseEventHandler(RenderPanel_MouseMove);
        }


        /// <summary>
        /// This method enables / disables editing
        /// </summary>
        /// <param name="enabled"></param>
        private void SetEditingMode(bool enabled)
        {
            m_EditingEnabled = enabled;

            // Set the visibility status
            foreach (ActionDataSetRenderItem renderItem in m_RenderItems.Values)
            {
                renderItem.Visible = enabled;
            }

            if (m_RenderEngine != null)
            {
                // Invalidate the display panel
                m_RenderEngine.RenderPanel.Invalidate();
            }
        }

        private void RenderPanel_MouseMove(object sender, MouseEventArgs e)
        {
            double x2 = m_RenderEngine.Input.MouseAbsoluteX;
            double y2 = m_RenderEngine.Input.MouseAbsoluteY;

            double time = 0.0;
            // An unparsable time leaves time at 0.0, because TryParse sets the out value to zero
            // on failure.
            double.TryParse(textBoxTime.Text, out time);

            // Are there actions?
            if ((m_ActiveDataSet != null) && (m_ActiveDataSet.ActionDataSet.ActionTable.Rows.Count > 0))
            {
                // The last row of the action table is taken as the previous action, so the preview
                // assumes rows are stored in time order.
                int prevActionId = m_ActiveDataSet.ActionDataSet.ActionTable[m_ActiveDataSet.ActionDataSet.ActionTable.Rows.Count - 1].ActionId;
                double acceleration;
                double velocity = GetVelocity(time, prevActionId, x2, y2, out acceleration);
                double yaw = GetOrientation(prevActionId, x2, y2);

                textBoxOrientation.Text = yaw + " deg";
                textBoxVelocity.Text = Math.Round(velocity, 2) + "kmph [" + Math.Round(acceleration, 2) + "ms2]";
            }
            else
            {
                textBoxOrientation.Text = "0 deg";
                textBoxVelocity.Text = "0 kmph";
            }
        }

        /// <summary>
        /// Sets the next time to this row's time plus the time step.
        /// </summary>
        public void SetActionDataSetRow(ActionDataSetRow row)
        {
            textBoxTime.Text = (row.Time + m_TimeIncrement) + "";
        }

        #endregion // Public Methods

        #region Protected Methods

        protected override void DataBind()
        {
            // Bind to the first agent table
            m_BindingSourceAgentTable = new BindingSource();

            m_BindingSourceAgentTable.DataSource = DataSet.AgentDataSet;
            m_BindingSourceAgentTable.DataMember = DataSet.AgentDataSet.AgentTable.TableName;

            m_BindingSourceAgentTable.CurrentChanged += new EventHandler(m_BindingSourceAgentTable_CurrentChanged);

            // Bind to the action type table
            m_BindingSourceActionTypeTable = new BindingSource();

            m_BindingSourceActionTypeTable.DataSource = DataSet.ActionDataSet;
            m_BindingSourceActionTypeTable.DataMember = DataSet.ActionDataSet.ActionTypeTable.TableName;

            // Attach to the destination combo box controls
            comboBoxAgent.DataSource = m_BindingSourceAgentTable;
            comboBoxAgent.DisplayMember = DataSet.AgentDataSet.AgentTable.NameColumn.ColumnName; // Set the Name property to appear in the UI
            comboBoxAgent.ValueMember = DataSet.AgentDataSet.AgentTable.AgentIdColumn.ColumnName; // The SelectedValue of the control will correspond to the agentId value

            comboBoxActionType.DataSource = m_BindingSourceActionTypeTable;
            comboBoxActionType.DisplayMember = DataSet.ActionDataSet.ActionTypeTable.NameColumn.ColumnName; // Set the Name property to appear in the UI
            comboBoxActionType.ValueMember = DataSet.ActionDataSet.ActionTypeTable.ActionTypeIdColumn.ColumnName; // The SelectedValue of the control will correspond to the actionTypeId value
        }

        void m_BindingSourceAgentTable_CurrentChanged(object sender, EventArgs e)
        {
            // Get the currently selected data row view
            DataRowView dataRowView = m_BindingSourceAgentTable.Current as DataRowView;

            if (dataRowView != null)
            {
                // Cast to the correct data row type
                AgentDataSet.AgentTableRow agentTableRow = dataRowView.Row as AgentDataSet.AgentTableRow;

                // Select the corresponding dataset
                SelectDataSet(agentTableRow.AgentId);
            }
        }

        /// <summary>
        /// This function sets the active dataset and bindings to that set
        /// </summary>
        /// <param name="agentId"></param>
        private void SelectDataSet(int agentId)
        {
            // Does the key exist?
            if (!m_DataSets.ContainsKey(agentId))
            {
                // Create the dataset
                TeamworkDataSet newDataSet = new TeamworkDataSet();

                // Add it to the dictionary of sets
                m_DataSets.Add(agentId, newDataSet);

                // Create the render item
                ActionDataSetRenderItem renderItem = new ActionDataSetRenderItem();

                // Set the dataset
                renderItem.SetDataSet(newDataSet);

                // Add the render item 
                m_RenderItems.Add(agentId, renderItem);

                // Add it to the layer
                m_RenderEngine.RenderItems[m_RenderLayer].Add(renderItem);
            }

            // Change the active data set
            m_ActiveDataSet = m_DataSets[agentId];

            // Select the data set for the action edit control
            actionEditControl1.DataBind(m_ActiveDataSet);

            // Are there any actions
            if (m_ActiveDataSet.ActionDataSet.ActionTable.Rows.Count > 0)
            {
                // The time box continues from the agent's last action plus the time step, so
                // switching agents resumes each agent's own timeline.
                ActionDataSet.ActionTableRow actionTableRow = m_ActiveDataSet.ActionDataSet.ActionTable[m_ActiveDataSet.ActionDataSet.ActionTable.Rows.Count - 1];

                // Set the datarow in the control
                actionEditControl1.SetActionDataSetActionId(actionTableRow.ActionId);

                textBoxTime.Text = (actionTableRow.Time + m_TimeIncrement) + "";
            }
            else
            {
                // An agent with no actions starts at time 0.
                textBoxTime.Text = "0";
            }
        }

        #endregion // Protected Methods

        #region Private Methods

        /// <summary>
        /// This method is used to join together all of the datasets
        /// </summary>
        /// <returns></returns>
        private System.Collections.Generic.List<TeamworkDataSet> GetDataSetList()
        {
            // Build a complete list of datasets
            System.Collections.Generic.List<TeamworkDataSet> teamworkDataSetList = new System.Collections.Generic.List<TeamworkDataSet>();

            // Iterate through the dictionary
            foreach (TeamworkDataSet teamworkDataSet in  m_DataSets.Values)
            {
                // Add to the list
                teamworkDataSetList.Add(teamworkDataSet);
            }

            return teamworkDataSetList;
        }

        /// <summary>
        /// This method returns the resolution of the environment at the given point
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <returns></returns>
        private double GetResolution(double x, double y)
        {
            // Default is 1 meter
            double resolution = 1.0;

            for (int i = 0; i < m_WorkspaceDataSet.EnvironmentTable.Rows.Count; i++)
            {
                // Cast the grid value
                WorkspaceDataSet.LocationTableRow locationTableRow = m_WorkspaceDataSet.LocationTable.FindByEnvironmentId(m_WorkspaceDataSet.EnvironmentTable[i].EnvironmentId);

                // Did we hit the node
                if ((x >= locationTableRow.PositionX) && (x <= locationTableRow.PositionX + locationTableRow.Width)
                    && (y >= locationTableRow.PositionY) && (y <= locationTableRow.PositionY + locationTableRow.Height))
                {
                    resolution = m_WorkspaceDataSet.EnvironmentTable[i].Resolution;
                    break;
                }
            }

            return resolution;
        }

        /// <summary>
        /// Speed from the previous action's location to (x1, y1), over the time since that action,
        /// returned in km/h; acceleration comes out in m/s². Map distance is divided by the
        /// resolution found at the new point, so resolution counts map units per meter. Example: a
        /// previous point at (0,0), a new point at (30,40) with resolution 2 and 5 s elapsed gives
        /// 50 units, 25 m, 5 m/s, returned as 18 km/h.
        /// </summary>
        private double GetVelocity(double time, int actionIdPrevious, double x1, double y1, out double acceleration)
        {
            double velocity = 0.0;
            acceleration = 0.0;

            double resolution = GetResolution(x1, y1);
            double x0 = m_ActiveDataSet.ActionDataSet.LocationTable[actionIdPrevious].X;
            double y0 = m_ActiveDataSet.ActionDataSet.LocationTable[actionIdPrevious].Y;

            double distance = (x1 - x0) * (x1 - x0) + (y1 - y0) * (y1 - y0);
            distance = Math.Sqrt(distance);

            double realWorldDistance = distance / resolution;
            double timeElapsed = time - m_ActiveDataSet.ActionDataSet.ActionTable[actionIdPrevious].Time;

            // Avoid dividing by zero
            if (timeElapsed != 0)
            {
                // Calculate velocity
                velocity = realWorldDistance / timeElapsed;

                // Calculate acceleration
                double velocityPrevious = m_ActiveDataSet.ActionDataSet.VelocityTable[actionIdPrevious].Velocity / 3.6; // Convert back to meters per second
                // The previous velocity is stored in km/h, so it is divided by 3.6 first; with a
                // stored 9 km/h (2.5 m/s) and the example above, acceleration is (5 - 2.5) / 5 =
                // 0.5 m/s².
                acceleration = (velocity - velocityPrevious) / timeElapsed;
            }

            // Always return in kmph for display purposes
            return velocity * 3.6;
        }

        private double GetOrientation(int actionIdPrevious, double x2, double y2)
        {
            double x1 = m_ActiveDataSet.ActionDataSet.LocationTable[actionIdPrevious].X;
            double y1 = m_ActiveDataSet.ActionDataSet.LocationTable[actionIdPrevious].Y;

            return ActionDataWrapper.GetNormalizedAngle(x2, y2, x1, y1);
        }

        /// <summary>
        /// Inverse of GetVelocity: keeps the heading from the previous point toward the click, but
        /// moves the point to where the given km/h speed would put it after the elapsed time.
        /// Example: 36 km/h over 2 s is 20 m; with resolution 2 that is 40 map units along the
        /// clicked direction. A zero or negative elapsed time yields the previous point or a point
        /// behind it.
        /// </summary>
        private void GetVelocityEnforcedPosition(double time, double velocity, int actionIdPrevious, double x1, double y1, out double x, out double y)
        {
            double timeElapsed = time - m_ActiveDataSet.ActionDataSet.ActionTable[actionIdPrevious].Time;
            double realWorldDistance = (velocity / 3.6) * (timeElapsed);

            // Resolution is looked up at the clicked point, not the corrected one, so near an
            // environment edge the two may differ.
            double resolution = GetResolution(x1, y1);
            double renderDistance = (resolution * realWorldDistance);

            // Calculate the angle
            double x0 = m_ActiveDataSet.ActionDataSet.LocationTable[actionIdPrevious].X;
            double y0 = m_ActiveDataSet.ActionDataSet.LocationTable[actionIdPrevious].Y;

            double angleRadians = Math.Atan2(y1 - y0, x1 - x0);

            x = x0 + (Math.Cos(angleRadians) * renderDistance);
            y = y0 + (Math.Sin(angleRadians) * renderDistance);
        }

        void RenderPanel_MouseClick(object sender, MouseEventArgs e)
        {
            if (comboBoxAgent.Items.Count > 0 && m_EditingEnabled && !m_RenderEngine.Input.ShiftDown)
            {
                // Get the current agent
                int selectedAgentId = (int)comboBoxAgent.SelectedValue;

                // Find Active Dataset
                if (m_ActiveDataSet == null)
                    SelectDataSet(selectedAgentId);

                // Get attached agent information
                AgentDataSet.AgentTableRow agent = DataSet.AgentDataSet.AgentTable.FindByAgentId(selectedAgentId);

                // Get Agent Owner
                AgentDataSet.AgentTableRow agentOwner = DataSet.AgentDataSet.AgentTable.FindByAgentId(agent.AgentOwnerId);

                // Get Roles
                IdentifierCollection rolesCollection = DataSet.AgentDataSet.GetRoles(agent);

                // Get Teams
                IdentifierCollection teamsCollection = DataSet.AgentDataSet.GetTeams(agent);

                // Get Agent Details
                Identifier agentDetails = new Identifier(agent.Name, agent.Description);

                // Get Agent Owner Details
                Identifier agentOwnerDetails = new Identifier(agentOwner.Name, agentOwner.Description);

                // Create the next action time
                double time = 0.0;
                double.TryParse(textBoxTime.Text, out time);

                // Update the time value
                textBoxTime.Text = (time + m_TimeIncrement) + "";

                // Get neutral actions
                double acceleration = 0.0;	
                double yaw = 0.0;
                double pitch = 0.0;
                double roll = 0.0;
                    
                // Track polar coordinates
                double x = m_RenderEngine.Input.MouseAbsoluteX;
                double y = m_RenderEngine.Input.MouseAbsoluteY;

                double resolution = GetResolution(x, y);

                double r = 0.0;
                double theta = 0.0;

                // correct mouse coordinates for velocity enforcement
                if (checkBoxEnforce.Checked && m_ActiveDataSet.ActionDataSet.ActionTable.Rows.Count > 0)
                {
                    double enforceVelocity = 0;
                    // An unparsable speed falls back to 50 km/h and the box is rewritten so the
                    // user sees the value actually used.
                    if (!double.TryParse(textBoxEnforceVelocity.Text, out enforceVelocity))
                    {
                        enforceVelocity = 50;
                        textBoxEnforceVelocity.Text = "50";
                    }

                    // x and y are both input and output here; the corrected position replaces the
                    // mouse position for the new row and for the velocity and yaw that follow.
                    GetVelocityEnforcedPosition(time, enforceVelocity,
                        m_ActiveDataSet.ActionDataSet.ActionTable[m_ActiveDataSet.ActionDataSet.ActionTable.Rows.Count - 1].ActionId, x, y, out x, out y);
                }

                string note = "";

                // Build the action type
                ActionDataSet.ActionTypeTableRow actionTypeTableRow = DataSet.ActionDataSet.ActionTypeTable.FindByActionTypeId((int)comboBoxActionType.SelectedValue);
                Identifier actionTypeDetails = new Identifier(actionTypeTableRow.Name, actionTypeTableRow.Description);

                // Create a new row
                ActionDataSetRow actionDataSetRow = new ActionDataSetRow(time,
                    x, y, acceleration, yaw, pitch, roll, r, theta,
                    actionTypeDetails, note, agentOwnerDetails, agentDetails, teamsCollection, rolesCollection);

                // Add to the data set, aids to the dictionary
                ActionDataSet.ActionTableRow actionTableRow = m_ActiveDataSet.Add(actionDataSetRow);

                // Correct velocity and acceleration values; corrects calculated time step value
                double calcAcceleration = 0;
                // These values overwrite the neutral zeros passed into the ActionDataSetRow above.
                m_ActiveDataSet.ActionDataSet.VelocityTable[actionTableRow.ActionId].Velocity = GetVelocity(time, actionTableRow.ActionIdPrevious, x, y, out calcAcceleration);
                m_ActiveDataSet.ActionDataSet.VelocityTable[actionTableRow.ActionId].Acceleration = calcAcceleration;
                m_ActiveDataSet.ActionDataSet.OrientationTable[actionTableRow.ActionId].Yaw = GetOrientation(actionTableRow.ActionIdPrevious, x, y);

                // Update data bindings
                ActionDataSetRow lastActionDataSetRow = m_ActiveDataSet.Get(actionTableRow);

                // Select the action in the edit control
                actionEditControl1.SetActionDataSetRow(lastActionDataSetRow); 

                // Refresh the rendering
                m_RenderEngine.RenderPanel.Invalidate();
            }
        }        

        #endregion // Private Methods

        #region Events

        private void newToolStripButton1_Click(object sender, EventArgs e)
        {
            Clear();
        }

        /// <summary>
        /// Render items are removed from the engine layer before the dictionaries are cleared,
        /// otherwise they would stay drawn with no way to reach them.
        /// </summary>
        public void Clear()
        {
            // Remove all render items
                foreach (ActionDataSetRenderItem renderItem in m_RenderItems.Values)
                {
                    m_RenderEngine.RenderItems[m_RenderLayer].Remove(renderItem);
                }

                // Clear the rendering items
                m_RenderItems.Clear();

                // Clear the dataset dictionary
                m_DataSets.Clear();

                // Update the current data set if an agent already exists, onload bug
                if (comboBoxAgent.Items.Count > 0)
                {
                    // Clear the last dataset
                    SelectDataSet((int)comboBoxAgent.SelectedValue);
                }

                // Refresh the rendering
                m_RenderEngine.RenderPanel.Invalidate();
        }

        /// <summary>
        /// Invalid step text is reverted to the last good increment; the rewrite raises TextChanged
        /// again, which then parses and keeps the same value.
        /// </summary>
        private void textBoxTimeStep_TextChanged(object sender, EventArgs e)
        {
            double timeInc;

            if (double.TryParse(textBoxTimeStep.Text, out timeInc))
            {
                m_TimeIncrement = timeInc;
            }
            else
            {
                textBoxTimeStep.Text = m_TimeIncrement + "";
            }
        }

        #endregion // Events

        #region Dispose

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion // Dispose
    }
}
