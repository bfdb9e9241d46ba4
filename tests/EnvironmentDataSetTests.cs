/*
 * Exercises obstacle geometry and obstacle placement from mouse clicks. The first test adds
 * obstacle and location rows directly. It passes the hit dictionary from CollisionDetection into
 * GetClosest. The second test builds a panel, a render engine with a layer 4 and an
 * ObstacleManager, binds the data set, then sends simulated left clicks. A click may add a
 * location row only while editing is on.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using EnvironmentDataSetLib;
using EnvironmentDataSetLib.Controls;
using Exocortex.Geometry3D;
using RenderEngineLib;
using RenderEngineLib.Tools;
using Xunit;

public class EnvironmentDataSetTests
{
    /// <summary>
    /// Implements IRenderPanel so a RenderEngine can be built on it. ClickAt raises the move before
    /// the click, so any position tracked from mouse moves already holds (x, y) when the click is
    /// handled.
    /// </summary>
    class ClickPanel : Panel, IRenderPanel
    {
        public void ClickAt(int x, int y)
        {
            MouseEventArgs e = new MouseEventArgs(MouseButtons.Left, 1, x, y, 0);
            OnMouseMove(e);
            OnMouseClick(e);
        }
    }

    [Fact]
    public void GetClosestGivesNearerObstacleAndCrossing()
    {
        EnvironmentDataSet ds = new EnvironmentDataSet();
        // Both obstacles sit at x=0 with radius 1, on the segment from the origin up to y=20. The
        // near one at y=5 is entered at 5-1=4, which is the crossing point asserted below.
        ds.LocationTable.AddLocationTableRow(ds.ObstacleTable.AddObstacleTableRow("Far"), 0, 10, 1);
        EnvironmentDataSet.ObstacleTableRow near = ds.ObstacleTable.AddObstacleTableRow("Near");
        ds.LocationTable.AddLocationTableRow(near, 0, 5, 1);
        Vector3 pt0 = new Vector3(0, 0, 0);
        Vector3 pt;

        Dictionary<EnvironmentDataSet.LocationTableRow, List<Vector3>> hits = ds.CollisionDetection(pt0, new Vector3(0, 20, 0));
        Assert.Equal(2, hits.Count);
        Assert.Equal(near.ObstacleId, ds.GetClosest(pt0, hits, out pt).ObstacleId);
        Assert.Equal(4f, pt.Y, 3);

        // At x=5 the segment passes five units from both centres, well outside radius 1, so there
        // are no hits and GetClosest must return null.
        pt0 = new Vector3(5, 0, 0);
        Assert.Null(ds.GetClosest(pt0, ds.CollisionDetection(pt0, new Vector3(5, 20, 0)), out pt));
    }

    [Fact]
    public void ObstacleManagerPlacesSelectedObstacleOnlyWhileEditing()
    {
        EnvironmentDataSet ds = new EnvironmentDataSet();
        EnvironmentDataSet.ObstacleTableRow wall = ds.ObstacleTable.AddObstacleTableRow("Wall");
        ClickPanel panel = new ClickPanel();
        RenderEngine engine = new RenderEngine(panel);
        // Layer 4 is created by hand and the same number is passed to LoadControl.
        engine.RenderItems.Add(4, new List<RenderItem>());
        ObstacleManager manager = new ObstacleManager();
        // Editing is off before LoadControl and DataBind, so the first click tests the disabled
        // path.
        manager.EditingEnabled = false;
        manager.LoadControl(engine, 4);
        manager.DataBind(ds);

        panel.ClickAt(10, 10);
        Assert.Empty(ds.LocationTable);

        manager.EditingEnabled = true;
        // Clicking at x=150 rather than near the origin makes the non-zero X check meaningful: the
        // stored X must come from the mouse, not from a default.
        panel.ClickAt(150, 20);
        Assert.Single(wall.GetLocationTableRows());
        Assert.Equal((float)engine.Input.MouseAbsoluteX, ds.LocationTable[0].X);
        Assert.NotEqual(0f, ds.LocationTable[0].X);
    }
}
