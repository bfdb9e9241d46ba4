/*
 * Abstract base for exporters: each inherits the shared data set and must implement WriteDataSet,
 * while the enum and filter string describe the export formats a file dialog offers.
 */
using System;
using System.Windows.Forms;
using WarfareDatasetLib;

namespace TeamworkDataSetLib.Export
{
    public abstract class ExportBase : ImportExportBase
    {
        /// <summary>
        /// Values 1 to 5 follow the order of the five entries in FileDialogFilter.
        /// </summary>
        public enum ExportDataFormat
        {
            ActionDataSet = 1,
            ActionDataSetTables = 2,
            FFM = 3,
            ExportTabular = 4,
            ExportTabularAgent = 5
        }
        public static string FileDialogFilter = "Action Data Set|*.xml|Action Data Set Tables|*.xml|FFM Files|*.log|Action Row Tabular|*.txt|Action Row Tabular Agent|*.txt";
        public static string FileDialogTitle = "Export";

        public ExportBase()
        {
        }

        public abstract void WriteDataSet();
    }
}
