/*
 * Draws one agent as a filled circle with a heading arrow, and keeps the action rows before and
 * after the row it currently shows. SetCurrentActionDataRow follows each row's previous and next
 * ids through the lookup delegate given to the constructor, at most HistoryLength steps each way.
 * Logic copies the current row's position and yaw onto the item for drawing.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using RenderEngineLib.RenderItems;
using RenderEngineLib.Tools;
using TeamworkDataSetLib;

namespace Player.Util.RenderItems
{
	public class Agent : RenderItem
	{
		private static float AgentRadius = 0.5f;
		/// <summary>
		/// Static, so one value is shared by every Agent; SetTraceLength changes it.
		/// </summary>
		private static int HistoryLength = 30;
		private static RectangleF AgentRectangle = new RectangleF(-AgentRadius, -AgentRadius, 2 * AgentRadius, 2 * AgentRadius);

		private List<ActionDataSetRow> m_BackwardTrace;
		private ActionDataSetRow m_Current;
		private List<ActionDataSetRow> m_ForwardTrace;
		private ActionDataSetRow.GetActionDataSetRow getActionDataSetRowFunction;
		public ActionDataSetRow Current
		{
			get { return m_Current; }
		}
		/// <summary>
		/// The current row comes first, then earlier rows in the order the walk found them.
		/// </summary>
		public ActionDataSetRow[] BackwardTrace
		{
			get
			{
				List<ActionDataSetRow> trace = new List<ActionDataSetRow>();
				trace.Add(m_Current);
				trace.AddRange(m_BackwardTrace);
				return trace.ToArray();
			}
		}
		public ActionDataSetRow[] ForwardTrace
		{
			get
			{
				List<ActionDataSetRow> trace = new List<ActionDataSetRow>();
				trace.Add(m_Current);
				trace.AddRange(m_ForwardTrace);
				return trace.ToArray();
			}
		}

		/// <summary>
		/// Values below 1 become 1; agents already set keep their traces until
		/// SetCurrentActionDataRow runs again.
		/// </summary>
		public static void SetTraceLength(int traceLength)
		{
			if (traceLength < 1)
				traceLength = 1;
			HistoryLength = traceLength;
		}

		public Agent(ActionDataSetRow.GetActionDataSetRow getActionDataSetRowFunction)
		{
			this.getActionDataSetRowFunction = getActionDataSetRowFunction;
			this.m_BackwardTrace = new List<ActionDataSetRow>();
			this.m_ForwardTrace = new List<ActionDataSetRow>();
			Radius = AgentRadius;
		}

		public void SetCurrentActionDataRow(ActionDataSetRow data)
		{
			this.m_Current = data;
			this.m_BackwardTrace.Clear();
			this.m_ForwardTrace.Clear();

			ActionDataSetRow backwardPointer = new ActionDataSetRow(m_Current);
			ActionDataSetRow forwardPointer = new ActionDataSetRow(m_Current);

			// Each pass steps both directions once. A row whose previous (or next) id equals its
			// own id stops that direction, while the other continues. With HistoryLength 30, each
			// trace holds at most 30 rows.
			for(int i = 0; i < HistoryLength; i++)
			{
				if (backwardPointer.ActionId != backwardPointer.ActionIdPrevious)
				{
					ActionDataSetRow backwardRow = getActionDataSetRowFunction.Invoke(backwardPointer.ActionIdPrevious);
					m_BackwardTrace.Add(backwardRow);
					backwardPointer = new ActionDataSetRow(backwardRow);
				}
				if (forwardPointer.ActionId != forwardPointer.ActionIdNext)
				{
					ActionDataSetRow forwardRow = getActionDataSetRowFunction.Invoke(forwardPointer.ActionIdNext);
					m_ForwardTrace.Add(forwardRow);
					forwardPointer = new ActionDataSetRow(forwardRow);
				}
			}
		}

		public override void Render(Graphics g, ToolKit tools)
		{
			Pen outline = tools.GetScaledPen(Brushes.Black, 1.0f);

			// add arrow for agent
			Arrow agentPerspective = new Arrow(Radius);
			agentPerspective.Render(g, tools);

			// The fill turns light green while the mouse is over the agent.
			if (tools.IsMouseInside(this))
			{
				g.FillEllipse(Brushes.LightGreen, AgentRectangle);
			}
			else
			{
				g.FillEllipse(Brushes.Orange, AgentRectangle);
			}
			
			// A red outline marks the agent the camera is attached to.
			if (tools.GetCameraAttachment() == this)
			{
				Pen handle = tools.GetScaledPen(Brushes.Red, 1.0f);
				try
				{
					g.DrawEllipse(handle, AgentRectangle);
				}
				catch(Exception ex)
				{}
			}
		}

		public override void Logic(ToolKit tools, double time)
		{
			// Needs SetCurrentActionDataRow called first, since m_Current starts null.
			X = (float)m_Current.X;
			Y = (float)m_Current.Y;
			Yaw = (float)m_Current.Yaw;
		}
	}
}
