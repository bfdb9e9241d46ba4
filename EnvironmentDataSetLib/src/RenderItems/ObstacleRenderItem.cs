/*
 * Holds an environment data set and a selected obstacle id, both set by the obstacle manager, and
 * redraws the whole location table on each render pass. Logic does nothing.
 */
using System.Drawing;
using RenderEngineLib.Tools;

namespace EnvironmentDataSetLib.RenderItems
{
    /// <summary>
    /// Draws every obstacle location as a disc in map units; the selected obstacle's discs are red.
    /// </summary>
    public class ObstacleRenderItem : RenderEngineLib.Tools.RenderItem
    {
        private EnvironmentDataSet m_EnvironmentDataSet;
        /// <summary>
        /// The manager passes -1 when its list has no current row, so with that value only the grey
        /// colour is used.
        /// </summary>
        private int m_SelectedObstacleId = -1;

        public ObstacleRenderItem()
        {
        }

        public void SetDataSet(EnvironmentDataSet environmentDataSet)
        {
            m_EnvironmentDataSet = environmentDataSet;
        }

        public void SetSelectedObstacle(int obstacleId)
        {
            m_SelectedObstacleId = obstacleId;
        }

        #region RenderItem Members

        public override void Render(Graphics g, ToolKit tools)
        {
            // Until SetDataSet runs, as the manager does in DataBind, rendering draws nothing.
            if (m_EnvironmentDataSet == null)
                return;

            for (int i = 0; i < m_EnvironmentDataSet.LocationTable.Rows.Count; i++)
            {
                EnvironmentDataSet.LocationTableRow row = m_EnvironmentDataSet.LocationTable[i];
                Brush brush = (row.ObstacleId == m_SelectedObstacleId) ? Brushes.Red : Brushes.DimGray;

                Pen pen = tools.GetScaledPen(brush, 1);
                // The bounding box starts at centre minus radius and is twice the radius wide and
                // high: X 10, Y 4, Radius 2 gives a 4 by 4 box at (8, 2).
                g.DrawEllipse(pen, row.X - row.Radius, row.Y - row.Radius, 2 * row.Radius, 2 * row.Radius);
            }
        }

        public override void Logic(ToolKit tools, double time)
        {
        }

        #endregion
    }
}
