/*
 * Shows the agents of the bound data set as a checkable, sortable list with one row per agent.
 * DataBind subscribes to change events on the agent, team, role and association tables, and each
 * handled change rebuilds the whole list through RefreshListView. One sorter object holds the
 * current sort column and direction for the ListView. Refreshes reset that sorter to the first
 * column ascending, and column clicks change it before sorting again.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using TeamworkDataSetLib.Controls.AgentListViewHelpers;

namespace TeamworkDataSetLib.Controls
{
	public class AgentListView : TeamworkDataSetLib.Controls.EditControlHelpers.EditControl
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ListView listView;
		private System.Windows.Forms.ColumnHeader ColumnHeaderName;
		private System.Windows.Forms.ColumnHeader ColumnHeaderDescription;
		private System.Windows.Forms.ColumnHeader ColumnHeaderOwner;
		private System.Windows.Forms.ColumnHeader ColumnHeaderOwnerDescription;
		private System.Windows.Forms.ColumnHeader ColumnHeaderTeams;
		private System.Windows.Forms.ColumnHeader ColumnHeaderRoles;
		/// <summary>
		/// Shared by RefreshListView and listView_ColumnClick, which both set its column and order
		/// before calling listView.Sort.
		/// </summary>
		private TeamworkDataSetLib.Controls.AgentListViewHelpers.AgentListViewSorter m_AgentListViewSorter;

		protected override void Dispose( bool disposing )
		{
			if(disposing && components != null) 
				components.Dispose();

			base.Dispose(disposing);
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.listView = new System.Windows.Forms.ListView();
			this.ColumnHeaderName = new System.Windows.Forms.ColumnHeader();
			this.ColumnHeaderDescription = new System.Windows.Forms.ColumnHeader();
			this.ColumnHeaderOwner = new System.Windows.Forms.ColumnHeader();
			this.ColumnHeaderOwnerDescription = new System.Windows.Forms.ColumnHeader();
			this.ColumnHeaderTeams = new System.Windows.Forms.ColumnHeader();
			this.ColumnHeaderRoles = new System.Windows.Forms.ColumnHeader();
			this.SuspendLayout();
			// 
			// listView
			// 
			this.listView.BackColor = System.Drawing.SystemColors.Window;
			this.listView.CheckBoxes = true;
			this.listView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																					   this.ColumnHeaderName,
																					   this.ColumnHeaderDescription,
																					   this.ColumnHeaderOwner,
																					   this.ColumnHeaderOwnerDescription,
																					   this.ColumnHeaderTeams,
																					   this.ColumnHeaderRoles});
			this.listView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.listView.FullRowSelect = true;
			this.listView.GridLines = true;
			this.listView.Location = new System.Drawing.Point(0, 0);
			this.listView.MultiSelect = false;
			this.listView.Name = "listView";
			this.listView.Size = new System.Drawing.Size(465, 232);
			this.listView.TabIndex = 2;
			this.listView.UseCompatibleStateImageBehavior = false;
			this.listView.View = System.Windows.Forms.View.Details;
			this.listView.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.listView_ColumnClick);
			// 
			// ColumnHeaderName
			// 
			this.ColumnHeaderName.Text = "Name";
			this.ColumnHeaderName.Width = 72;
			// 
			// ColumnHeaderDescription
			// 
			this.ColumnHeaderDescription.Text = "Description";
			this.ColumnHeaderDescription.Width = 100;
			// 
			// ColumnHeaderOwner
			// 
			this.ColumnHeaderOwner.Text = "Owner";
			this.ColumnHeaderOwner.Width = 55;
			// 
			// ColumnHeaderOwnerDescription
			// 
			this.ColumnHeaderOwnerDescription.Text = "Owner Description";
			this.ColumnHeaderOwnerDescription.Width = 102;
			// 
			// ColumnHeaderTeams
			// 
			this.ColumnHeaderTeams.Text = "Teams";
			this.ColumnHeaderTeams.Width = 71;
			// 
			// ColumnHeaderRoles
			// 
			this.ColumnHeaderRoles.Text = "Roles";
			// 
			// AgentListView
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.listView);
			this.Name = "AgentListView";
			this.Size = new System.Drawing.Size(465, 232);
			this.Load += new System.EventHandler(this.AgentListView_Load);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Exposes the inner control so callers can read items and check states or handle its
		/// events directly.
		/// </summary>
		public ListView ListView
		{
			get
			{
				return listView;
			}
		}

		public AgentListView()
		{
			InitializeComponent();

			// Assigned after InitializeComponent because listView exists only from then on; every
			// later Sort call uses this object.
			m_AgentListViewSorter = new AgentListViewSorter();
			listView.ListViewItemSorter = m_AgentListViewSorter;
		}

		protected override void DataBind()
		{
			// Agent, team and role edits arrive through ColumnChanged, while association tables
			// report only added or deleted rows.
			DataSet.AgentDataSet.AgentTable.RowDeleted += new DataRowChangeEventHandler(RowDeleted);
			DataSet.AgentDataSet.AgentTable.ColumnChanged += new DataColumnChangeEventHandler(ColumnChanged);

			DataSet.AgentDataSet.TeamTable.ColumnChanged += new DataColumnChangeEventHandler(ColumnChanged);
			DataSet.AgentDataSet.TeamAssociationTable.RowChanged += new DataRowChangeEventHandler(RowChanged);
			DataSet.AgentDataSet.TeamAssociationTable.RowDeleted += new DataRowChangeEventHandler(RowDeleted);

			DataSet.AgentDataSet.RoleTable.ColumnChanged += new DataColumnChangeEventHandler(ColumnChanged);
			DataSet.AgentDataSet.RoleAssociationTable.RowChanged += new DataRowChangeEventHandler(RowChanged);
			DataSet.AgentDataSet.RoleAssociationTable.RowDeleted += new DataRowChangeEventHandler(RowDeleted);

			// With this, an agent row added to the table appears in the list without any column
			// change.
			DataSet.AgentDataSet.AgentTable.RowChanged += new DataRowChangeEventHandler(RowChanged);

			RefreshListView();
		}

		private void ColumnChanged(object sender, DataColumnChangeEventArgs e)
		{
			RefreshListView();
		}

		private void RowChanged(object sender, DataRowChangeEventArgs e)
		{
			// Other actions, such as Change or Commit, are ignored here, so an edit refreshes only
			// through a ColumnChanged subscription.
			if (e.Action == DataRowAction.Add)
				RefreshListView();
		}

		private void RowDeleted(object sender, DataRowChangeEventArgs e)
		{
			RefreshListView();
		}

		/// <summary>
		/// Rebuilds every item from the agent table, so an empty table leaves the list empty. An
		/// agent unticked before stays unticked, and its new item raises ItemChecked under its name.
		/// </summary>
		private void RefreshListView()
		{
			// Items are matched by Name, so if two agents share a name, unticking one leaves both
			// unticked after the rebuild.
			System.Collections.Generic.List<string> uncheckedAgents = new System.Collections.Generic.List<string>();
			foreach (ListViewItem item in listView.Items)
				if (!item.Checked)
					uncheckedAgents.Add(item.Name);
			listView.Items.Clear();
			foreach (AgentDataSet.AgentTableRow agentRow in DataSet.AgentDataSet.AgentTable)
			{
				// A deleted agent stays in the table until its deletion is accepted.
				if (agentRow.RowState == DataRowState.Deleted)
					continue;
				ListViewItem item = listView.Items.Add(new AgentListViewItem(DataSet.AgentDataSet, agentRow));
				item.Checked = !uncheckedAgents.Contains(item.Name);
			}
			
			// Any column or direction picked by the user is dropped on each refresh, so the list
			// returns to Name ascending.
			m_AgentListViewSorter.SortColumn = 0;
			m_AgentListViewSorter.Order = SortOrder.Ascending;
			listView.Sort();
		}

		private void listView_ColumnClick(object sender, System.Windows.Forms.ColumnClickEventArgs e)
		{
			// Clicking Teams twice goes ascending, then descending, and clicking Roles afterwards
			// starts Roles at ascending.
			if (e.Column == m_AgentListViewSorter.SortColumn)
			{
				if (m_AgentListViewSorter.Order == SortOrder.Ascending)
					m_AgentListViewSorter.Order = SortOrder.Descending;
				else
					m_AgentListViewSorter.Order = SortOrder.Ascending;
			}
			else
			{
				m_AgentListViewSorter.SortColumn = e.Column;
				m_AgentListViewSorter.Order = SortOrder.Ascending;
			}

			listView.Sort();
		}

		private void AgentListView_Load(object sender, System.EventArgs e)
		{
			// Runs on Load and replaces the fixed widths set in InitializeComponent.
			foreach (ColumnHeader columnHeader in listView.Columns)
				columnHeader.Width = -2; // size columns to fit header and contained text
		}
	}
}
