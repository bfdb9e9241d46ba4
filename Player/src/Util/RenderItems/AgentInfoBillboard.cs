/*
 * Shows a hover panel of an agent's current state. Each Logic tick moves the item to the agent's X
 * and Y and makes it visible only while the mouse is over the agent. Each Render builds six text
 * lines from the agent's current action row and draws them through a new Billboard.
 */
using System;
using RenderEngineLib.Tools;
using RenderEngineLib.RenderItems;
using TeamworkDataSetLib;


namespace Player.Util.RenderItems
{
	public class AgentInfoBillboard : RenderItem
	{
		private Agent m_AttachedTo;

		public AgentInfoBillboard(Agent attachedToAgent)
		{
			m_AttachedTo = attachedToAgent;
			// Hidden until a Logic call finds the mouse over the agent.
			this.Visible = false;
		}

		public override void Render(System.Drawing.Graphics g, RenderEngineLib.Tools.ToolKit tools)
		{
			ActionDataSetRow current = m_AttachedTo.Current;

			string[] data = new string[] { 
				"Name: " + current.Agent.Name, 
				"Action: " + current.ActionType.Name + " [" + current.ActionParameter + "]", 
				"Team: " + current.Teams.ToStringShort(";") + ", " + current.Roles.ToStringShort(";"), 
				"Position: (X=" + Math.Round(current.X, 0) + ", Y=" + Math.Round(current.Y, 0) + ", Z=" + Math.Round(current.Z, 0) + ")", 
				"Orientation: (Y=" + Math.Round(current.Yaw, 0) + ", P=" + Math.Round(current.Pitch, 0) + ", R=" + Math.Round(current.Roll, 0) + ")", 
				"Speed: " + current.Velocity + "m/s, " + current.Acceleration + "m/s2" 
			};

			// A new Billboard is built on every render, so the text follows the agent's latest
			// row.
			Billboard billboard = new Billboard(data, new System.Drawing.PointF(1f, 1f), System.Drawing.Brushes.Blue, System.Drawing.Color.Beige, 150);
			
			billboard.Render(g, tools);
		}

		public override void Logic(RenderEngineLib.Tools.ToolKit tools, double time)
		{
			this.X = m_AttachedTo.X;
			this.Y = m_AttachedTo.Y;
			
			if (tools.IsMouseInside(m_AttachedTo))
				this.Visible = true;
			else
				this.Visible = false;

		}
	}
}
