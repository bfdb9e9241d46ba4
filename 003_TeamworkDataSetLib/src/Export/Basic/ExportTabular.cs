using TeamworkDataSetLib.Analysis;

namespace TeamworkDataSetLib.Export.Basic
{
 /// This class represents an export operation which uses tabs to
 /// separate columns in a table.  This format is similar to Excel CSV format.
 public class ExportTabular : ExportDataSet
 {
  /// Create an ExportTabular object. Specify the path the file is to be written to.
  public ExportTabular(TeamworkDataSet dataSet, string path) : base(dataSet, path)
  {
  }

  /// <summary>
  /// Write out the calculations for the given case to the appropriate file. 
  /// </summary>
  public override void WriteDataSet() 
  {
   // File.CreateText overwrites any existing file at m_Path and writes UTF-8; the file is created
   // even when the action table has no rows.
   System.IO.StreamWriter sw = System.IO.File.CreateText(m_Path); 
   foreach (ActionDataSet.ActionTableRow row in m_DataSet.ActionDataSet.ActionTable)
   {
    // Values are joined with tab characters, so one table row gives one line.
    string final = m_DataSet.Get(row).ToString("\t");
    sw.WriteLine(final); 
   }
   sw.Close(); 
  }
 }
}
