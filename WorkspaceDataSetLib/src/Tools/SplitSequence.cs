/*
 * Splits one sequence row's action id range into fixed-size consecutive chunks and adds a new
 * sequence row for each chunk, copying the source row's behavior id and team id. The constructor
 * stores the dataset, rows and chunk size, and Split then reads the source range and appends the
 * rows to the dataset's sequence table.
 */
using WorkspaceDataSetLib;

namespace WorkspaceDataSetLib.Tools
{
    public class SplitSequence
    {
        private WorkspaceDataSet m_Dataset;
        private WorkspaceDataSet.SequenceTableRow m_SequenceRow;
        private WorkspaceDataSet.SequenceBehaviorTableRow m_BehaviorRow;
        private int m_ChunkSize;

        public SplitSequence(WorkspaceDataSet dataset, WorkspaceDataSet.SequenceBehaviorTableRow behaviorRow, WorkspaceDataSet.SequenceTableRow sequenceRow, int chunkSize)
        {
            this.m_Dataset = dataset;
            this.m_BehaviorRow = behaviorRow;
            this.m_SequenceRow = sequenceRow;
            this.m_ChunkSize = chunkSize;
        }

        public void Split()
        {
            int startId = this.m_SequenceRow.ActionIdStart;
            int endId = this.m_SequenceRow.ActionIdEnd;
            string name = this.m_SequenceRow.Name;

            // A chunk size of zero throws DivideByZeroException here, before any row is added.
            int numChunks = (endId - startId) / this.m_ChunkSize;
            int iChunk = 0;

            // Each chunk ends at i plus the chunk size, so neighbouring chunks share a boundary
            // id, and a remainder shorter than a chunk gets no row. Example: range 0 to 10 with
            // size 4 yields 0-4 and 4-8, and 8-10 is dropped.
            for (int i = startId; i <= endId - this.m_ChunkSize; i += this.m_ChunkSize)
            {
                int endChunk = i + this.m_ChunkSize;

                // Add a new sequence row with the same behavior and team.
                WorkspaceDataSet.SequenceTableRow newrow = this.m_Dataset.SequenceTable.NewSequenceTableRow();
                // Suffixes count from zero in creation order.
                newrow.Name = name + "_Split_" + iChunk;
                newrow.ActionIdStart = i;
                newrow.ActionIdEnd = endChunk;
                newrow.SequenceBehaviorId = this.m_SequenceRow.SequenceBehaviorId;
                newrow.TeamId = this.m_SequenceRow.TeamId;
                this.m_Dataset.SequenceTable.AddSequenceTableRow(newrow);
                iChunk += 1;
            }
        }
    }
}
