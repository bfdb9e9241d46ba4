using System.Collections.Generic;
using System.Linq;

namespace TeamworkDataSetLib
{
    /// <summary>
    /// Holds the agents and the actions of a recording together; rows go in through Add and come
    /// out through Get as ActionDataSetRow objects.
    /// </summary>
    public class TeamworkDataSet
    {
        #region Variables
        private AgentDataSet m_AgentDataSet;
        private ActionDataSet m_ActionDataSet;
        // The id the next added action gets; it keeps counting when the action table is cleared.
        private int m_NextActionId;
        // AgentId -> ActionId of the agent's last added action.
        private Dictionary<int, int> m_LastActionId;
        #endregion

        #region Properties
        public AgentDataSet AgentDataSet
        {
            get
            {
                return m_AgentDataSet;
            }
            set
            {
                m_AgentDataSet = value;
            }
        }

        /// <summary>
        /// Setting the action data makes Add go on after its highest id and its agents' last rows.
        /// </summary>
        public ActionDataSet ActionDataSet
        {
            get
            {
                return m_ActionDataSet;
            }
            set
            {
                m_ActionDataSet = value;
                m_NextActionId = 0;
                foreach (ActionDataSet.ActionTableRow actionTableRow in m_ActionDataSet.ActionTable)
                {
                    if (actionTableRow.ActionId >= m_NextActionId)
                    {
                        m_NextActionId = actionTableRow.ActionId + 1;
                    }
                }
                m_LastActionId = LastAgentAppearanceInActionTable;
            }
        }

        /// <summary>
        /// AgentId -> ActionId of the agent's first row now in the action table.
        /// </summary>
        public Dictionary<int, int> FirstAgentAppearanceInActionTable
        {
            get
            {
                Dictionary<int, int> first = new Dictionary<int, int>();
                foreach (ActionDataSet.ActionTableRow actionTableRow in m_ActionDataSet.ActionTable)
                {
                    if (first.ContainsKey(actionTableRow.AgentId) == false)
                    {
                        first.Add(actionTableRow.AgentId, actionTableRow.ActionId);
                    }
                }
                return first;
            }
        }

        /// <summary>
        /// AgentId -> ActionId of the agent's last row now in the action table.
        /// </summary>
        public Dictionary<int, int> LastAgentAppearanceInActionTable
        {
            get
            {
                Dictionary<int, int> last = new Dictionary<int, int>();
                foreach (ActionDataSet.ActionTableRow actionTableRow in m_ActionDataSet.ActionTable)
                {
                    last[actionTableRow.AgentId] = actionTableRow.ActionId;
                }
                return last;
            }
        }
        #endregion

        public TeamworkDataSet()
        {
            m_AgentDataSet = new AgentDataSet();
            ActionDataSet = new ActionDataSet();
        }

        #region Read and write
        public void ReadXml(string agentFile, string actionFile)
        {
            ReadXmlAgentDataSet(agentFile);
            ReadXmlActionDataSet(actionFile);
        }

        public void ReadXmlAgentDataSet(string file)
        {
            AgentDataSet agentDataSet = new AgentDataSet();
            agentDataSet.ReadXml(file);
            m_AgentDataSet = agentDataSet;
        }

        /// <summary>
        /// Replaces the action data with the file's; the agent data stays.
        /// </summary>
        public void ReadXmlActionDataSet(string file)
        {
            ActionDataSet actionDataSet = new ActionDataSet();
            actionDataSet.ReadXml(file);
            ActionDataSet = actionDataSet;
        }

        public void WriteXml(string agentFile, string actionFile)
        {
            m_AgentDataSet.WriteXml(agentFile);
            m_ActionDataSet.WriteXml(actionFile);
        }
        #endregion

