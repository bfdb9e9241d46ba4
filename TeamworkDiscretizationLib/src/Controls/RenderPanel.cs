/*
 * A Windows Forms user control that hosts a RenderEngine. It switches on double-buffered user
 * painting, creates the engine with itself as the IRenderPanel, and hands each Paint to the
 * engine's Render for key 0. Explicit IRenderPanel members pass invalidation, size and keyboard
 * and mouse event subscriptions straight through to the control, so the engine can redraw and
 * react to input without depending on the control class.
 */
namespace TeamworkDiscretizationLib.Controls
{
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    using RenderEngineLib;
    using RenderEngineLib.Tools;

    // ****************************
    // Class: RenderPanel
    // ****************************
    public class RenderPanel : UserControl, IRenderPanel 
    {
            
        // ***********************
        // Constructor
        // ***********************
        public RenderPanel() 
        {
            InitializeComponent();
                
            // Together these three styles send all drawing through the Paint handler into an
            // off-screen buffer, which avoids the flicker of a separate background erase.
            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.UserPaint, true);

            // Render engine
            m_RenderEngine = new RenderEngine(this);
            // Registers an empty item list under key 0, the same key RenderPanel_Paint passes to
            // Render, so items added to that list get drawn.
            m_RenderEngine.RenderItems.Add(0, new List<RenderItem>());

        }

        // *******************************
        // Member Data
        // *******************************

        // Private
        private IContainer components;
        /// <summary>
        /// Created once in the constructor and handed out through the RenderEngine property.
        /// </summary>
        RenderEngine m_RenderEngine;

        // *******************************
        // Member Functions
        // *******************************

        // *********************************
        // Dispose
        // *********************************
        protected override void Dispose(bool disposing) 
        {
            // Owned components are released only on an explicit Dispose, not when called from a
            // finalizer.
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        // *********************************
        // Initialize Component
        // *********************************
        private void InitializeComponent() 
        {
            this.SuspendLayout();

            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.Window;
            this.Name = "RenderPanel";
            this.Size = new Size(179, 214);
            this.Paint += new PaintEventHandler(RenderPanel_Paint);

            this.ResumeLayout(false);
        }

            
        // ***************************
        // Paint
        // ***************************
        private void RenderPanel_Paint(object sender, PaintEventArgs e) 
        {
            // Forward the event to the renderer
            m_RenderEngine.Render(e.Graphics, 0);
        }

        #region Renderer Event Forwarding

        void IRenderPanel.Invalidate()
        {
            // Calls Control.Invalidate, not this explicit member, because an explicit interface
            // member cannot be reached through this without a cast, so there is no recursion.
            this.Invalidate();
        }
        int IRenderPanel.Width
        {
            get { return Width; }
        }
        int IRenderPanel.Height
        {
            get { return Height; }
        }
        event KeyEventHandler IRenderPanel.KeyDown
        {
            // Each accessor maps the subscription onto the control's own event, so the engine's
            // handlers receive the panel's input directly.
            add { this.KeyDown += value; }
            remove { this.KeyDown -= value; }
        }
        event KeyEventHandler IRenderPanel.KeyUp
        {
            add { this.KeyUp += value; }
            remove { this.KeyUp -= value; }
        }
        event MouseEventHandler IRenderPanel.MouseMove
        {
            add { this.MouseMove += value; }
            remove { this.MouseMove -= value; }
        }
        event MouseEventHandler IRenderPanel.MouseDown
        {
            add { this.MouseDown += value; }
            remove { this.MouseDown -= value; }
        }
        event MouseEventHandler IRenderPanel.MouseUp
        {
            add { this.MouseUp += value; }
            remove { this.MouseUp -= value; }
        }
        event MouseEventHandler IRenderPanel.MouseWheel
        {
            add { this.MouseWheel += value; }
            remove { this.MouseWheel -= value; }
        }
        event MouseEventHandler IRenderPanel.MouseDoubleClick
        {
            add { this.MouseDoubleClick += value; }
            remove { this.MouseDoubleClick -= value; }
        }
        event MouseEventHandler IRenderPanel.MouseClick
        {
            add { this.MouseClick += value; }
            remove { this.MouseClick -= value; }
        }

        /// <summary>
        /// Lets callers reach the engine to add or change render items.
        /// </summary>
        public RenderEngine RenderEngine
        {
            get { return m_RenderEngine; }
        }
        #endregion            
    }
}
