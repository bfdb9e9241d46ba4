/*
 * Checks shared form and control pieces: the EditControl data-binding hook and child layout, the
 * splash screen that runs a loader on another thread, the name dialog, and a principal component
 * analysis. The splash and dialog tests drive modal windows with Windows Forms timers. Those
 * timers tick on the UI message loop while ShowSplash or ShowDialog blocks, and they press buttons
 * or close any extra form they find.
 */
using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using GeneralControlLib.Controls;
using GeneralControlLib.Forms;
using PatternRecognitionLib.Classifier.Analysis;
using PatternRecognitionLib.Classifier.Data;
using Xunit;

public class GeneralControlLibTests
{
    /// <summary>
    /// Records the value DataBind() finds in m_DataSet and the thread it ran on. m_DataSet starts
    /// as "old", so a null passed in shows up as a change. The text box sits inside a group box so
    /// the resize test reaches a nested control.
    /// </summary>
    class BoundControl : EditControl
    {
        public object Bound = "none";
        public int Thread;
        public TextBox Box = new TextBox();
        public BoundControl()
        {
            GroupBox g = new GroupBox();
            Box.Left = 10;
            g.Controls.Add(Box);
            Controls.Add(g);
            m_DataSet = "old";
        }
        protected override void DataBind() { Bound = m_DataSet; Thread = System.Threading.Thread.CurrentThread.ManagedThreadId; }
    }

    [Fact]
    public void DataBindReachesSubclassAlsoForNull()
    {
        BoundControl c = new BoundControl();
        c.DataBind(null);
        Assert.Null(c.Bound);
        c.Width = 300;
        // The expected 285 is the width of 300 less the box's Left of 10 and a further 5, so the
        // resize must reach the box inside the group box.
        Assert.Equal(285, c.Box.Width);
    }

    [Fact]
    public void SplashRunsLoaderOnWorkerAndDataBindComesBackToUiThread()
    {
        Form owner = new Form();
        BoundControl c = new BoundControl();
        owner.Controls.Add(c);
        owner.Show();
        int loaderThread = 0;
        // The loader calls the public DataBind from a worker thread. The asserts below expect the
        // override to have run on the test's own UI thread, and to have finished by the time
        // ShowSplash returns.
        FormSplashScreen.ShowSplash(owner, 10, delegate
        {
            loaderThread = Thread.CurrentThread.ManagedThreadId;
            c.DataBind("data");
        });
        Assert.Equal("data", c.Bound);
        Assert.Equal(Thread.CurrentThread.ManagedThreadId, c.Thread);
        Assert.NotEqual(c.Thread, loaderThread);
        owner.Close();
    }

    [Fact]
    public void SplashShowsTheLoadersErrorInsteadOfThrowingIt()
    {
        Form owner = new Form();
        owner.Show();
        string shown = null;
        // Ticks on the UI loop while ShowSplash blocks. It closes the first form that is neither
        // the owner nor the splash, which is the error box, and keeps its caption.
        System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer { Interval = 50 };
        closer.Tick += delegate
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                if (f != owner && !(f is FormSplashScreen)) { closer.Stop(); shown = f.Text; f.Close(); }
        };
        closer.Start();
        // The loader throws, and the test passes only if ShowSplash returns without rethrowing and
        // a window captioned Error was shown.
        FormSplashScreen.ShowSplash(owner, 10, delegate { throw new System.IO.DirectoryNotFoundException("no folder"); });
        Assert.Equal("Error", shown);
        owner.Close();
    }

    [Fact]
    public void SetNameHandsOverTypedNameAndRefusesEmptyOne()
    {
        FormSetName form = new FormSetName();
        string got = null;
        form.OnNameOk += delegate(string name) { got = name; };
        bool stayedOpen = false;
        // Timers drive the modal dialogs; the second one closes the message box of the refusal.
        System.Windows.Forms.Timer t = new System.Windows.Forms.Timer(), closer = new System.Windows.Forms.Timer();
        t.Interval = closer.Interval = 50;
        int step = 0;
        closer.Tick += delegate
        {
            closer.Stop();
            foreach (Form f in Application.OpenForms.Cast<Form>().ToArray()) if (f != form) f.Close();
        };
        t.Tick += delegate
        {
            // First tick: type a name and accept, which must end the first ShowDialog with OK and
            // hand Alpha to OnNameOk.
            if (++step == 1) { form.Controls.OfType<TextBox>().First().Text = "Alpha"; ((Button)form.AcceptButton).PerformClick(); return; }
            // Second tick, during the second ShowDialog. The closer starts before accept because
            // PerformClick blocks inside the refusal's message box until the closer shuts it. Only
            // then can the form be checked as still visible and cancelled.
            t.Stop();
            closer.Start();
            ((Button)form.AcceptButton).PerformClick();
            stayedOpen = form.Visible;
            ((Button)form.CancelButton).PerformClick();
        };
        t.Start();
        Assert.Equal(DialogResult.OK, form.ShowDialog());
        Assert.Equal("Alpha", got);
        got = null;
        Assert.Equal(DialogResult.Cancel, form.ShowDialog());
        Assert.True(stayedOpen);
        // Null shows that neither the refused accept nor the cancel raised OnNameOk.
        Assert.Null(got);
    }

    [Fact]
    public void PcaGivesCovarianceEigenvalues()
    {
        // Covariance [[5,1],[1,1]]: eigenvalues 3 +- sqrt(5).
        PrincipalComponentAnalysis pca = new PrincipalComponentAnalysis(new DataPoint[] {
            new DataPoint(new double[] { 3, 1 }), new DataPoint(new double[] { -3, -1 }),
            new DataPoint(new double[] { 1, -1 }), new DataPoint(new double[] { -1, 1 }) });
        // The four points have mean zero and sums x²=20, xy=4, y²=4. The stated covariance
        // therefore holds with division by n=4, and eigenvalues are expected largest first.
        Assert.Equal(3 + Math.Sqrt(5), pca.Eigenvalues[0], 9);
        Assert.Equal(3 - Math.Sqrt(5), pca.Eigenvalues[1], 9);
        // For λ=3+√5, (5-λ)x + y = 0 gives y/x = √5-2. Column 0 must therefore be the eigenvector
        // of the largest eigenvalue, one vector per column.
        Assert.Equal(Math.Sqrt(5) - 2, pca.Eigenvectors[1, 0] / pca.Eigenvectors[0, 0], 9);
    }
}
