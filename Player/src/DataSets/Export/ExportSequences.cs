using TeamworkDataSetLib.Export;
using Player.Util;

namespace Player.DataSets.Export
{
    /// <summary>
    /// The sequences export of the Sequences tab: ExportSequencesOld writing the Action Data Set format.
    /// </summary>
    public class ExportSequences : ExportSequencesOld
    {
        public ExportSequences(string fileName, WorkspaceManager workspaceManager)
            : base(fileName, ExportBase.ExportDataFormat.ActionDataSet, workspaceManager)
        {
        }
    }
}
