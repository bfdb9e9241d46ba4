namespace RenderEngineLib
{
    using System.Windows.Forms;

    // ****************************
    // Interface: IRenderPanel
    // ****************************
    /// <summary>
    /// The control a RenderEngine draws on and takes its mouse and key input from.
    /// </summary>
    public interface IRenderPanel
    {
        void Invalidate();
        int Width { get; }
        int Height { get; }

        event KeyEventHandler KeyDown;
        event KeyEventHandler KeyUp;
        event MouseEventHandler MouseMove;
        event MouseEventHandler MouseDown;
        event MouseEventHandler MouseUp;
        event MouseEventHandler MouseWheel;
        event MouseEventHandler MouseDoubleClick;
        event MouseEventHandler MouseClick;
    }
}
