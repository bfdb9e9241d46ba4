/*
 * Carries the arguments of the importer's row event: the importer that raised it and the two row
 * objects for the new row.
 */
namespace TeamworkDataSetLib.Import
{
    public class AddRowEvent
    {
        private ImportBase m_ImportBase;
        private ActionDataSet.ActionTableRow m_ActionTableRow;
        private ActionDataSetRow m_ActionDataSetRow;

        public ImportBase ImportBase
        {
            get
            {
                return this.m_ImportBase;
            }
        }
        public ActionDataSet.ActionTableRow ActionTableRow
        {
            get
            {
                return this.m_ActionTableRow;
            }
        }
        public ActionDataSetRow ActionDataSetRow
        {
            get
            {
                return this.m_ActionDataSetRow;
            }
        }

        /// <summary>
        /// The fields are set only here and exposed through getters alone, so every handler sees
        /// the same three objects. MultipleFileExport reads only ImportBase.
        /// </summary>
        public AddRowEvent(ImportBase importBase, 
            ActionDataSet.ActionTableRow actionTableRow, 
            ActionDataSetRow actionDataSetRow)
        {
            this.m_ActionTableRow = actionTableRow;
            this.m_ImportBase = importBase;
            this.m_ActionDataSetRow = actionDataSetRow;
        }
    }
}
