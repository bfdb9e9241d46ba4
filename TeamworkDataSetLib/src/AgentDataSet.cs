namespace TeamworkDataSetLib
{
    /// <summary>
    /// The hand-written part of the typed AgentDataSet generated from AgentDataSet.xsd.
    /// </summary>
    public partial class AgentDataSet
    {
        /// <summary>
        /// The roles of the agent, with their ids, in the order of its role associations.
        /// </summary>
        public IdentifierCollection GetRoles(AgentTableRow agentTableRow)
        {
            IdentifierCollection roles = new IdentifierCollection();
            foreach (RoleAssociationTableRow roleAssociationTableRow in agentTableRow.GetRoleAssociationTableRows())
            {
                RoleTableRow roleTableRow = roleAssociationTableRow.RoleTableRow;
                roles.Add(new Identifier(roleTableRow.RoleId, roleTableRow.Name, roleTableRow.Description));
            }
            return roles;
        }

        /// <summary>
        /// The teams of the agent, with their ids, in the order of its team associations.
        /// </summary>
        public IdentifierCollection GetTeams(AgentTableRow agentTableRow)
        {
            IdentifierCollection teams = new IdentifierCollection();
            foreach (TeamAssociationTableRow teamAssociationTableRow in agentTableRow.GetTeamAssociationTableRows())
            {
                TeamTableRow teamTableRow = teamAssociationTableRow.TeamTableRow;
                teams.Add(new Identifier(teamTableRow.TeamId, teamTableRow.Name, teamTableRow.Description));
            }
            return teams;
        }
    }
}
