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
   // The file goes into the folder the base constructor made, as ExportMultipleFileTabular
   // writes it: "C:\out\run1.txt" gives "C:\out\run1\run1.txt". File.CreateText overwrites any
   // existing file and writes UTF-8; the file is created even when the action table has no rows.
   System.IO.StreamWriter sw = System.IO.File.CreateText(m_DirectoryInfo.FullName + "\\" + new System.IO.FileInfo(m_Path).Name); 
   try
   {
    foreach (ActionDataSet.ActionTableRow row in m_DataSet.ActionDataSet.ActionTable)
    {
     // Values are joined with tab characters, so one table row gives one line.
     string final = m_DataSet.Get(row).ToString("\t");
     sw.WriteLine(final); 
    }
   }
   finally
   {
    sw.Close(); 
   }
  }
 }
}
