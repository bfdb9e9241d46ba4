/*
 * Checks the render engine's drawing and mouse logic on a 100 by 100 panel: layer order, hidden
 * items, camera offset and the mouse-inside test. Box draws a square of side 2·Radius centred on
 * the item's origin and counts its Logic calls. The panel subclass feeds mouse moves and reads one
 * pixel back by drawing the whole control into a bitmap. The asserts rely on world point (0, 0)
 * landing at pixel (50, 50) with the camera at rest.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using RenderEngineLib;
using RenderEngineLib.Tools;
using TeamworkDiscretizationLib.Controls;
using Xunit;

public class RenderEngineTests
{
    class Box : RenderItem
    {
        public Brush Fill; public int LogicRuns;
        public Box(Brush fill, float radius) { Fill = fill; Radius = radius; }
        public override void Render(Graphics g, ToolKit tools) { g.FillRectangle(Fill, -Radius, -Radius, 2 * Radius, 2 * Radius); }
        public override void Logic(ToolKit tools, double time) { LogicRuns++; }
    }

    class Panel : RenderPanel
    {
        public Panel() { Size = new Size(100, 100); }
        public void Mouse(int x, int y) { OnMouseMove(new MouseEventArgs(MouseButtons.None, 0, x, y, 0)); }
        /// <summary>
        /// Each call draws into a fresh bitmap, so a read reflects the current items and camera.
        /// </summary>
        public int Pixel(int x, int y)
        {
            using (Bitmap b = new Bitmap(100, 100))
            {
                DrawToBitmap(b, new Rectangle(0, 0, 100, 100));
                return b.GetPixel(x, y).ToArgb();
            }
        }
    }

    static readonly int Red = Color.Red.ToArgb(), Blue = Color.Blue.ToArgb();

    [Fact]
    public void LayersAreDrawnInAscendingOrder()
    {
        Panel p = new Panel();
        List<RenderItem> layer0 = p.RenderEngine.RenderItems[0];
        p.RenderEngine.RenderItems.Remove(0); // layer 3 joins first, yet layer 0 is drawn first
        p.RenderEngine.RenderItems.Add(3, new List<RenderItem> { new Box(Brushes.Red, 1) });
        p.RenderEngine.RenderItems.Add(0, layer0);
        layer0.Add(new Box(Brushes.Blue, 3));
        // At (70, 50), 20 pixels right of centre, only the blue square may show. So 20 must fall
        // between the red and blue half-widths in pixels, while red drawn later covers the centre.
        Assert.Equal(Red, p.Pixel(50, 50));
        Assert.Equal(Blue, p.Pixel(70, 50));
    }

    [Fact]
    public void InvisibleItemIsNotDrawnButItsLogicRuns()
    {
        Panel p = new Panel();
        Box box = new Box(Brushes.Red, 1) { Visible = false };
        p.RenderEngine.RenderItems[0].Add(box);
        // The hidden box must leave the centre pixel unpainted.
        Assert.NotEqual(Red, p.Pixel(50, 50));
        Stopwatch w = Stopwatch.StartNew();
        // Logic is expected to run through the message loop, which DoEvents pumps for up to three
        // seconds until the first run.
        while (box.LogicRuns == 0 && w.ElapsedMilliseconds < 3000)
            Application.DoEvents();
        Assert.True(box.LogicRuns > 0);
    }

    [Fact]
    public void CameraOffsetMovesThePicture()
    {
        Panel p = new Panel();
        p.RenderEngine.RenderItems[0].Add(new Box(Brushes.Red, 1));
        p.RenderEngine.Camera.X = 3;
        Assert.NotEqual(Red, p.Pixel(50, 50));
        // Camera X of 3 shifts the box 3 × zoom pixels to the right, for a zoom of 10 from pixel
        // 50 to pixel 80.
        Assert.Equal(Red, p.Pixel(50 + 3 * (int)p.RenderEngine.Camera.Zoom, 50));
    }

    [Fact]
    public void MouseIsInsideWithinTheItemsRadius()
    {
        Panel p = new Panel();
        Box box = new Box(Brushes.Red, 1);
        int zoom = (int)p.RenderEngine.Camera.Zoom;
        // The box is never added to a layer, as IsMouseInside checks the item directly. Half a
        // zoom right is half a world unit, inside radius 1, and two zooms is two units, outside
        // it.
        p.Mouse(50 + zoom / 2, 50);
        Assert.True(p.RenderEngine.Tools.IsMouseInside(box));
        p.Mouse(50 + 2 * zoom, 50);
        Assert.False(p.RenderEngine.Tools.IsMouseInside(box));
    }
}