        #region Add and Get
        /// <summary>
        /// Adds the row under the next action id, with its location, orientation and velocity rows,
        /// and links it after the agent's previous row in the table (a first row is its own
        /// previous). Identifiers with id -1 are looked up by name and created when missing, others
        /// keep their id.
        /// </summary>
        public ActionDataSet.ActionTableRow Add(ActionDataSetRow row)
        {
            AgentDataSet.AgentTableRow agent = (AgentDataSet.AgentTableRow)FindOrAdd(m_AgentDataSet.AgentTable, row.Agent);
            AgentDataSet.AgentTableRow agentOwner = (AgentDataSet.AgentTableRow)FindOrAdd(m_AgentDataSet.AgentTable, row.AgentOwner);
            agent.AgentOwnerId = agentOwner.AgentId;
            foreach (Identifier team in row.Teams)
            {
                AgentDataSet.TeamTableRow teamTableRow = (AgentDataSet.TeamTableRow)FindOrAdd(m_AgentDataSet.TeamTable, team);
                if (m_AgentDataSet.TeamAssociationTable.FindByAgentIdTeamId(agent.AgentId, teamTableRow.TeamId) == null)
                {
                    m_AgentDataSet.TeamAssociationTable.AddTeamAssociationTableRow(agent, teamTableRow);
                }
            }
            foreach (Identifier role in row.Roles)
            {
                AgentDataSet.RoleTableRow roleTableRow = (AgentDataSet.RoleTableRow)FindOrAdd(m_AgentDataSet.RoleTable, role);
                if (m_AgentDataSet.RoleAssociationTable.FindByAgentIdRoleId(agent.AgentId, roleTableRow.RoleId) == null)
                {
                    m_AgentDataSet.RoleAssociationTable.AddRoleAssociationTableRow(agent, roleTableRow);
                }
            }
            ActionDataSet.ActionTypeTableRow actionType = (ActionDataSet.ActionTypeTableRow)FindOrAdd(m_ActionDataSet.ActionTypeTable, row.ActionType);

            ActionDataSet.ActionTableRow actionTableRow = m_ActionDataSet.ActionTable.NewActionTableRow();
            actionTableRow.ActionId = m_NextActionId;
            actionTableRow.ActionIdPrevious = m_NextActionId;
            actionTableRow.Time = row.Time;
            actionTableRow.AgentId = agent.AgentId;
            actionTableRow.ActionTypeId = actionType.ActionTypeId;
            actionTableRow.ActionParameter = row.ActionParameter;
            int previousActionId;
            if (m_LastActionId.TryGetValue(agent.AgentId, out previousActionId))
            {
                ActionDataSet.ActionTableRow previous = m_ActionDataSet.ActionTable.FindByActionId(previousActionId);
                if (previous != null)
                {
                    previous.ActionIdNext = m_NextActionId;
                    actionTableRow.ActionIdPrevious = previousActionId;
                }
            }
            m_ActionDataSet.ActionTable.AddActionTableRow(actionTableRow);

            ActionDataSet.LocationTableRow location = m_ActionDataSet.LocationTable.NewLocationTableRow();
            location.ActionId = actionTableRow.ActionId;
            location.X = row.X;
            location.Y = row.Y;
            location.Z = row.Z;
            m_ActionDataSet.LocationTable.AddLocationTableRow(location);
            ActionDataSet.OrientationTableRow orientation = m_ActionDataSet.OrientationTable.NewOrientationTableRow();
            orientation.ActionId = actionTableRow.ActionId;
            orientation.Yaw = row.Yaw;
            orientation.Pitch = row.Pitch;
            orientation.Roll = row.Roll;
            m_ActionDataSet.OrientationTable.AddOrientationTableRow(orientation);
            ActionDataSet.VelocityTableRow velocity = m_ActionDataSet.VelocityTable.NewVelocityTableRow();
            velocity.ActionId = actionTableRow.ActionId;
            velocity.Velocity = row.Velocity;
            velocity.Acceleration = row.Acceleration;
            m_ActionDataSet.VelocityTable.AddVelocityTableRow(velocity);

            m_LastActionId[agent.AgentId] = m_NextActionId;
            m_NextActionId++;
            return actionTableRow;
        }

        /// <summary>
        /// The row with its location, orientation and velocity (found by ActionId) and its
        /// identifiers resolved through the AgentDataSet; the last row of an agent is its own next.
        /// A deleted agent or owner gives its id alone, and no teams or roles.
        /// </summary>
        public ActionDataSetRow Get(ActionDataSet.ActionTableRow actionTableRow)
        {
            int actionId = actionTableRow.ActionId;
            ActionDataSet.LocationTableRow location = m_ActionDataSet.LocationTable.FindByActionId(actionId);
            ActionDataSet.OrientationTableRow orientation = m_ActionDataSet.OrientationTable.FindByActionId(actionId);
            ActionDataSet.VelocityTableRow velocity = m_ActionDataSet.VelocityTable.FindByActionId(actionId);
            ActionDataSet.ActionTypeTableRow actionType = m_ActionDataSet.ActionTypeTable.FindByActionTypeId(actionTableRow.ActionTypeId);
            AgentDataSet.AgentTableRow agent = m_AgentDataSet.AgentTable.FindByAgentId(actionTableRow.AgentId);
            int agentOwnerId = agent == null ? actionTableRow.AgentId : agent.AgentOwnerId;
            AgentDataSet.AgentTableRow agentOwner = m_AgentDataSet.AgentTable.FindByAgentId(agentOwnerId);

            return new ActionDataSetRow(
                actionId,
                actionTableRow.IsActionIdNextNull() ? actionId : actionTableRow.ActionIdNext,
                actionTableRow.ActionIdPrevious,
                actionTableRow.Time,
                location.X, location.Y, location.Z,
                orientation.Yaw, orientation.Pitch, orientation.Roll,
                velocity.Velocity, velocity.Acceleration,
                new Identifier(actionType.ActionTypeId, actionType.Name, actionType.Description),
                actionTableRow.ActionParameter,
                AgentIdentifier(agentOwner, agentOwnerId),
                AgentIdentifier(agent, actionTableRow.AgentId),
                agent == null ? new IdentifierCollection() : m_AgentDataSet.GetTeams(agent),
                agent == null ? new IdentifierCollection() : m_AgentDataSet.GetRoles(agent));
        }

