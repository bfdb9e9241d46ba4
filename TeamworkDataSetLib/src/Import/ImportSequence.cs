/*
 * Imports a range of rows fetched one id at a time through a caller's delegate, keeping only rows
 * that belong to one team. Ids run from start up to but not including end: start 10 and end 13 ask
 * for 10, 11 and 12, and a start at or past end asks for none. Rows the delegate returns as null
 * are skipped.
 */
namespace TeamworkDataSetLib.Import
{
    public class ImportSequence : ImportBase
    {
        private int m_TeamId;
        private int m_StartActionId;
        private int m_EndActionId;
        private ActionDataSetRow.GetActionDataSetRow m_GetActionDataSetRowDelegate;

        public ImportSequence(int teamId, int startActionId, int endActionId, ActionDataSetRow.GetActionDataSetRow getActionDataSetRowDelegate)
            : base()
        {
            m_TeamId = teamId;
            m_StartActionId = startActionId;
            m_EndActionId = endActionId;
            m_GetActionDataSetRowDelegate = getActionDataSetRowDelegate;
        }

        protected override void LoadDataSet()
        {
            ActionDataSetRow current;
            for (int index = m_StartActionId; index < m_EndActionId; index++)
            {
                current = m_GetActionDataSetRowDelegate(index);
                if (current != null && IsInTeam(current))
                {
                    AddActionDataSetRow(current);
                }
            }
        }

        private bool IsInTeam(ActionDataSetRow current)
        {
            bool result = false;
            // Linear scan of the row's teams that stops at the first matching Id; a row with no
            // teams is never kept.
            for (int index = 0; index < current.Teams.Count; index++)
            {
                if (current.Teams[index].Id == m_TeamId)
                {
                    result = true;
                    break;
                }
            }
            return result;
        }

    } // end of ImportSequence
}
