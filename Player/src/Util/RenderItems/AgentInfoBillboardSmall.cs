/*
 * Follows an agent on screen and shows a small billboard with its name and its current action and
 * parameter. Logic copies the agent's position onto this item each tick, and Render draws the text
 * from the agent's Current row.
 */
using System;
using RenderEngineLib.RenderItems;
using RenderEngineLib.Tools;
using System.Drawing;

namespace Player.Util.RenderItems
{
    public class AgentInfoBillboardSmall : RenderItem
    {
        private Agent m_AttachedTo;

        public AgentInfoBillboardSmall(Agent attachedToAgent)
        {
            m_AttachedTo = attachedToAgent;
            this.Visible = true;
        }

        public override void Render(System.Drawing.Graphics g, ToolKit tools)
        {
            TeamworkDataSetLib.ActionDataSetRow action = m_AttachedTo.Current;
            string[] infoText = {   "Name: " + action.Agent.Name, 
                                    "Action: " + action.ActionType.Name + "[" + action.ActionParameter + "]"}; 
            // A new billboard is built on every render, so the text always matches the row Current
            // returns at draw time.
            Billboard billboard = new Billboard(infoText, new PointF(1,1), Brushes.Blue, Color.Beige, 150);
            billboard.Render(g, tools);
        }

        public override void Logic(ToolKit tools, double time)
        {
            this.X = m_AttachedTo.X;
            this.Y = m_AttachedTo.Y;
        }
    }
}
