/*
 * Draws each agent's path in a TeamworkDataSet as a chain of markers. Starting from the agent's
 * first row, it follows ActionIdNext links and, at each step, draws a circle, a red line to the
 * next location and a time label. The last row gets a final circle labelled with the agent's name.
 * Link values serve directly as row indices into both ActionTable and LocationTable, so the two
 * tables must be row-aligned. Only X and Y are drawn; Z is dropped.
 */
using RenderEngineLib.Tools;
using System.Drawing;
using RenderEngineLib.RenderItems;

namespace TeamworkDataSetLib.RenderItems
{
    public class ActionDataSetRenderItem:RenderEngineLib.Tools.RenderItem
    {
        /// <summary>
        /// Diameter of the circle marker, in drawing units.
        /// </summary>
        private static float MarkerWidth = 1f;
        private TeamworkDataSet m_TeamworkDataSet;

        public ActionDataSetRenderItem() 
        {
        }
        /// <summary>
        /// Must be called before Render, since Render dereferences the data set without a null
        /// check.
        /// </summary>
        public void SetDataSet(TeamworkDataSet teamworkDataSet)
        {
            m_TeamworkDataSet = teamworkDataSet;
        }

        #region RenderItem Members

        public override void Render(Graphics g, ToolKit tools)
        {
            // Iterates agents rather than actions, so an action not reachable from its agent's
            // first appearance is never drawn.
            for (int i=0;i< this.m_TeamworkDataSet.AgentDataSet.AgentTable.Rows.Count; i++)
            {
                int agentId = this.m_TeamworkDataSet.AgentDataSet.AgentTable[i].AgentId;
                string agentName = this.m_TeamworkDataSet.AgentDataSet.AgentTable[i].Name;

                // An agent in AgentTable without actions (such as an owner added with an
                // agent's first action) has nothing to draw.
                int actionIndex;
                if (!this.m_TeamworkDataSet.FirstAgentAppearanceInActionTable.TryGetValue(agentId, out actionIndex))
                    continue;
                
                int nextActionIndex = actionIndex;
                // A first action with no next link leaves nextActionIndex equal to actionIndex.
                // The loop is then skipped and only the final marker is drawn.
                if (!this.m_TeamworkDataSet.ActionDataSet.ActionTable[actionIndex].IsActionIdNextNull())
                {
                    nextActionIndex = this.m_TeamworkDataSet.ActionDataSet.ActionTable[actionIndex].ActionIdNext;
                }
                
                PointF position = new PointF(
                    (float)this.m_TeamworkDataSet.ActionDataSet.LocationTable[actionIndex].X,
                    (float)this.m_TeamworkDataSet.ActionDataSet.LocationTable[actionIndex].Y);
 
                PointF positionNext = new PointF(
                    (float)this.m_TeamworkDataSet.ActionDataSet.LocationTable[nextActionIndex].X,
                    (float)this.m_TeamworkDataSet.ActionDataSet.LocationTable[nextActionIndex].Y);

                // Ends when a row's next link is null, because nextActionIndex then stays equal to
                // actionIndex; a link cycle never ends.
                while (actionIndex != nextActionIndex)
                {
                    position = new PointF(
                        (float)this.m_TeamworkDataSet.ActionDataSet.LocationTable[actionIndex].X,
                        (float)this.m_TeamworkDataSet.ActionDataSet.LocationTable[actionIndex].Y);

                    positionNext = new PointF(
                        (float)this.m_TeamworkDataSet.ActionDataSet.LocationTable[nextActionIndex].X,
                        (float)this.m_TeamworkDataSet.ActionDataSet.LocationTable[nextActionIndex].Y);


                    // Each step draws the marker at the current location and the segment to the
                    // next one, so a chain of n rows yields n-1 segments.
                    RenderCircle(g, tools, position);
                    RenderLine(g, tools, position, positionNext);
                    RenderBillboard(g, tools, new string[]{
                        "Time: " + this.m_TeamworkDataSet.ActionDataSet.ActionTable[actionIndex].Time}, position);

                    actionIndex = nextActionIndex;
                    if (!this.m_TeamworkDataSet.ActionDataSet.ActionTable[actionIndex].IsActionIdNextNull())
                    {
                        nextActionIndex = this.m_TeamworkDataSet.ActionDataSet.ActionTable[actionIndex].ActionIdNext;
                    }

                    
                }
                // actionIndex is now the last row of the chain. It gets a circle but no line, and
                // its label adds the agent name.
                position = new PointF(
                    (float)this.m_TeamworkDataSet.ActionDataSet.LocationTable[actionIndex].X,
                    (float)this.m_TeamworkDataSet.ActionDataSet.LocationTable[actionIndex].Y);

                RenderCircle(g, tools, position);
                RenderBillboard(g, tools, new string[]{
                        "Agent: " + agentName,
                        "Time: " + this.m_TeamworkDataSet.ActionDataSet.ActionTable[actionIndex].Time}, position);

            }

        }

        private void RenderBillboard(Graphics g, ToolKit tools, string[] text, PointF position)
        {
            Billboard billboard = new Billboard(text,position, Brushes.Black, Color.Beige, 150);
            billboard.Render(g, tools);
        }

        private void RenderLine(Graphics g, ToolKit tools, PointF position, PointF positionNext)
        {
            
            Pen pen = tools.GetScaledPen(Brushes.Red, 1);

            g.DrawLine(pen, new PointF(position.X, position.Y), new PointF(positionNext.X, positionNext.Y));
        }

        private void RenderCircle(Graphics g, ToolKit tools, PointF position)
        {
            Pen pen = tools.GetScaledPen(Brushes.Black, 1);

            // Offsets by half the width so the circle is centred on the point: with MarkerWidth 1,
            // a point at (10, 20) gives a box from (9.5, 19.5) of size 1.
            g.DrawEllipse(pen, position.X - (ActionDataSetRenderItem.MarkerWidth / 2), position.Y - (ActionDataSetRenderItem.MarkerWidth / 2), ActionDataSetRenderItem.MarkerWidth, ActionDataSetRenderItem.MarkerWidth);

        }

        /// <summary>
        /// Empty, because rendering reads the data set directly and keeps no time-dependent state.
        /// </summary>
        public override void Logic(ToolKit tools, double time)
        {
            
        }

        #endregion

    }
}
