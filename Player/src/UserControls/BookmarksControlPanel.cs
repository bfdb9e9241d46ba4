/*
 * Panel that lists the workspace's bookmark rows and adds, removes and jumps to them.
 * LoadBookmarksControlPanel must run first. It binds the list to the bookmark table and keeps the
 * player panel whose current action and camera a new bookmark records. Going to a bookmark places
 * the render panel's camera, then asks the player panel to go to the stored action id.
 */
using System;
using System.Data;
using System.Windows.Forms;

using WorkspaceDataSetLib;

using Player.Util;

namespace Player.UserControls
{
    /// <summary>
    /// The workspace's bookmarks: each keeps an action and the camera position, to go back to.
    /// </summary>
    public class BookmarksControlPanel : UserControl
    {
        private System.Windows.Forms.ListBox listBoxBookmarks;
        private System.Windows.Forms.TextBox textBoxName;
        private System.Windows.Forms.Button buttonAdd;
        private System.Windows.Forms.Button buttonRemove;
        private System.Windows.Forms.Button buttonGoto;
        private System.Windows.Forms.Panel panelButtons;

        #region Member Variables
        private WorkspaceManager m_WorkspaceManager;
        private PlayerPanel m_PlayerPanel;
        #endregion Member Variables

        public BookmarksControlPanel()
        {
            InitializeComponent();
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.listBoxBookmarks = new System.Windows.Forms.ListBox();
            this.panelButtons = new System.Windows.Forms.Panel();
            this.textBoxName = new System.Windows.Forms.TextBox();
            this.buttonAdd = new System.Windows.Forms.Button();
            this.buttonRemove = new System.Windows.Forms.Button();
            this.buttonGoto = new System.Windows.Forms.Button();
            this.panelButtons.SuspendLayout();
            this.SuspendLayout();
            this.listBoxBookmarks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listBoxBookmarks.Name = "listBoxBookmarks";
            this.listBoxBookmarks.DoubleClick += new System.EventHandler(this.buttonGoto_Click);
            this.panelButtons.Controls.Add(this.textBoxName);
            this.panelButtons.Controls.Add(this.buttonAdd);
            this.panelButtons.Controls.Add(this.buttonRemove);
            this.panelButtons.Controls.Add(this.buttonGoto);
            this.panelButtons.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelButtons.Name = "panelButtons";
            this.panelButtons.Size = new System.Drawing.Size(212, 56);
            this.textBoxName.Location = new System.Drawing.Point(3, 3);
            this.textBoxName.Name = "textBoxName";
            this.textBoxName.Size = new System.Drawing.Size(204, 20);
            this.buttonAdd.Location = new System.Drawing.Point(3, 29);
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.Size = new System.Drawing.Size(56, 22);
            this.buttonAdd.Text = "Add";
            this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
            this.buttonRemove.Location = new System.Drawing.Point(65, 29);
            this.buttonRemove.Name = "buttonRemove";
            this.buttonRemove.Size = new System.Drawing.Size(56, 22);
            this.buttonRemove.Text = "Remove";
            this.buttonRemove.Click += new System.EventHandler(this.buttonRemove_Click);
            this.buttonGoto.Location = new System.Drawing.Point(127, 29);
            this.buttonGoto.Name = "buttonGoto";
            this.buttonGoto.Size = new System.Drawing.Size(56, 22);
            this.buttonGoto.Text = "Go to";
            this.buttonGoto.Click += new System.EventHandler(this.buttonGoto_Click);
            this.Controls.Add(this.listBoxBookmarks);
            this.Controls.Add(this.panelButtons);
            this.Name = "BookmarksControlPanel";
            this.Size = new System.Drawing.Size(212, 371);
            this.panelButtons.ResumeLayout(false);
            this.panelButtons.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion

        public void LoadBookmarksControlPanel(WorkspaceManager workspaceManager, PlayerPanel playerPanel)
        {
            m_WorkspaceManager = workspaceManager;
            m_PlayerPanel = playerPanel;

            // With the list bound to the table, rows added or deleted there appear in or vanish
            // from the list without more code here.
            listBoxBookmarks.DataSource = m_WorkspaceManager.WorkspaceDataSet.BookmarkTable;
            listBoxBookmarks.DisplayMember = m_WorkspaceManager.WorkspaceDataSet.BookmarkTable.NameColumn.ColumnName;
        }

        /// <summary>
        /// The bookmark chosen in the list, or null.
        /// </summary>
        private WorkspaceDataSet.BookmarkTableRow SelectedBookmark
        {
            get
            {
                DataRowView bookmarkView = listBoxBookmarks.SelectedItem as DataRowView;
                // A list bound to a DataTable holds DataRowView items, whose Row is the typed
                // bookmark row.
                return bookmarkView == null ? null : (WorkspaceDataSet.BookmarkTableRow)bookmarkView.Row;
            }
        }

        /// <summary>
        /// Bookmarks the player's current action and the camera under the name typed; needs both.
        /// </summary>
        private void buttonAdd_Click(object sender, EventArgs e)
        {
            // Nothing happens without a loaded player, a current action, and a name that is more
            // than blanks.
            if (m_PlayerPanel != null && m_PlayerPanel.CurrentActionDataSetRow != null && textBoxName.Text.Trim() != "")
            {
                WorkspaceDataSet.BookmarkTableRow row = m_WorkspaceManager.WorkspaceDataSet.BookmarkTable.NewBookmarkTableRow();
                row.Name = textBoxName.Text.Trim();
                row.ActionId = m_PlayerPanel.CurrentActionDataSetRow.ActionId;
                row.CameraX = m_PlayerPanel.RenderPanel.RenderEngine.Camera.X;
                row.CameraY = m_PlayerPanel.RenderPanel.RenderEngine.Camera.Y;
                m_WorkspaceManager.WorkspaceDataSet.BookmarkTable.AddBookmarkTableRow(row);
                textBoxName.Text = "";
                // The new row shows last in the bound list, so this selects it.
                listBoxBookmarks.SelectedIndex = listBoxBookmarks.Items.Count - 1;
            }
        }

        private void buttonRemove_Click(object sender, EventArgs e)
        {
            if (SelectedBookmark != null)
            {
                // Delete marks the row deleted, which takes it out of the bound list.
                SelectedBookmark.Delete();
            }
        }

        /// <summary>
        /// Puts the camera where it stood (not following an agent) and the player on the action.
        /// </summary>
        private void buttonGoto_Click(object sender, EventArgs e)
        {
            WorkspaceDataSet.BookmarkTableRow bookmark = SelectedBookmark;
            if (bookmark != null)
            {
                // The agent attachment is cleared before the camera is placed. Goto then moves the
                // player; an action id outside the recording leaves only the camera moved.
                m_PlayerPanel.RenderPanel.SetAttachedAgent("");
                m_PlayerPanel.RenderPanel.RenderEngine.Camera.X = (float)bookmark.CameraX;
                m_PlayerPanel.RenderPanel.RenderEngine.Camera.Y = (float)bookmark.CameraY;
                m_PlayerPanel.Goto(bookmark.ActionId);
            }
        }
    }
}
