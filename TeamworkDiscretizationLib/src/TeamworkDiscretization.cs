/*
 * Turns a set of recorded agent actions into per-action feature results and writes them to an XML
 * feature file. The constructor fixes the tuning constants into an ordered list of 26 feature
 * objects. ProcessAll rebuilds that list and an empty FeatureDataSet, then fills the type and
 * feature tables. It walks action ids from 0 to RowEnd, keeping the latest action of each agent so
 * far, and dispatches each feature through Process by its FeatureType. AddResults appends each
 * feature's results and an ActionTable row records the range that action owns. Feature ids, table
 * row positions and result order all depend on the order of the Add calls in CreateFeatures.
 */
using System;
using System.Collections.Generic;
using TeamworkDataSetLib;
using TeamworkDataSetLib.Hybrid;
using EnvironmentDataSetLib;
using TeamworkDiscretizationLib.Features;
using TeamworkDiscretizationLib.Features.Individual;
using TeamworkDiscretizationLib.Features.Individual.FeatureFunctions.Original;
using TeamworkDiscretizationLib.Features.Individual.FeatureFunctions.Derived;
using TeamworkDiscretizationLib.Features.Team;
using TeamworkDiscretizationLib.Features.Team.FeatureFunctions.Original;
using TeamworkDiscretizationLib.Features.Team.FeatureFunctions.Derived;
using TeamworkDiscretizationLib.Features.Hybrid;
using TeamworkDiscretizationLib.Features.Hybrid.FeatureFunctions.Original;
using TeamworkDiscretizationLib.Features.Hybrid.FeatureFunctions.Derived;
using TeamworkDiscretizationLib.Features.Environment;
using TeamworkDiscretizationLib.Util;

namespace TeamworkDiscretizationLib
{
    /// <summary>
    /// Holds one instance of every feature function, runs them over all actions and keeps the
    /// results in a FeatureDataSet, which is written to the feature file.
    /// </summary>
    public class TeamworkDiscretization
    {
        #region Parameters
        private const int SLIDING_WINDOW_SIZE = 3;
        /// <summary>
        /// Shared by four features (Velocity, VelocitySlidingWindow, TeamVelocity,
        /// TeamVelocitySlidingWindow), so changing it moves the individual and team velocity states
        /// together.
        /// </summary>
        private const double VELOCITY_THRESHOLD = 1.0;
        /// <summary>
        /// Shared by Turning, TurningSlidingWindow, TeamTurning and TeamTurningSlidingWindow.
        /// </summary>
        private const double TURNING_THRESHOLD = 10.0;
        /// <summary>
        /// Shared by OrientationVelocity and TeamOrientationGradient.
        /// </summary>
        private const double ORIENTATION_VELOCITY_THRESHOLD = 10.0;
        /// <summary>
        /// Both curvature values go only to the Curvature feature, as its first and second
        /// argument.
        /// </summary>
        private const int CURVATURE_POLYNOMIAL_DEGREE = 2;
        private const int CURVATURE_DATA_POINTS = 3;
        /// <summary>
        /// The two cohesion values go only to the Cohesion feature.
        /// </summary>
        private const double COHESION_THRESHOLD = 100.0;
        private const double COHESION_GRADIENT_THRESHOLD = 1.0;
        private const float LINE_OF_SIGHT = 50f;
        #endregion

        /// <summary>
        /// Output path; nothing is written until the end of ProcessAll.
        /// </summary>
        private string m_FeatureFile;
        /// <summary>
        /// Actions are read by id from here, and ProcessAll adds noise to the X and Y of the rows
        /// it gets back before any feature sees them.
        /// </summary>
        private MultipleFileManager m_ActionDataSet;
        private EnvironmentDataSet m_EnvironmentDataSet;
        /// <summary>
        /// ProcessAll replaces this list, so a reference taken earlier through Features keeps the
        /// old feature instances.
        /// </summary>
        private List<Feature> m_Features;
        /// <summary>
        /// Replaced by ProcessAll, so a reference taken earlier through FeatureDataSet keeps
        /// pointing at the previous, stale data set.
        /// </summary>
        private FeatureDataSet m_FeatureDataSet;

        /// <summary>
        /// FeatureId of a feature is its position in this list.
        /// </summary>
        public List<Feature> Features
        {
            get { return m_Features; }
        }

        public FeatureDataSet FeatureDataSet
        {
            get { return m_FeatureDataSet; }
        }

