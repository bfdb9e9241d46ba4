/*
 * Base for importers and exporters, holding a data set that starts as a new TeamworkDataSet and
 * can only be read through the property.
 */
namespace TeamworkDataSetLib
{
    public class ImportExportBase
    {
        protected TeamworkDataSet m_DataSet;
        public TeamworkDataSet TeamworkDataSet
        {
            get { return m_DataSet; }
        }

        public ImportExportBase()
        {
            m_DataSet = new TeamworkDataSet();
        }
    }
}
