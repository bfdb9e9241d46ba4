/*
 * xUnit tests of the feature pipeline, from the Windows Forms features tab and the full
 * ProcessAll-plus-export path down to single feature functions. Row builds one action of team Red,
 * Data writes two agents walking along +X into a workspace in a fresh temp folder and reopens it,
 * and Environment adds one obstacle named Wall. The end-to-end tests rely on the action ids Data
 * produces, which alternate A, B, A, B per step, to pick rows by id. The remaining tests call the
 * static feature helpers, or one feature's Process, directly with hand-built rows.
 */
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Orientation = TeamworkDiscretizationLib.Features.Individual.FeatureFunctions.Original.Orientation;
using EnvironmentDataSetLib;
using TeamworkDataSetLib;
using TeamworkDataSetLib.Hybrid;
using TeamworkDiscretizationLib;
using TeamworkDiscretizationLib.Controls;
using TeamworkDiscretizationLib.Features;
using TeamworkDiscretizationLib.Features.Environment;
using TeamworkDiscretizationLib.Features.Individual.FeatureFunctions.Original;
using TeamworkDiscretizationLib.Features.Team;
using TeamworkDiscretizationLib.Features.Team.FeatureFunctions.Original;
using TeamworkDiscretizationLib.Util;
using WorkspaceDataSetLib;
using Xunit;

public class DiscretizationTests
{
    /// <summary>
    /// Time, X, Y and yaw come from the arguments; every row has velocity 1, the eighth argument.
    /// Its owner and agent are both the named agent, and it belongs to team Red alone.
    /// </summary>
    static ActionDataSetRow Row(string agent, double t, double x, double y, double yaw = 0)
    {
        IdentifierCollection teams = new IdentifierCollection();
        teams.Add(new Identifier("Red"));
        return new ActionDataSetRow(t, x, y, 0, yaw, 0, 0, 1, 0, new Identifier("Move"), "",
            new Identifier(agent), new Identifier(agent), teams, new IdentifierCollection());
    }

    // Agents A (y 0) and B (y 2) of team Red walk along +X, speed units a step of step seconds, steps 0..4.
    static MultipleFileManager Data(string dir, double step = 1, double speed = 1)
    {
        // A and B are added in turn, so A's actions get even ids and B's odd ones. For example, id
        // 6 is A at step 3, with time 3×step and X 3×speed.
        TeamworkDataSet ds = new TeamworkDataSet();
        for (int t = 0; t < 5; t++)
        {
            ds.Add(Row("A", t * step, t * speed, 0));
            ds.Add(Row("B", t * step, t * speed, 2));
        }
        // Writes the workspace file and one data file, then opens both again, so the returned
        // manager reads from disk.
        Directory.CreateDirectory(Path.Combine(dir, "Data"));
        ds.WriteXml(Path.Combine(dir, "ws.agt"), Path.Combine(dir, "Data", "0.xml"));
        return new MultipleFileManager(Path.Combine(dir, "ws.agt"), Path.Combine(dir, "Data"));
    }

    static EnvironmentDataSet Environment()
    {
        EnvironmentDataSet env = new EnvironmentDataSet();
        // The single obstacle, Wall, that every environment-using test here is measured against.
        env.LocationTable.AddLocationTableRow(env.ObstacleTable.AddObstacleTableRow("Wall"), 0, 20, 5);
        return env;
    }

