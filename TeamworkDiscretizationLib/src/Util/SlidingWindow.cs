/*
 * Finds the action a fixed number of steps before or after a given one by following each row's
 * previous/next id links. List overloads apply this to every element, keeping order and count.
 */
using System.Collections.Generic;
using TeamworkDataSetLib;
using TeamworkDataSetLib.Hybrid;

namespace TeamworkDiscretizationLib.Util
{
    public class SlidingWindow
    {
        public int WindowSize
        {
            get { return m_WindowSize; }
        }
        /// <summary>
        /// The default of 1 is always overwritten by the constructor.
        /// </summary>
        private int m_WindowSize = 1;

        public SlidingWindow(int windowSize)
        {
            m_WindowSize = windowSize;
        }

        /// <summary>
        /// Takes up to WindowSize steps back. When a link is not found, the walk stays on the last
        /// row it found. Example: with window 3 and only one predecessor, that predecessor is
        /// returned. A window of 0 or less returns the new row built from current.
        /// </summary>
        public ActionDataSetRow GetPreviousActionDataSetRow(ActionDataSetRow current, MultipleFileManager actionDataSet)
        {
            ActionDataSetRow tempActionDataSetRow = new ActionDataSetRow(current);
            for (int i = 0; i < m_WindowSize; i++)
            {
                ActionDataSetRow nextPrev = actionDataSet.Get(tempActionDataSetRow.ActionIdPrevious);
                if (nextPrev != null)
                {
                    tempActionDataSetRow = nextPrev;
                }
            }
            return tempActionDataSetRow;
        }

        /// <summary>
        /// Mirrors GetPreviousActionDataSetRow through ActionIdNext. If no next row exists, the
        /// result is the row built from current.
        /// </summary>
        public ActionDataSetRow GetNextActionDataSetRow(ActionDataSetRow current, MultipleFileManager actionDataSet)
        {
            ActionDataSetRow tempActionDataSetRow = new ActionDataSetRow(current);
            for (int i = 0; i < m_WindowSize; i++)
            {
                ActionDataSetRow next = actionDataSet.Get(tempActionDataSetRow.ActionIdNext);
                if (next != null)
                {
                    tempActionDataSetRow = next;
                }
            }
            return tempActionDataSetRow;
        }

        /// <summary>
        /// The result lists have the same length and order as the input. The element at i is the
        /// row found for current[i].
        /// </summary>
        public List<ActionDataSetRow> GetPreviousActionDataSetRow(List<ActionDataSetRow> current, MultipleFileManager actionDataSet)
        {
            List<ActionDataSetRow> toReturn = new List<ActionDataSetRow>();
            for (int i = 0; i < current.Count; i++)
            {
                ActionDataSetRow prev = GetPreviousActionDataSetRow(current[i], actionDataSet);
                toReturn.Add(prev);
            }
            return toReturn;
        }

        public List<ActionDataSetRow> GetNextActionDataSetRow(List<ActionDataSetRow> current, MultipleFileManager actionDataSet)
        {
            List<ActionDataSetRow> toReturn = new List<ActionDataSetRow>();
            for (int i = 0; i < current.Count; i++)
            {
                ActionDataSetRow next = GetNextActionDataSetRow(current[i], actionDataSet);
                toReturn.Add(next);
            }
            return toReturn;
        }

    }
}
