using System.Collections;
using System.Windows.Forms;

namespace TeamworkDataSetLib.Controls.AgentListViewHelpers
{
	/// <summary>
	/// Orders list items by the text of one column, ignoring case; None leaves them as they are.
	/// </summary>
	public class AgentListViewSorter : IComparer
	{
		private int m_SortColumn;
		private SortOrder m_Order;
		private CaseInsensitiveComparer m_Comparer;

		public AgentListViewSorter()
		{
			m_SortColumn = 0;
			m_Order = SortOrder.None;
			m_Comparer = new CaseInsensitiveComparer();
		}

		public int SortColumn
		{
			get { return m_SortColumn; }
			set { m_SortColumn = value; }
		}

		public SortOrder Order
		{
			get { return m_Order; }
			set { m_Order = value; }
		}

		public int Compare(object x, object y)
		{
			ListViewItem itemX = (ListViewItem)x;
			ListViewItem itemY = (ListViewItem)y;

			int result = m_Comparer.Compare(itemX.SubItems[m_SortColumn].Text, itemY.SubItems[m_SortColumn].Text);

			if (m_Order == SortOrder.Ascending)
				return result;
			else if (m_Order == SortOrder.Descending)
				return -result;
			else
				return 0;
		}
	}

	/// <summary>
	/// One agent in the list: its name as the item text, then the columns description, owner,
	/// owner description, teams and roles. An owner missing from the table leaves its columns empty.
	/// </summary>
	public class AgentListViewItem : ListViewItem
	{
		public AgentListViewItem(AgentDataSet agentDataSet, AgentDataSet.AgentTableRow agentRow)
			: base(agentRow.Name)
		{
			// The key is the agent's id, which a rename leaves alone.
			this.Name = agentRow.AgentId + "";
			AgentDataSet.AgentTableRow ownerRow = agentDataSet.AgentTable.FindByAgentId(agentRow.AgentOwnerId);

			this.SubItems.Add(agentRow.Description);
			this.SubItems.Add(ownerRow != null ? ownerRow.Name : "");
			this.SubItems.Add(ownerRow != null ? ownerRow.Description : "");
			this.SubItems.Add(agentDataSet.GetTeams(agentRow).ToStringShort(";"));
			this.SubItems.Add(agentDataSet.GetRoles(agentRow).ToStringShort(";"));
			// Every agent is shown on the map when listed.
			this.Checked = true;
		}
	}
}
