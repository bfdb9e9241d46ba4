/*
 * Exports each workspace sequence as a training file plus several transformed variants for
 * validation, all written in one chosen data format. Export walks every sequence behavior row,
 * creates a folder for it, and for each of its sequences imports the actions once and then hands
 * that data set to the private Random, Rotate, Scale and Distort helpers. Each helper works on
 * copies of the ActionDataSet, changes them with TransformBase, and writes them through
 * WorkspaceManager.GetExportBase. The five transform settings live in fields, so SetExportSettings
 * must be called before Export for new values to take effect.
 */
using System;
using System.IO;
using TeamworkDataSetLib;
using TeamworkDataSetLib.Transform;
using TeamworkDataSetLib.Analysis;
using TeamworkDataSetLib.Import;
using TeamworkDataSetLib.Export;
using WorkspaceDataSetLib;
using Player.Util;
using Player.DataSets.Export;

namespace Player.DataSets.Export
{
    public class ExportSequencesOld
    {
        /// <summary>
        /// Supplies the sequence tables, the row source for importing and the format-specific
        /// writer.
        /// </summary>
        WorkspaceManager m_WorkspaceManager;
        /// <summary>
        /// The target file; its name without the extension becomes the export folder, and its
        /// extension is reused for every written file.
        /// </summary>
        string m_FileName;
        ExportBase.ExportDataFormat m_ExportDataFormat;
        /// <summary>
        /// Step in degrees between rotated variants; with the default 90, Rotate writes angles 90,
        /// 180 and 270.
        /// </summary>
        double m_AngleIncrement;
        /// <summary>
        /// Step between scale factors; with the defaults 1.0 and 3.0, the scaled variants use 2 and
        /// 3 and their inverses 0.5 and 1/3.
        /// </summary>
        double m_ScaleIncrement;
        double m_MaximumScaleFactor;
        /// <summary>
        /// Serves both as the step between distortion levels and as the fixed distortion applied
        /// before rotating or scaling.
        /// </summary>
        double m_DistortIncrement;
        double m_MaximumDistortFactor;

        /// <summary>
        /// Only stores the arguments and sets the default transform settings; nothing is read or
        /// written until Export.
        /// </summary>
        public ExportSequencesOld(string fileName, ExportBase.ExportDataFormat exportDataFormat, WorkspaceManager workspaceManager)
        {
            m_FileName = fileName;
            m_ExportDataFormat = exportDataFormat;
            m_WorkspaceManager = workspaceManager;
            m_AngleIncrement = 90.0;
            m_ScaleIncrement = 1.0;
            m_MaximumScaleFactor = 3.0;
            m_DistortIncrement = 5.0;
            m_MaximumDistortFactor = 20.0;
        }

        /// <summary>
        /// Overwrites all five transform settings at once, with no range checks here; the helpers
        /// skip their loops when an increment is not positive.
        /// </summary>
        public void SetExportSettings(double angleIncrement, double scaleIncrement, double maximumScaleFactor, double distortIncrement, double maximumDistortFactor)
        {
            m_AngleIncrement = angleIncrement;
            m_ScaleIncrement = scaleIncrement;
            m_MaximumScaleFactor = maximumScaleFactor;
            m_DistortIncrement = distortIncrement;
            m_MaximumDistortFactor = maximumDistortFactor;
        }

