/*
 * Reads agent.xml and action.xml from the folder named after the given path minus its extension.
 * It then feeds every action row, in table order, through AddActionDataSetRow, so OnAddRow fires
 * for each one.
 */
using System.Windows.Forms;

namespace TeamworkDataSetLib.Import
{
    public class ImportDataSet : ImportFromPath
    {
        public ImportDataSet(string path)
            : base(path)
        {
        }

        protected override void LoadDataSet()
        {
            TeamworkDataSet teamworkDataSet = new TeamworkDataSet();
            teamworkDataSet.ReadXml(m_DirectoryInfo.FullName + "\\" + "agent.xml",
                m_DirectoryInfo.FullName + "\\" + "action.xml");
            for (int index = 0; index < teamworkDataSet.ActionDataSet.ActionTable.Rows.Count; index++)
            {
                AddActionDataSetRow(teamworkDataSet.Get(teamworkDataSet.ActionDataSet.ActionTable[index]));
            }
        }

    } // end of class ImportDataSet
} // end of namespace
