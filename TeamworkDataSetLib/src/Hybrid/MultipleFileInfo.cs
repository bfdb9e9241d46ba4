/*
 * Records, for each file of a MultipleFileList in list order, the ActionId and Time of the first
 * and last row of its action table, so that a global ActionId can be mapped to the file that holds
 * it. The constructor reads every file once through a single reused TeamworkDataSet, and
 * GetFileIndex then scans the stored ranges one after another.
 */
namespace TeamworkDataSetLib.Hybrid
{
    public class MultipleFileInfo
    {
        int[] m_StartActionId;
        int[] m_EndActionId;
        double[] m_StartTime;
        double[] m_EndTime;

        public int[] StartActionId
        {
            get
            {
                return m_StartActionId;
            }
        }
        public int[] EndActionId
        {
            get
            {
                return m_EndActionId;
            }
        }

        public double[] StartTime
        {
            get
            {
                return m_StartTime;
            }
        }
        public double[] EndTime
        {
            get
            {
                return m_EndTime;
            }
        }

        public MultipleFileInfo(MultipleFileList multipleFileList)
        {
            TeamworkDataSet ds = new TeamworkDataSet();
            m_StartActionId = new int[multipleFileList.Length];
            m_EndActionId = new int[multipleFileList.Length];
            m_StartTime = new double[multipleFileList.Length];
            m_EndTime = new double[multipleFileList.Length];

            for (int i = 0; i < multipleFileList.Length; i++)
            {
                ds.ReadXmlActionDataSet(multipleFileList[i].FullName);
                // A file with no action rows keeps the default 0 for all four values, which gives
                // it the range 0..0.
                if (ds.ActionDataSet.ActionTable.Rows.Count > 0)
                {
                    m_StartActionId[i] = ds.ActionDataSet.ActionTable[0].ActionId;
                    m_EndActionId[i] = ds.ActionDataSet.ActionTable[ds.ActionDataSet.ActionTable.Rows.Count - 1].ActionId;
                    m_StartTime[i] = ds.ActionDataSet.ActionTable[0].Time;
                    m_EndTime[i] = ds.ActionDataSet.ActionTable[ds.ActionDataSet.ActionTable.Rows.Count - 1].Time;
                }
            }
        }
        
        public int GetFileIndex(int actionId)
        {
            int res = -1;

            for (int i = 0; i < m_StartActionId.Length; i++)
            {
                // Ranges are inclusive at both ends and the first match wins. With files covering
                // 0..99 and 100..199, actionId 100 gives 1 and 250 gives -1.
                if (actionId >= m_StartActionId[i] && actionId <= m_EndActionId[i])
                {
                    res = i;
                    break;
                }

            }

            return res;
        }
    }
}