        /// <summary>
        /// A deleted agent's actions stay in the recording; they keep its id, with no name.
        /// </summary>
        private static Identifier AgentIdentifier(AgentDataSet.AgentTableRow agent, int agentId)
        {
            return agent == null ? new Identifier(agentId, "") : new Identifier(agent.AgentId, agent.Name, agent.Description);
        }
        #endregion

        /// <summary>
        /// Puts the rows of all sets into one new set in time order (rows of equal time keep the
        /// list order), with new consecutive ids and links. The agents start as a copy of the
        /// first set's, and every row's agent, owner, teams, roles and action type are matched by
        /// name.
        /// </summary>
        public static TeamworkDataSet Synchronize(List<TeamworkDataSet> teamworkDataSets)
        {
            TeamworkDataSet synchronized = new TeamworkDataSet();
            if (teamworkDataSets.Count > 0)
            {
                synchronized.AgentDataSet = (AgentDataSet)teamworkDataSets[0].AgentDataSet.Copy();
            }
            List<ActionDataSetRow> rows = new List<ActionDataSetRow>();
            foreach (TeamworkDataSet teamworkDataSet in teamworkDataSets)
            {
                foreach (ActionDataSet.ActionTableRow actionTableRow in teamworkDataSet.ActionDataSet.ActionTable)
                {
                    rows.Add(teamworkDataSet.Get(actionTableRow));
                }
            }
            foreach (ActionDataSetRow row in rows.OrderBy(r => r.Time))
            {
                synchronized.Add(new ActionDataSetRow(row.Time,
                    row.X, row.Y, row.Z, row.Yaw, row.Pitch, row.Roll, row.Velocity, row.Acceleration,
                    ByName(row.ActionType), row.ActionParameter, ByName(row.AgentOwner), ByName(row.Agent),
                    ByName(row.Teams), ByName(row.Roles)));
            }
            return synchronized;
        }

        #region Private Methods
        private static Identifier ByName(Identifier identifier)
        {
            return new Identifier(identifier.Name, identifier.Description);
        }

        private static IdentifierCollection ByName(IdentifierCollection identifiers)
        {
            IdentifierCollection byName = new IdentifierCollection();
            foreach (Identifier identifier in identifiers)
            {
                byName.Add(ByName(identifier));
            }
            return byName;
        }

        /// <summary>
        /// Finds the row of an id/Name/Description table (column 0 is the id) by the identifier's
        /// id, or by its name when the id is -1; a missing row is added with the identifier's id,
        /// or the next free id for -1.
        /// </summary>
        private static System.Data.DataRow FindOrAdd(System.Data.DataTable table, Identifier identifier)
        {
            System.Data.DataRow found = null;
            if (identifier.Id != -1)
            {
                found = table.Rows.Find(identifier.Id);
            }
            else
            {
                foreach (System.Data.DataRow row in table.Rows)
                {
                    if ((string)row["Name"] == identifier.Name)
                    {
                        found = row;
                        break;
                    }
                }
            }
            if (found == null)
            {
                found = table.NewRow();
                if (identifier.Id != -1)
                {
                    found[0] = identifier.Id;
                }
                found["Name"] = identifier.Name;
                found["Description"] = identifier.Description;
                // A new agent is its own owner until Add sets the owner.
                if (table.Columns.Contains("AgentOwnerId"))
                {
                    found["AgentOwnerId"] = found[0];
                }
                table.Rows.Add(found);
            }
            return found;
        }
        #endregion
    }
}
