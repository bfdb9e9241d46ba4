using System;
using System.Data;
using System.Globalization;
using WarfareDatasetLib;

namespace TeamworkDataSetLib.Import
{
    /// <summary>
    /// Reads a Sample MOUT file (*.amo), the MoutDataSet's own XML, and turns its events into
    /// action rows in time order. The database importers fill the MoutDataSet from a database
    /// instead and share the conversion.
    /// </summary>
    public class ImportHouchinMout : ImportFromPath
    {
        public ImportHouchinMout(string path)
            : base(path)
        {
        }

        protected override void LoadDataSet()
        {
            MoutDataSet moutDataSet = new MoutDataSet();
            ReadEvents(moutDataSet);
            AddEventRows(moutDataSet.Event);
        }

        protected virtual void ReadEvents(MoutDataSet moutDataSet)
        {
            moutDataSet.ReadXml(m_Path);
        }

        /// <summary>
        /// Event rows that carry an entity position (EntityLocation) are movements and become one
        /// action row each, ordered by dTime (then nIdentifier); rows without a position are
        /// skipped. Agent (and its owner) is EntityID, team is EntityForce, time is dTime, the
        /// action type is strName ("Move" when empty) and the parameter strNote. X, Y, Z are the
        /// three numbers of EntityLocation; yaw, pitch, roll those of EntityOrientation; velocity
        /// is the length of the EntityVelocity vector; acceleration is 0. A position string holds
        /// numbers separated by spaces or commas (so "1.5 2 3" or "1.5,2,3"), with a decimal
        /// point; a missing or unreadable number counts as 0. Values are taken as stored, no units
        /// are converted.
        /// </summary>
        protected void AddEventRows(MoutDataSet.EventDataTable events)
        {
            DataRow[] movements = events.Select("ISNULL(EntityLocation, '') <> ''", "dTime, nIdentifier");
            foreach (MoutDataSet.EventRow eventRow in movements)
            {
                double[] location = ParseVector(eventRow, events.EntityLocationColumn);
                double[] orientation = ParseVector(eventRow, events.EntityOrientationColumn);
                double[] velocity = ParseVector(eventRow, events.EntityVelocityColumn);
                string actionType = GetText(eventRow, events.strNameColumn);
                Identifier agent = new Identifier(GetText(eventRow, events.EntityIDColumn));
                IdentifierCollection teams = new IdentifierCollection();
                if (eventRow.IsEntityForceNull() == false)
                {
                    teams.Add(new Identifier(eventRow.EntityForce));
                }

                ActionDataSetRow row = new ActionDataSetRow(eventRow.IsdTimeNull() ? 0 : eventRow.dTime,
                    location[0], location[1], location[2],
                    orientation[0], orientation[1], orientation[2],
                    Math.Sqrt(velocity[0] * velocity[0] + velocity[1] * velocity[1] + velocity[2] * velocity[2]), 0,
                    new Identifier(actionType.Length > 0 ? actionType : "Move"), GetText(eventRow, events.strNoteColumn),
                    agent, new Identifier(agent), teams, new IdentifierCollection());
                AddActionDataSetRow(row);
            }
        }

        private static string GetText(DataRow row, DataColumn column)
        {
            return row.IsNull(column) ? "" : (string)row[column];
        }

        private static double[] ParseVector(DataRow row, DataColumn column)
        {
            double[] vector = new double[3];
            string[] parsed = GetText(row, column).Split(new char[] { ' ', ',' }, StringSplitOptions.RemoveEmptyEntries);
            for (int index = 0; index < parsed.Length && index < vector.Length; index++)
            {
                double.TryParse(parsed[index], NumberStyles.Float, CultureInfo.InvariantCulture, out vector[index]);
            }
            return vector;
        }

    } // end of class ImportHouchinMout
} // end of namespace TeamworkDataSetLib.Import