        /// <summary>
        /// Only builds the feature list; the FeatureDataSet stays empty, with no type or feature
        /// rows, until ProcessAll runs.
        /// </summary>
        public TeamworkDiscretization(string featureFile, MultipleFileManager actionDataSet, EnvironmentDataSet environmentDataSet)
        {
            m_FeatureFile = featureFile;
            m_ActionDataSet = actionDataSet;
            m_EnvironmentDataSet = environmentDataSet;
            m_Features = CreateFeatures();
            m_FeatureDataSet = new FeatureDataSet();
        }

        private List<Feature> CreateFeatures()
        {
            // One SlidingWindow object is built here and passed to all nine sliding-window
            // features: four individual, four team and one hybrid.
            SlidingWindow slidingWindow = new SlidingWindow(SLIDING_WINDOW_SIZE);
            // The Add order below fixes every FeatureId: Position is 0, LineOfSight 12, Cohesion
            // 13 and HybridRelativeOrientationSlidingWindow 25. Inserting a feature shifts the ids
            // of all features after it.
            List<Feature> features = new List<Feature>();
            // Individual
            features.Add(new Position());
            features.Add(new Velocity(VELOCITY_THRESHOLD));
            features.Add(new Acceleration());
            features.Add(new Orientation());
            features.Add(new OrientationExt());
            features.Add(new OrientationVelocity(ORIENTATION_VELOCITY_THRESHOLD));
            features.Add(new Turning(TURNING_THRESHOLD));
            features.Add(new Curvature(CURVATURE_POLYNOMIAL_DEGREE, CURVATURE_DATA_POINTS));
            features.Add(new VelocitySlidingWindow(slidingWindow, VELOCITY_THRESHOLD));
            features.Add(new AccelerationSlidingWindow(slidingWindow));
            features.Add(new OrientationSlidingWindow(slidingWindow));
            features.Add(new TurningSlidingWindow(slidingWindow, TURNING_THRESHOLD));
            // Environment
            features.Add(new LineOfSight(LINE_OF_SIGHT));
            // Team
            features.Add(new Cohesion(COHESION_THRESHOLD, COHESION_GRADIENT_THRESHOLD));
            features.Add(new TeamVelocity(VELOCITY_THRESHOLD));
            features.Add(new TeamAcceleration());
            features.Add(new TeamOrientation());
            features.Add(new TeamOrientationGradient(ORIENTATION_VELOCITY_THRESHOLD));
            features.Add(new TeamTurning(TURNING_THRESHOLD));
            features.Add(new RelativeOrientation());
            features.Add(new TeamVelocitySlidingWindow(slidingWindow, VELOCITY_THRESHOLD));
            features.Add(new TeamAccelerationSlidingWindow(slidingWindow));
            features.Add(new TeamOrientationSlidingWindow(slidingWindow));
            features.Add(new TeamTurningSlidingWindow(slidingWindow, TURNING_THRESHOLD));
            // Hybrid
            features.Add(new HybridRelativeOrientation());
            features.Add(new HybridRelativeOrientationSlidingWindow(slidingWindow));
            return features;
        }

        /// <summary>
        /// Runs every feature over every action in id (time) order. Row i of ActionTable belongs
        /// to action id i and points at its inclusive range of results; ids without an action get
        /// an empty range. Each action's X and Y get noise times a standard normal number.
        /// </summary>
        public void ProcessAll(double noise)
        {
            // Fresh instances, so features that keep a history (Cohesion) start again.
            m_Features = CreateFeatures();
            // A new data set per call, so a second ProcessAll does not append to the tables of the
            // first.
            m_FeatureDataSet = new FeatureDataSet();
            // Must come before the loop: AddResults looks up FeatureTable rows by featureId, so
            // those rows have to exist first.
            FillFeatureTables();

            // With noise 0 the two offsets below are 0 times the draw, so positions are left as
            // read.
            RandomExt random = new RandomExt();
            // Lives across the whole loop and is keyed by agent id. Each agent's entry is
            // overwritten by its newer action, so it always holds the latest action seen per
            // agent.
            Dictionary<int, ActionDataSetRow> agentActions = new Dictionary<int, ActionDataSetRow>();
            // The bound is inclusive, and ids for which Get returns null still get an ActionTable
            // row below.
            for (int actionId = 0; actionId <= m_ActionDataSet.RowEnd; actionId++)
            {
                // The range starts at the current result count. If an action adds nothing, the end
                // is begin − 1, for example begin 40 and end 39, which is the empty range.
                int resultIdBegin = m_FeatureDataSet.ResultTable.Count;
                ActionDataSetRow current = m_ActionDataSet.Get(actionId);
                if (current != null)
                {
                    // The noise is applied before the row enters agentActions, so team features
                    // see the same shifted position as the individual ones.
                    current.X += noise * random.NextGaussian();
                    current.Y += noise * random.NextGaussian();
                    // The team information is the latest action of every agent seen so far.
                    agentActions[current.Agent.Id] = current;
                    // Rebuilt for every action from only the agents seen so far, so early actions
                    // see teams that are not yet complete.
                    Dictionary<int, List<ActionDataSetRow>> teamInformation = TeamFeature.GetTeamInformation(m_ActionDataSet, agentActions);

                    // Results are appended feature by feature in FeatureId order, so inside one
                    // action's range they are grouped by feature.
                    for (int featureId = 0; featureId < m_Features.Count; featureId++)
                    {
                        FeatureResults results = Process(m_Features[featureId], current, teamInformation);
                        AddResults(featureId, results);
                    }
                }
                m_FeatureDataSet.ActionTable.AddActionTableRow(actionId, resultIdBegin, m_FeatureDataSet.ResultTable.Count - 1);
            }

            // Written only once every id has been processed; an exception part-way through leaves
            // no file.
            m_FeatureDataSet.WriteXml(m_FeatureFile);
        }

