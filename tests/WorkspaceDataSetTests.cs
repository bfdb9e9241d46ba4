/*
 * Tests the workspace data set: an XML round trip keeps a sequence under its behavior, and
 * SplitSequence adds fixed-size pieces of a sequence beside the original.
 */
using System.IO;
using WorkspaceDataSetLib;
using WorkspaceDataSetLib.Tools;
using Xunit;

public class WorkspaceDataSetTests
{
    [Fact]
    public void WriteXmlReadXmlKeepsRowsAndRelation()
    {
        WorkspaceDataSet ds = new WorkspaceDataSet();
        WorkspaceDataSet.SequenceBehaviorTableRow behavior = ds.SequenceBehaviorTable.AddSequenceBehaviorTableRow("Patrol");
        ds.SequenceTable.AddSequenceTableRow(0, 10, 2, "Seq", behavior);
        string file = Path.GetTempFileName();
        ds.WriteXml(file);

        WorkspaceDataSet read = new WorkspaceDataSet();
        read.ReadXml(file);
        File.Delete(file);
        // Looking up the behavior by its old id and then its child rows shows that both the key
        // values and the relation survive WriteXml and ReadXml.
        WorkspaceDataSet.SequenceTableRow[] rows = read.SequenceBehaviorTable.FindBySequenceBehaviorId(behavior.SequenceBehaviorId).GetSequenceTableRows();
        Assert.Single(rows);
        Assert.Equal("Seq", rows[0].Name);
        Assert.Equal(2, rows[0].TeamId);
        // Ids added after a read go on past the ones read
        Assert.NotEqual(behavior.SequenceBehaviorId, read.SequenceBehaviorTable.AddSequenceBehaviorTableRow("Attack").SequenceBehaviorId);
    }

    [Fact]
    public void SplitAddsFullChunksAndKeepsOriginal()
    {
        WorkspaceDataSet ds = new WorkspaceDataSet();
        WorkspaceDataSet.SequenceBehaviorTableRow behavior = ds.SequenceBehaviorTable.AddSequenceBehaviorTableRow("Patrol");
        // The sequence covers action ids 0 to 10 for team 3.
        WorkspaceDataSet.SequenceTableRow sequence = ds.SequenceTable.AddSequenceTableRow(0, 10, 3, "Seq", behavior);

        // With size 4, the ids 0 to 10 give the full chunks 0–4 and 4–8; the remaining 8–10 is not
        // added as a chunk.
        new SplitSequence(ds, behavior, sequence, 4).Split();

        WorkspaceDataSet.SequenceTableRow[] rows = behavior.GetSequenceTableRows();
        Assert.Equal(3, rows.Length);
        // The original row stays first and unchanged.
        Assert.Same(sequence, rows[0]);
        for (int i = 0; i < 2; i++)
        {
            Assert.Equal("Seq_Split_" + i, rows[i + 1].Name);
            Assert.Equal(4 * i, rows[i + 1].ActionIdStart);
            Assert.Equal(4 * i + 4, rows[i + 1].ActionIdEnd);
            // Each piece copies the original's team id.
            Assert.Equal(3, rows[i + 1].TeamId);
        }
    }
}
