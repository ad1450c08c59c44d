/*
 * Checks that start lists three cameras with the viewer created, and that the splash can be begun
 * and ended again on a new thread once its background worker has finished.
 */
using System.ComponentModel;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using CamView4;
using Xunit;

public class StartTests
{
    [Fact]
    public void StartListsTheThreeSimulatedCamerasAndCreatesTheViewer()
    {
        ControlWindow xWindow = H.Start(-1);
        ComboBox xCameras = H.Get<ComboBox>(xWindow, "comboBoxCameras");
        Assert.Equal(3, xCameras.Items.Count);
        Assert.True(xCameras.Enabled);
        Assert.NotNull(xWindow.m_xRawForm);
        H.Close(xWindow);
    }

    [Fact]
    public void TheSplashShowsAgainAfterAnEarlierOneEnded()
    {
        Splash.BeginSplash();
        Splash.EndSplash();
        BackgroundWorker xWorker = (BackgroundWorker)typeof(Splash).GetField("sm_xBackgroundWorker", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
        H.Until(() => !xWorker.IsBusy, 5000);
        // The second splash runs on a background thread and must finish within 5 s, so a hang
        // fails the test instead of blocking it.
        Thread xAgain = new Thread(() => { Splash.BeginSplash(); Splash.EndSplash(); }) { IsBackground = true };
        xAgain.Start();
        Assert.True(xAgain.Join(5000));
    }
}