        /// <summary>
        /// Each feature kind gets different inputs. Individual gets the current row and action
        /// data, and Environment also gets the environment. Team gets only the team information and
        /// action data, not the current row, while Hybrid gets everything.
        /// </summary>
        private FeatureResults Process(Feature feature, ActionDataSetRow current, Dictionary<int, List<ActionDataSetRow>> teamInformation)
        {
            FeatureResults results = null;
            switch (feature.FeatureType)
            {
                case Feature.FeatureTypes.Individual:
                    results = ((IndividualFeature)feature).Process(current, m_ActionDataSet);
                    break;
                case Feature.FeatureTypes.Environment:
                    results = ((EnvironmentFeature)feature).Process(current, m_ActionDataSet, m_EnvironmentDataSet);
                    break;
                case Feature.FeatureTypes.Team:
                    results = ((TeamFeature)feature).Process(teamInformation, m_ActionDataSet);
                    break;
                case Feature.FeatureTypes.Hybrid:
                    results = ((HybridFeature)feature).Process(current, m_ActionDataSet, teamInformation, m_EnvironmentDataSet);
                    break;
            }
            return results;
        }

        /// <summary>
        /// FeatureTypeId is the FeatureTypes value and FeatureId the position in Features, both
        /// from 0, so the tables can be read by index.
        /// </summary>
        private void FillFeatureTables()
        {
            // One row per enum value, with its integer value as the id and its name as the text.
            foreach (Feature.FeatureTypes featureType in Enum.GetValues(typeof(Feature.FeatureTypes)))
            {
                m_FeatureDataSet.FeatureTypeTable.AddFeatureTypeTableRow((int)featureType, featureType.ToString());
            }
            for (int featureId = 0; featureId < m_Features.Count; featureId++)
            {
                // Picks the type row added above whose id is the integer value of this feature's
                // FeatureType.
                FeatureDataSet.FeatureTypeTableRow typeRow = m_FeatureDataSet.FeatureTypeTable.FindByFeatureTypeId((int)m_Features[featureId].FeatureType);
                m_FeatureDataSet.FeatureTable.AddFeatureTableRow(featureId, m_Features[featureId].FeatureName, typeRow);
            }
        }

        /// <summary>
        /// Adds one ResultTable row and one ResultAssociationTable row per result, so both
        /// tables stay parallel.
        /// </summary>
        private void AddResults(int featureId, FeatureResults results)
        {
            // FeatureTable is indexed by row position here. That equals featureId only because
            // FillFeatureTables added the rows in order 0 to Count − 1 into a fresh table.
            FeatureDataSet.FeatureTableRow featureRow = m_FeatureDataSet.FeatureTable[featureId];
            // One row pair per key, in the order the FeatureResults enumerates its keys.
            foreach (string key in results.Keys)
            {
                // The value is stored as text through its ToString, not as a number.
                FeatureDataSet.ResultTableRow resultRow = m_FeatureDataSet.ResultTable.AddResultTableRow(key, results[key].ToString());
                m_FeatureDataSet.ResultAssociationTable.AddResultAssociationTableRow(resultRow, featureRow);
            }
        }
    }
}