    static string TempDir()
    {
        // A fresh GUID folder per call keeps tests from sharing files; the folders are not deleted
        // afterwards.
        string dir = Path.Combine(Path.GetTempPath(), "disc" + System.Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        return dir;
    }

    [Fact]
    public void FeaturesTabProcessesAllAndShowsRowResults()
    {
        string dir = TempDir();
        string fea = Path.Combine(dir, "ws.fea");
        MultipleFileManager data = Data(dir);
        FeaturesControl control = new FeaturesControl();
        control.LoadControl(fea, data, Environment());
        control.DataBind(null);

        CheckedListBox list = (CheckedListBox)control.Controls.Find("checkedListBoxFilter", true)[0];
        // 26 is the number of features TeamworkDiscretization creates, one entry each.
        Assert.Equal(26, list.Items.Count);
        Assert.Contains("Cohesion", list.Items.Cast<object>().Select(o => o.ToString()));

        ((ToolStrip)control.Controls.Find("toolStrip1", true)[0]).Items["toolStripProcess"].PerformClick();
        Assert.True(File.Exists(fea));

        // Id 6 is agent A at step 3, hence "Position X 3" and the "6 [A]" action label.
        control.Process(data.Get(6));
        TextBox results = (TextBox)control.Controls.Find("textBoxResults", true)[0];
        Assert.Contains("Position X 3", results.Lines);
        Assert.Contains("Velocity Discrete Low", results.Lines);
        Assert.Equal("6 [A]", control.Controls.Find("textBoxAction", true)[0].Text);
        // The first action's previous action is itself, so no time passes and no turn is made.
        control.Process(data.Get(0));
        Assert.Contains("OrientationVelocity Discrete Idle", results.Lines);
    }

    [Fact]
    public void DiscreteExportWritesOneDataLinePerTime()
    {
        // A machine whose culture writes a decimal comma, with half-second steps.
        CultureInfo culture = Thread.CurrentThread.CurrentCulture;
        Thread.CurrentThread.CurrentCulture = new CultureInfo("fr-FR");
        try
        {
            Assert.InRange(new RandomExt().NextGaussian(), -10, 10);
            string dir = TempDir();
            MultipleFileManager data = Data(dir, 0.5);
            data.DataSet.AgentDataSet.AgentTable[1].Name = "B 2";
            // Noise 0 keeps positions exact, so exported X values can be compared as text.
            new TeamworkDiscretization(Path.Combine(dir, "ws.fea"), data, Environment()).ProcessAll(0);
            WorkspaceDataSet ws = new WorkspaceDataSet();
            WorkspaceDataSet.SequenceBehaviorTableRow walk = ws.SequenceBehaviorTable.AddSequenceBehaviorTableRow("Walk");
            WorkspaceDataSet.SequenceTableRow seq = ws.SequenceTable.AddSequenceTableRow(2, 7, data.Get(0).Teams[0].Id, "s", walk);

            new TeamworkDiscretizationLib.Export.Export(Path.Combine(dir, "ws.fea"), ws, data, Path.Combine(dir, "features")).BeginExport();

            Assert.True(File.Exists(Path.Combine(dir, "features.xml")));
            // Counting from the "@data" line itself, 2 means exactly one data line follows it.
            Assert.Equal(2, File.ReadAllLines(Path.Combine(dir, "features_info.arff")).SkipWhile(l => l != "@data").Count());
            string[] arff = File.ReadAllLines(Path.Combine(dir, "features.arff"));
            Assert.Contains("@attribute Time numeric", arff);
            Assert.All(arff.Where(l => l.StartsWith("@attribute ")), l => Assert.Equal(3, l.Split(' ').Length));
            List<string> attributes = arff.Where(l => l.StartsWith("@attribute ")).Select(l => l.Split(' ')[1]).ToList();
            string[][] lines = arff.SkipWhile(l => l != "@data").Skip(1).Select(l => l.Split(',')).ToArray();
            Assert.Equal(3, lines.Length);
            Assert.All(lines, l => Assert.Equal(attributes.Count, l.Length));
            int x = attributes.IndexOf("AgentId_" + data.Get(2).Agent.Id + "_Individual_Position_X");
            Assert.Equal(new[] { "Walk", seq.SequenceId.ToString(), "1" }, lines[1].Take(3));
            Assert.Equal("0.5", lines[0][2]);
            Assert.Equal("2", lines[1][x]);
        }
        finally
        {
            Thread.CurrentThread.CurrentCulture = culture;
        }
    }

    [Fact]
    public void OrientationSectorsAndAngleDistance()
    {
        Assert.Equal(Orientation.OrientationState.South, Orientation.GetOrientationState(-40));
        Assert.Equal(Orientation.OrientationState.West, Orientation.GetOrientationState(45));
        Assert.Equal(Orientation.OrientationState.North, Orientation.GetOrientationState(200));
        Assert.Equal(Orientation.OrientationState.East, Orientation.GetOrientationState(314));
        // GetOrientation(1, 0) is expected to give 270.
        Assert.Equal(270, Orientation.GetOrientation(1, 0), 6);
        // Both expectations fit "first minus second, wrapped into ±180": −170 − 170 = −340, plus
        // 360 gives 20. The reverse order gives −20, so the sign shows the direction.
        Assert.Equal(20, Orientation.GetAngleDistance(-170, 170), 6);
        Assert.Equal(-20, Orientation.GetAngleDistance(170, -170), 6);
        // A fast turn in the negative direction is as fast as one in the positive direction.
        Assert.Equal(Velocity.VelocityState.High, Velocity.GetVelocityState(Orientation.GetAngleDistance(90, 170), 10));
        // A team facing 170 and -170 faces 180 on average.
        double meanAngle;
        ActionDataWrapper meanData;
        // A plain average of 170 and −170 would be 0, the opposite direction; the expected 180 is
        // the circular mean.
        TeamFeature.GetMeanInformation(new List<ActionDataSetRow> { Row("A", 0, 0, 0, 170), Row("B", 0, 0, 2, -170) }, out meanAngle, out meanData);
        Assert.Equal(180, meanAngle, 6);
    }

    [Fact]
    public void CurvatureDoesNotDependOnHeadingAndIsUnknownStandingStill()
    {
        // Speed 0 makes both agents stand still at every step.
        MultipleFileManager still = Data(TempDir(), 1, 0);
        Assert.Equal("Unknown", new Curvature(2, 2).Process(still.Get(4), still)["Discrete"].ToString());
        // The same bend heading east and heading north-east, around its middle point.
        List<ActionDataSetRow> east = new List<ActionDataSetRow> { Row("A", 0, 0, 0), Row("A", 1, 2, 1), Row("A", 2, 4, 0) };
        // c is cos 45° = sin 45°, so the mapping at 617 rotates each point 45° counter-clockwise
        // about the origin, which keeps all distances.
        double c = System.Math.Sqrt(0.5);
        List<ActionDataSetRow> northEast = east.Select(r => Row("A", r.Time, c * (r.X - r.Y), c * (r.X + r.Y))).ToList();
        // Both bends are normalized around their middle point, so after rotation the point lists
        // must match to four decimals.
        List<System.Drawing.PointF> a = Curvature.NormalizeDataPoints(east[1], east);
        List<System.Drawing.PointF> b = Curvature.NormalizeDataPoints(northEast[1], northEast);
        for (int i = 0; i < 3; i++)
        {
            Assert.Equal(a[i].X, b[i].X, 4);
            Assert.Equal(a[i].Y, b[i].Y, 4);
        }
    }

    [Fact]
    public void AccelerationState()
    {
        Assert.Equal(Acceleration.AccelerationState.Accelerating, Acceleration.GetAccelerationState(Acceleration.GetMeanAcceleration(1, 3, 2)));
        Assert.Equal(Acceleration.AccelerationState.Decelerating, Acceleration.GetAccelerationState(Acceleration.GetMeanAcceleration(3, 1, 2)));
        // A zero third argument gives Constant, even though the first two change from 1 to 3.
        Assert.Equal(Acceleration.AccelerationState.Constant, Acceleration.GetAccelerationState(Acceleration.GetMeanAcceleration(1, 3, 0)));
    }

    [Fact]
    public void LineOfSightMeasuresDistanceToObstacle()
    {
        // The action data argument is null here, so LineOfSight is expected to work from the row
        // and environment alone.
        FeatureResults results = new LineOfSight(50f).Process(Row("A", 0, 0, 0), null, Environment());
        Assert.Equal("Wall", results["Ahead"].ToString());
        // The expected distance from (0, 0) at yaw 0 to Wall is 15.
        Assert.Equal(15, double.Parse(results["Ahead_Distance"].ToString()), 3);
        Assert.Equal("None", results["Left"].ToString());
    }

    [Fact]
    public void CohesionTogetherVersusApart()
    {
        // One instance is reused for both calls; the "Separating" gradient at 654 depends on the
        // first call's result being kept.
        Cohesion cohesion = new Cohesion(100, 1);
        Dictionary<int, List<ActionDataSetRow>> team = new Dictionary<int, List<ActionDataSetRow>>();
        // Team key 1 gives result keys "1", "1_Gradient" and "1_Direction".
        team[1] = new List<ActionDataSetRow> { Row("A", 0, 0, 0), Row("B", 0, 2, 0) };
        Assert.Equal("Merged", cohesion.Process(team, null)["1"].ToString());
        // B now lies 20 away along X only, which the test expects to give direction "Horizontal".
        team[1] = new List<ActionDataSetRow> { Row("A", 1, 0, 0), Row("B", 1, 20, 0) };
        FeatureResults apart = cohesion.Process(team, null);
        Assert.Equal("Separated", apart["1"].ToString());
        Assert.Equal("Separating", apart["1_Gradient"].ToString());
        Assert.Equal("Horizontal", apart["1_Direction"].ToString());
    }
}
