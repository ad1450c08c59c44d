/*
 * Checks camera selection, refresh, streaming, single pictures, viewer panning and zooming, and
 * closing through the viewer, by calling the control and viewer windows' handlers through
 * reflection. Frame counts come from Frames, which forces one global timer tick before reading the
 * status label.
 */
using System;
using System.IO;
using System.Windows.Forms;
using CamView4;
using Jalrono.RayCam;
using OpenGLForm;
using Xunit;

public unsafe class CameraTests
{
    /// <summary>
    /// Takes the second space-separated word of the label as the count, so a text such as "Frames
    /// 12" gives 12. The count must stay in that position.
    /// </summary>
    private static int Frames(ControlWindow xWindow)
    {
        H.Call(xWindow, "timerGlobal_tick", null, EventArgs.Empty);
        return int.Parse(H.Get<ToolStripStatusLabel>(xWindow, "toolStripFrames").Text.Split(' ')[1]);
    }

    [Fact]
    public void ChoosingACameraOpensItAndEnablesTheControls()
    {
        ControlWindow xWindow = H.Start(2);
        // Camera index 2 is expected to open as type 42 and to enable the stream button and config
        // menu.
        Assert.Equal(42, H.Get<int>(xWindow, "m_iTypeOpen"));
        Assert.True(H.Get<Button>(xWindow, "buttonStream").Enabled);
        Assert.True(xWindow.configToolStripMenuItem.Enabled);
        Assert.Equal("RayCam R42 (simulated)", xWindow.GetDevice()->GetName());
        H.Close(xWindow);
    }

    [Fact]
    public void RefreshClosesTheCameraAndListsTheCamerasAgain()
    {
        ControlWindow xWindow = H.Start(0);
        // After refresh no device is open and streaming is disabled, while the camera list again
        // holds three entries.
        H.Call(xWindow, "buttonRefresh_Click", null, EventArgs.Empty);
        Assert.True(xWindow.GetDevice() == null);
        Assert.False(H.Get<Button>(xWindow, "buttonStream").Enabled);
        Assert.Equal(3, H.Get<ComboBox>(xWindow, "comboBoxCameras").Items.Count);
        H.Close(xWindow);
    }

    [Fact]
    public void StreamCountsFramesAndStopEndsTheCount()
    {
        ControlWindow xWindow = H.Start(1);
        H.Call(xWindow, "buttonStream_Click", null, EventArgs.Empty);
        Assert.True(H.Get<Button>(xWindow, "buttonStopStream").Enabled);
        // Waits up to 5 s for more than three frames. After stopping, the count is read after 300
        // ms and must not change over the next 300 ms, so no frames arrive any more.
        H.Until(() => Frames(xWindow) > 3, 5000);
        int iStreamed = Frames(xWindow);
        Assert.True(iStreamed > 3, "frames: " + iStreamed);
        H.Call(xWindow, "buttonStopStream_Click", null, EventArgs.Empty);
        H.Pump(300);
        int iStopped = Frames(xWindow);
        H.Pump(300);
        Assert.Equal(iStopped, Frames(xWindow));
        Assert.True(H.Get<Button>(xWindow, "buttonStream").Enabled);
        H.Close(xWindow);
    }

    [Fact]
    public void OnePictureAddsOneFramePerClick()
    {
        ControlWindow xWindow = H.Start(0);
        // Each click should add exactly one frame, and the 300 ms pumps give it time to arrive.
        // The viewer is expected to take on the 960 width set beforehand.
        xWindow.GetDevice()->SetResolution(960, 540);
        H.Call(xWindow, "buttonOnePicture_Click", null, EventArgs.Empty);
        H.Pump(300);
        H.Call(xWindow, "buttonOnePicture_Click", null, EventArgs.Empty);
        H.Pump(300);
        Assert.Equal(2, Frames(xWindow));
        Assert.Equal(960, H.Get<COpenGL>(xWindow.m_xRawForm, "m_xOpenGL_RAW").m_iImageSizeX);
        H.Close(xWindow);
    }

    [Fact]
    public void DraggingPansAndZoomsTheView()
    {
        ControlWindow xWindow = H.Start(0);
        ViewerWindow xViewer = xWindow.m_xRawForm;
        COpenGL xView = H.Get<COpenGL>(xViewer, "m_xOpenGL_RAW");
        // A left drag 80 pixels to the right must make the X translation negative. A right drag 50
        // pixels upward raises the zoom above 1.5, and a wheel delta of -120 lowers it again.
        H.Call(xViewer, "ViewerWindow_MouseDown", null, new MouseEventArgs(MouseButtons.Left, 1, 100, 100, 0));
        H.Call(xViewer, "ViewerWindow_MouseMove", null, new MouseEventArgs(MouseButtons.Left, 0, 180, 100, 0));
        Assert.True(xView.m_dTranslateX < 0);
        H.Call(xViewer, "ViewerWindow_MouseUp", null, new MouseEventArgs(MouseButtons.Left, 1, 180, 100, 0));
        H.Call(xViewer, "ViewerWindow_MouseDown", null, new MouseEventArgs(MouseButtons.Right, 1, 180, 100, 0));
        H.Call(xViewer, "ViewerWindow_MouseMove", null, new MouseEventArgs(MouseButtons.Right, 0, 180, 50, 0));
        Assert.True(xView.m_dZoomBasis > 1.5f);
        float fZoom = xView.m_dZoomBasis;
        H.Call(xViewer, "ViewerWindow_MouseWheel", null, new MouseEventArgs(MouseButtons.None, 0, 180, 50, -120));
        Assert.True(xView.m_dZoomBasis < fZoom);
        H.Close(xWindow);
    }

    [Fact]
    public void ClosingTheViewerClosesTheControlWindow()
    {
        ControlWindow xWindow = H.Start(1);
        // The window is shown so its closing event can fire. The viewer's closing handler must
        // cancel its own close, close the control window instead and leave no device open.
        bool bClosing = false;
        xWindow.FormClosing += (sender, e) => bClosing = true;
        xWindow.Show();
        FormClosingEventArgs xArgs = new FormClosingEventArgs(CloseReason.UserClosing, false);
        H.Call(xWindow.m_xRawForm, "ViewerWindow_Closing", null, xArgs);
        Assert.True(xArgs.Cancel);
        Assert.True(bClosing);
        Assert.True(xWindow.GetDevice() == null);
    }
}