        /// <summary>
        /// Output layout is &lt;folder&gt;\&lt;behavior name&gt;\Train and
        /// &lt;folder&gt;\&lt;behavior name&gt;\Validation\{Random,Rotated,Scaled,Distorted}, where
        /// each file name starts with "&lt;sequenceId&gt;_&lt;sequenceName&gt;".
        /// </summary>
        public void Export() 
        {
            // Get directory information from the file name.
            FileInfo fileInfo = new FileInfo(m_FileName);
            // For "C:\out\seq.xml" this cuts off ".xml", giving the folder "C:\out\seq".
            string exportDirectoryName = fileInfo.FullName.Substring(0, fileInfo.FullName.Length - fileInfo.Extension.Length);
            DirectoryInfo exportDirectory = new DirectoryInfo(exportDirectoryName);

            if (!exportDirectory.Exists)
            {
                exportDirectory.Create();
            }

            for (int sequenceBehaviorIndex = 0; sequenceBehaviorIndex < m_WorkspaceManager.WorkspaceDataSet.SequenceBehaviorTable.Rows.Count; sequenceBehaviorIndex++)
            {
                WorkspaceDataSet.SequenceBehaviorTableRow sequenceBehaviorTableRow = (WorkspaceDataSet.SequenceBehaviorTableRow)(m_WorkspaceManager.WorkspaceDataSet.SequenceBehaviorTable.Rows[sequenceBehaviorIndex]);
                DirectoryInfo sequenceBehaviorDirectory = new DirectoryInfo(exportDirectory.FullName + @"\" + sequenceBehaviorTableRow.Name);

                if (!sequenceBehaviorDirectory.Exists)
                {
                    sequenceBehaviorDirectory.Create();
                }

                // DataTable.Select filter expression; it yields only the sequences that belong to
                // the current behavior.
                foreach (WorkspaceDataSet.SequenceTableRow sequenceTableRow in m_WorkspaceManager.WorkspaceDataSet.SequenceTable.Select("SequenceBehaviorId=" + sequenceBehaviorTableRow.SequenceBehaviorId))
                {
                    int sequenceId = sequenceTableRow.SequenceId;
                    int actionIdStart = sequenceTableRow.ActionIdStart;
                    int actionIdEnd = sequenceTableRow.ActionIdEnd;
                    int teamId = sequenceTableRow.TeamId;
                    string sequenceName = sequenceTableRow.Name;
                    // Prefixing the id keeps file names distinct when two sequences share a name.
                    string exportName = sequenceId + "_" + sequenceName;

                    // Import the current sequence.
                    ImportSequence importSequence = new ImportSequence(teamId, actionIdStart, actionIdEnd, new ActionDataSetRow.GetActionDataSetRow(m_WorkspaceManager.DataManager.Get));
                    // Fills importSequence.TeamworkDataSet from the team id and action id range,
                    // using DataManager.Get as the row source; every variant below starts from
                    // this data set.
                    importSequence.ReadDataSet();

                    // Export as train.
                    Scale(importSequence.TeamworkDataSet, 1, 1, 1, 1, sequenceBehaviorDirectory.FullName + @"\Train\" + exportName + "_S", fileInfo.Extension);
                    // Second training file with no suffix, written straight from the imported data
                    // set.
                    ExportBase exportBase = m_WorkspaceManager.GetExportBase(m_ExportDataFormat, importSequence.TeamworkDataSet, sequenceBehaviorDirectory.FullName + @"\Train\" + exportName + fileInfo.Extension);
                    exportBase.WriteDataSet();

                    Statistics statistics = new Statistics(importSequence.TeamworkDataSet.ActionDataSet);

                    // Export with variations.
                    Random(importSequence.TeamworkDataSet, 20, 0.25, 4, 1, 10, sequenceBehaviorDirectory.FullName + @"\Validation\Random\" + exportName, fileInfo.Extension);
                    Rotate(importSequence.TeamworkDataSet, m_AngleIncrement, m_DistortIncrement, sequenceBehaviorDirectory.FullName + @"\Validation\Rotated\" + exportName + "_R", fileInfo.Extension);
                    Scale(importSequence.TeamworkDataSet, m_ScaleIncrement, m_MaximumScaleFactor, m_DistortIncrement, sequenceBehaviorDirectory.FullName + @"\Validation\Scaled\" + exportName + "_S", fileInfo.Extension);
                    Distort(importSequence.TeamworkDataSet, m_DistortIncrement, m_MaximumDistortFactor, sequenceBehaviorDirectory.FullName + @"\Validation\Distorted\" + exportName + "_D", fileInfo.Extension);
                }
            }

            m_WorkspaceManager.WorkspaceDataSet.SequenceTable.Select();
        }

        /// <summary>
        /// Each pattern draws a random angle in [0, 360), a scale in [scaleMin, scaleMax) and noise
        /// in [noiseMin, noiseMax), then distorts, rotates and scales one fresh copy.
        /// </summary>
        private void Random(TeamworkDataSet dataSet, int numberOfPatterns, double scaleMin, double scaleMax, double noiseMin, double noiseMax, string exportName, string extension)
        {
            // Unseeded, so each Export run produces different variants and file names.
            Random random = new Random();

            for (int noiseCounter = 0; noiseCounter < numberOfPatterns; noiseCounter++)
            {
                // Copying keeps the imported data set unchanged for the next variant and the other
                // helpers.
                ActionDataSet copyActionDataSet = (ActionDataSet)dataSet.ActionDataSet.Copy();

                double rotateAngle = (random.NextDouble() * 360.0);

                double scaleRange = scaleMax - scaleMin;
                double newScale = random.NextDouble() * scaleRange + scaleMin;

                double noiseRange = noiseMax - noiseMin;
                double newNoise = random.NextDouble() * noiseRange + noiseMin;

                TransformBase.Distort2D(copyActionDataSet, newNoise);

                Statistics statistics = new Statistics(copyActionDataSet);

                // Moving the mean to the origin makes the rotation pivot around the data's own
                // centre; the same mean is added back afterwards because rotation does not move
                // it.
                TransformBase.Translate2D(copyActionDataSet, -statistics.MeanLocation()[0], -statistics.MeanLocation()[1]);
                TransformBase.Rotate2D(copyActionDataSet, rotateAngle);
                TransformBase.Translate2D(copyActionDataSet, statistics.MeanLocation()[0], statistics.MeanLocation()[1]);

                // The mean is taken again on the rotated data, so the scaling is also centred on
                // the data.
                statistics = new Statistics(copyActionDataSet);
                TransformBase.Translate2D(copyActionDataSet, -statistics.MeanLocation()[0], -statistics.MeanLocation()[1]);
                TransformBase.Scale2D(copyActionDataSet, newScale, newScale);
                TransformBase.Translate2D(copyActionDataSet, statistics.MeanLocation()[0], statistics.MeanLocation()[1]);

                // Values are rounded to two decimals only in the name; the transforms use the
                // unrounded values.
                string fullExportName = exportName + "_R" + Math.Round(rotateAngle, 2) + "_S" + Math.Round(newScale, 2) + "_D" + Math.Round(newNoise, 2);

                TeamworkDataSet copyTeamworkDataSet = new TeamworkDataSet();
                copyTeamworkDataSet.ActionDataSet = copyActionDataSet;
                // The agent data is the same object as the source's, not a copy; only the actions
                // differ between variants.
                copyTeamworkDataSet.AgentDataSet = dataSet.AgentDataSet;

                ExportBase exportBase = m_WorkspaceManager.GetExportBase(m_ExportDataFormat, copyTeamworkDataSet, fullExportName + extension);
                exportBase.WriteDataSet();
            }
        }

        private void Rotate(TeamworkDataSet dataSet, double angleIncrement, double distortFactor, string exportName, string extension)
        {
            // Increments outside (0, 360) write nothing, which also keeps the loop from running
            // without end.
            if ((angleIncrement > 0) && (angleIncrement < 360))
            {
                // Starts at one increment and stops below 360, so the unrotated 0 and the equal
                // 360 are never written.
                for (double rotateAngle = angleIncrement; rotateAngle < 360; rotateAngle += angleIncrement)
                {
                    ActionDataSet copyActionDataSet = (ActionDataSet)dataSet.ActionDataSet.Copy();

                    // Every rotated copy is first distorted by the same fixed factor, which the
                    // caller takes from the distort increment.
                    TransformBase.Distort2D(copyActionDataSet, distortFactor);

                    Statistics statistics = new Statistics(copyActionDataSet);

                    TransformBase.Translate2D(copyActionDataSet, -statistics.MeanLocation()[0], -statistics.MeanLocation()[1]);
                    TransformBase.Rotate2D(copyActionDataSet, rotateAngle);
                    TransformBase.Translate2D(copyActionDataSet, statistics.MeanLocation()[0], statistics.MeanLocation()[1]);

                    string fullExportName = exportName + "_" + rotateAngle;

                    TeamworkDataSet copyTeamworkDataSet = new TeamworkDataSet();
                    copyTeamworkDataSet.ActionDataSet = copyActionDataSet;
                    copyTeamworkDataSet.AgentDataSet = dataSet.AgentDataSet;

                    ExportBase exportBase = m_WorkspaceManager.GetExportBase(m_ExportDataFormat, copyTeamworkDataSet, fullExportName + extension);
                    exportBase.WriteDataSet();
                }
            }
        }

        /// <summary>
        /// Writes one file for each factor from initialScaleFactor to maximumScaleFactor inclusive;
        /// Export calls it with 1, 1, 1, so the loop runs once at factor 1 and writes an unscaled
        /// "_S_1" training copy.
        /// </summary>
        private void Scale(TeamworkDataSet dataSet, double scaleIncrement, double initialScaleFactor, double maximumScaleFactor, double distortFactor, string exportName, string extension)
        {
            if (scaleIncrement > 0)
            {
                for (double resizeFactor = initialScaleFactor; resizeFactor <= maximumScaleFactor; resizeFactor += scaleIncrement)
                {
                    ActionDataSet copyActionDataSet = (ActionDataSet)dataSet.ActionDataSet.Copy();

                    // Factor 1 is left undistorted, so the training copy matches the imported
                    // actions.
                    if (resizeFactor != 1)
                    {
                        TransformBase.Distort2D(copyActionDataSet, distortFactor);
                    }

                    Statistics statistics = new Statistics(copyActionDataSet);

                    TransformBase.Translate2D(copyActionDataSet, -statistics.MeanLocation()[0], -statistics.MeanLocation()[1]);
                    TransformBase.Scale2D(copyActionDataSet, resizeFactor, resizeFactor);
                    TransformBase.Translate2D(copyActionDataSet, statistics.MeanLocation()[0], statistics.MeanLocation()[1]);

                    // The name carries the factor as text, for example "_S_1".
                    string fullExportName = exportName + "_" + resizeFactor;

                    TeamworkDataSet copyTeamworkDataSet = new TeamworkDataSet();
                    copyTeamworkDataSet.ActionDataSet = copyActionDataSet;
                    copyTeamworkDataSet.AgentDataSet = dataSet.AgentDataSet;

                    ExportBase exportBase = m_WorkspaceManager.GetExportBase(m_ExportDataFormat, copyTeamworkDataSet, fullExportName + extension);
                    exportBase.WriteDataSet();
                }
            }
        }

        /// <summary>
        /// Writes an enlarged and a shrunk copy for each step, so factors come in pairs such as 2
        /// and 0.5, or 3 and 1/3.
        /// </summary>
        private void Scale(TeamworkDataSet dataSet, double scaleIncrement, double maximumScaleFactor, double distortFactor, string exportName, string extension)
        {
            if (scaleIncrement > 0)
            {
                // Starts one increment above 1 so the unscaled case, already written as training
                // data, is not repeated; the bound is inclusive.
                for (double resizeFactorLarge = 1 + scaleIncrement; resizeFactorLarge <= maximumScaleFactor; resizeFactorLarge += scaleIncrement)
                {
                    // The shrink factor is the exact inverse of the growth factor.
                    double resizeFactorSmall = 1 / resizeFactorLarge;

                    ActionDataSet copyActionDataSetLarge = (ActionDataSet)dataSet.ActionDataSet.Copy();
                    ActionDataSet copyActionDataSetSmall = (ActionDataSet)dataSet.ActionDataSet.Copy();

                    // Both copies get the same distortion factor, though each is distorted on its
                    // own.
                    TransformBase.Distort2D(copyActionDataSetLarge, distortFactor);
                    TransformBase.Distort2D(copyActionDataSetSmall, distortFactor);

                    // Each copy is centred on its own mean, taken after its own distortion.
                    Statistics statisticsLarge = new Statistics(copyActionDataSetLarge);
                    Statistics statisticsSmall = new Statistics(copyActionDataSetSmall);

                    TransformBase.Translate2D(copyActionDataSetLarge, -statisticsLarge.MeanLocation()[0], -statisticsLarge.MeanLocation()[1]);
                    TransformBase.Scale2D(copyActionDataSetLarge, resizeFactorLarge, resizeFactorLarge);
                    TransformBase.Translate2D(copyActionDataSetLarge, statisticsLarge.MeanLocation()[0], statisticsLarge.MeanLocation()[1]);

                    TransformBase.Translate2D(copyActionDataSetSmall, -statisticsSmall.MeanLocation()[0], -statisticsSmall.MeanLocation()[1]);
                    TransformBase.Scale2D(copyActionDataSetSmall, resizeFactorSmall, resizeFactorSmall);
                    TransformBase.Translate2D(copyActionDataSetSmall, statisticsSmall.MeanLocation()[0], statisticsSmall.MeanLocation()[1]);

                    TeamworkDataSet copyTeamworkDataSet = new TeamworkDataSet();
                    copyTeamworkDataSet.ActionDataSet = copyActionDataSetLarge;
                    copyTeamworkDataSet.AgentDataSet = dataSet.AgentDataSet;

                    string fullExportName = exportName + "_" + resizeFactorLarge;
                    ExportBase exportBase = m_WorkspaceManager.GetExportBase(m_ExportDataFormat, copyTeamworkDataSet, fullExportName + extension);
                    exportBase.WriteDataSet();

                    copyTeamworkDataSet = new TeamworkDataSet();
                    copyTeamworkDataSet.ActionDataSet = copyActionDataSetSmall;
                    copyTeamworkDataSet.AgentDataSet = dataSet.AgentDataSet;

                    // The inverse is used in the name unrounded, so 1/3 shows all the digits of
                    // the double.
                    fullExportName = exportName + "_" + resizeFactorSmall;
                    exportBase = m_WorkspaceManager.GetExportBase(m_ExportDataFormat, copyTeamworkDataSet, fullExportName + extension);
                    exportBase.WriteDataSet();
                }
            }
        }

        /// <summary>
        /// Writes one distorted copy per level from distortIncrement up to maximumDistortFactor
        /// inclusive; with the defaults 5 and 20 the levels are 5, 10, 15 and 20.
        /// </summary>
        private void Distort(TeamworkDataSet dataSet, double distortIncrement, double maximumDistortFactor, string exportName, string extension)
        {
            if (distortIncrement > 0)
            {
                for (double distortFactor = distortIncrement; distortFactor <= maximumDistortFactor; distortFactor += distortIncrement)
                {
                    ActionDataSet copyActionDataSet = (ActionDataSet)dataSet.ActionDataSet.Copy();

                    // No rotation or scaling here, so the mean is not needed and these copies
                    // differ from the source only by distortion.
                    TransformBase.Distort2D(copyActionDataSet, distortFactor);

                    string fullExportName = exportName + "_" + distortFactor;

                    TeamworkDataSet copyTeamworkDataSet = new TeamworkDataSet();
                    copyTeamworkDataSet.ActionDataSet = copyActionDataSet;
                    copyTeamworkDataSet.AgentDataSet = dataSet.AgentDataSet;

                    ExportBase exportBase = m_WorkspaceManager.GetExportBase(m_ExportDataFormat, copyTeamworkDataSet, fullExportName + extension);
                    exportBase.WriteDataSet();
                }
            }
        }
    }
}
