using System;
using System.Drawing;
using RenderEngineLib.Tools;
using TeamworkDataSetLib;

namespace Player.Util.RenderItems
{
	/// <summary>
	/// An agent's backward and forward trace (as long as the workspace's trace length): a line
	/// through the positions of their rows, in world coordinates, so the item itself stays at the
	/// origin.
	/// </summary>
	public class AgentTrace : RenderItem
	{
		private Agent m_AttachedTo;

		public AgentTrace(Agent attachedToAgent)
		{
			m_AttachedTo = attachedToAgent;
		}

		public override void Render(Graphics g, ToolKit tools)
		{
			using (Pen backward = tools.GetScaledPen(Brushes.Gray, 1.0f), forward = tools.GetScaledPen(Brushes.SteelBlue, 1.0f))
			{
				DrawTrace(g, backward, m_AttachedTo.BackwardTrace);
				DrawTrace(g, forward, m_AttachedTo.ForwardTrace);
			}
		}

		private static void DrawTrace(Graphics g, Pen pen, ActionDataSetRow[] trace)
		{
			if (trace.Length > 1)
			{
				g.DrawLines(pen, Array.ConvertAll(trace, row => new PointF((float)row.X, (float)row.Y)));
			}
		}

		public override void Logic(ToolKit tools, double time)
		{
		}
	}
}
