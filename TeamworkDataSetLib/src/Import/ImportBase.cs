/*
 * Drives an import. ReadDataSet runs the subclass's LoadDataSet, which hands each row to
 * AddActionDataSetRow. That method stores the row in the shared m_DataSet and raises OnAddRow with
 * both the stored table row and the source row. OnReadDataSetDone fires once after loading
 * returns, and never if loading throws.
 */
using System;

namespace TeamworkDataSetLib.Import
{
    public abstract class ImportBase : ImportExportBase
    {
        public enum ImportDataFormat
        {
            ActionDataSet = 1, 
            ActionDataSetTables = 2, 
            RaltetroMout = 3, 
            WarfareDatabase = 4, 
            MoutDatabase = 5,
            FFM = 6
        };

        /// <summary>
        /// Six filter entries, in the same order as ImportDataFormat's values 1 to 6, so a file
        /// dialog's 1-based FilterIndex lines up with the enum.
        /// </summary>
        public static string FileDialogFilter = "Action Data Set|*.xml|Action Data Set Tables|*.xml|Sample MOUT|*.amo|Warfare SQL Server Database|*.mdf|MOUT Access Database|*.mdb|FFM Files|*.log";

        public static string FileDialogTitle = "Import";

        public delegate void AddRow(AddRowEvent addRowEvent);
        public event AddRow OnAddRow;

        public delegate void ReadDataSetDone();
        public event ReadDataSetDone OnReadDataSetDone;

        protected abstract void LoadDataSet();

        public ImportBase() : base()
        {
        }

        public void ReadDataSet()
        {
            LoadDataSet();
            // Raising an event that has no subscribers would throw NullReferenceException, hence
            // the null checks here and in AddActionDataSetRow.
            if (OnReadDataSetDone != null)
            {
                OnReadDataSetDone();
            }
        }

        protected void AddActionDataSetRow(ActionDataSetRow row)
        {
            ActionDataSet.ActionTableRow actionTableRow = m_DataSet.Add(row);
            if (OnAddRow != null)
            {
                OnAddRow(new AddRowEvent(this, actionTableRow, row));
            }
        }

    } // end of ABC ImportBase
} // end of namespace TeamworkDataSetLib.Import
