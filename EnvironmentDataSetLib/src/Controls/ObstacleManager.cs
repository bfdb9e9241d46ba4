using System;
using System.Data;
using System.Windows.Forms;

using RenderEngineLib;

using EnvironmentDataSetLib.RenderItems;

namespace EnvironmentDataSetLib.Controls
{
    /// <summary>
    /// Lists the obstacles of the environment and, while editing is on, places a disc of the
    /// selected obstacle wherever the map is clicked. The discs are drawn on the render layer
    /// given to LoadControl.
    /// </summary>
    public partial class ObstacleManager : GeneralControlLib.Controls.EditControl
    {
        #region Variables

        private BindingSource m_BindingSourceObstacleTable;

        private ObstacleRenderItem m_RenderItem;

        private RenderEngine m_RenderEngine;

        private int m_RenderLayer;

        private bool m_EditingEnabled = false;

        #endregion // Variables

        #region Properties

        public bool EditingEnabled
        {
            get { return m_EditingEnabled; }
            set { SetEditingMode(value); }
        }

        protected new EnvironmentDataSet DataSet
        {
            get { return (EnvironmentDataSet)m_DataSet; }
        }

        #endregion // Properties

        #region Constructors

        public ObstacleManager() : base()
        {
            // The render item exists before the designer sets EditingEnabled
            m_RenderItem = new ObstacleRenderItem();
            m_RenderItem.Visible = false;

            InitializeComponent();
        }

        #endregion // Constructors

        #region Public Methods

        /// <summary>
        /// Must be called before the map is clicked; the layer must exist in the engine.
        /// </summary>
        public void LoadControl(RenderEngine renderEngine, int renderLayer)
        {
            // Set the render engine
            m_RenderEngine = renderEngine;

            // Set the render layer and add the obstacles to it
            m_RenderLayer = renderLayer;
            m_RenderEngine.RenderItems[m_RenderLayer].Add(m_RenderItem);

            // Attach a mouse click event handler
            m_RenderEngine.RenderPanel.MouseClick += new MouseEventHandler(RenderPanel_MouseClick);
        }

        #endregion // Public Methods

        #region Protected Methods

        protected override void DataBind()
        {
            // Bind to the obstacle table
            m_BindingSourceObstacleTable = new BindingSource();

            m_BindingSourceObstacleTable.DataSource = DataSet;
            m_BindingSourceObstacleTable.DataMember = DataSet.ObstacleTable.TableName;

            m_BindingSourceObstacleTable.CurrentChanged += new EventHandler(m_BindingSourceObstacleTable_CurrentChanged);

            // Attach to the list
            listBoxObstacles.DataSource = m_BindingSourceObstacleTable;
            listBoxObstacles.DisplayMember = DataSet.ObstacleTable.NameColumn.ColumnName;
            listBoxObstacles.ValueMember = DataSet.ObstacleTable.ObstacleIdColumn.ColumnName;

            m_RenderItem.SetDataSet(DataSet);
            m_BindingSourceObstacleTable_CurrentChanged(this, EventArgs.Empty);
        }

        #endregion // Protected Methods

        #region Private Methods

        /// <summary>
        /// The obstacle row under the list's cursor, or null.
        /// </summary>
        private EnvironmentDataSet.ObstacleTableRow GetSelectedObstacle()
        {
            if (m_BindingSourceObstacleTable == null)
                return null;

            DataRowView dataRowView = m_BindingSourceObstacleTable.Current as DataRowView;
            if (dataRowView == null)
                return null;

            return dataRowView.Row as EnvironmentDataSet.ObstacleTableRow;
        }

        private void SetEditingMode(bool enabled)
        {
            m_EditingEnabled = enabled;

            // The obstacles show while they are edited
            m_RenderItem.Visible = enabled;

            if (m_RenderEngine != null)
            {
                m_RenderEngine.RenderPanel.Invalidate();
            }
        }

        private void m_BindingSourceObstacleTable_CurrentChanged(object sender, EventArgs e)
        {
            EnvironmentDataSet.ObstacleTableRow obstacle = GetSelectedObstacle();

            m_RenderItem.SetSelectedObstacle(obstacle != null ? obstacle.ObstacleId : -1);
            textBoxName.Text = (obstacle != null) ? obstacle.Name : "";

            if (m_RenderEngine != null)
            {
                m_RenderEngine.RenderPanel.Invalidate();
            }
        }

        private void RenderPanel_MouseClick(object sender, MouseEventArgs e)
        {
            EnvironmentDataSet.ObstacleTableRow obstacle = GetSelectedObstacle();

            // Shift is held to move the map, not to place obstacles
            if (m_EditingEnabled && obstacle != null && !m_RenderEngine.Input.ShiftDown)
            {
                float radius;
                // An unparsable or non-positive radius falls back to 1 and the box shows it
                if (!float.TryParse(textBoxRadius.Text, out radius) || radius <= 0)
                {
                    radius = 1;
                    textBoxRadius.Text = "1";
                }

                DataSet.LocationTable.AddLocationTableRow(obstacle,
                    (float)m_RenderEngine.Input.MouseAbsoluteX, (float)m_RenderEngine.Input.MouseAbsoluteY, radius);

                m_RenderEngine.RenderPanel.Invalidate();
            }
        }

        private void buttonAdd_Click(object sender, EventArgs e)
        {
            string name = textBoxName.Text.Trim();

            // An obstacle needs a name
            if (name.Length == 0)
                return;

            DataSet.ObstacleTable.AddObstacleTableRow(name);
            m_BindingSourceObstacleTable.MoveLast();
        }

        private void buttonRename_Click(object sender, EventArgs e)
        {
            EnvironmentDataSet.ObstacleTableRow obstacle = GetSelectedObstacle();
            string name = textBoxName.Text.Trim();

            if (obstacle != null && name.Length > 0)
            {
                obstacle.Name = name;
            }
        }

        private void buttonRemove_Click(object sender, EventArgs e)
        {
            EnvironmentDataSet.ObstacleTableRow obstacle = GetSelectedObstacle();

            if (obstacle != null)
            {
                // Its locations go first, so no deleted rows stay behind in the location table
                foreach (EnvironmentDataSet.LocationTableRow location in obstacle.GetLocationTableRows())
                {
                    DataSet.LocationTable.RemoveLocationTableRow(location);
                }
                DataSet.ObstacleTable.RemoveObstacleTableRow(obstacle);
            }
        }

        #endregion // Private Methods
    }
}
