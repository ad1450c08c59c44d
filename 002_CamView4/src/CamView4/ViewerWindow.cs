/*
 * Shows frames pulled from a camera device in an OpenGL view inside a Windows Forms window, with
 * mouse panning and zooming and a status bar of four frame-rate labels. SetDevice supplies the
 * device, and runPlotPic and stopPlotPic start and stop a background worker that fetches and draws
 * each frame. takeScreenshot shares the current frame with the caller through the lock on
 * m_xEventTakeScreenshot and the two AutoResetEvents. Mouse, wheel, double-click and resize
 * handlers change the view state kept in m_xOpenGL_RAW, and closing this window is passed on to
 * the ControlWindow.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using OpenGLForm;
using Jalrono;
using Jalrono.RayCam;

namespace CamView4;

public partial class ViewerWindow : Form
{
    public COpenGL m_xOpenGL_RAW;

    public unsafe HGLRC__* m_xSharedGLContextHandle;

    public unsafe HDC__* m_xSharedDeviceContextHandle;

    public ControlWindow m_xControlWindow;

    private CoordConverter m_xMyConverter;

    private float m_dZoomFaktor;

    private float m_dCenterX;

    private float m_dCenterY;

    private float m_dCurrentX;

    private float m_dCurrentY;

    private float m_dNewPosX;

    private float m_dNewPosY;

    private unsafe IDevice* m_pxUsbDevice;

    private int iImageWidth;

    private int iImageHeight;

    private Form m_xThisForm;

    /// <summary>
    /// Serves both as the screenshot request signal and as the lock that the worker and
    /// takeScreenshot share, so a request is either seen by the worker or answered directly from
    /// m_bNewPicture.
    /// </summary>
    private AutoResetEvent m_xEventTakeScreenshot;

    private AutoResetEvent m_xEventScreenshotTaken;

    private bool m_bIsLeftDragging;

    private bool m_bIsRightDragging;

    /// <summary>
    /// Cleared by runPlotPic and set after each fetched frame; while false, takeScreenshot has no
    /// frame of this run to copy and must ask the worker.
    /// </summary>
    private bool m_bNewPicture;

    /// <summary>
    /// Written by runPlotPic and stopPlotPic and read by the worker loop on each pass.
    /// </summary>
    private bool m_bWorkerRunning;

    private bool m_bDebayer;

    private bool m_bTakeScreenshot;

    private bool m_bScreenshotTaken;

    private float m_dMouseXnorm;

    private float m_dMouseYnorm;

    private long m_lFrequency;

    private long m_lT1;

    private long m_lT2;

    private long m_lT3;

    private long m_lTimeA;

    private long m_lTimeB;

    private long m_lTimeDelta;

    private long m_lTimeNow;

    private long m_lTimeDiff;

    private int m_iOpenGLWindowX;

    private int m_iOpenGLWindowY;

    private int m_iLastX;

    private int m_iLastY;

    private int m_iWindowsWidth;

    private int m_iWindowsHeight;

    private uint m_iRawBufferSize;

    /// <summary>
    /// Owned by the viewer and handed out by takeScreenshot, so each later screenshot overwrites
    /// the image an earlier caller got.
    /// </summary>
    private unsafe CRxImage* m_xImgScreenShot;

    private unsafe byte* m_pucNormalized;

    private sbyte m_cCnt;

    /// <summary>
    /// Created once and refilled by every GetImage call, so the worker and takeScreenshot always
    /// read the latest frame.
    /// </summary>
    private unsafe CRxImage* m_xCurrentImage;

    private EImageFormat.ID m_eImageformat;

    private ulong m_uiImageByteCount;

    private System.Random m_xMyRandomizer;

    private System.Threading.Mutex mymu;

    private System.Windows.Forms.Timer timerPlotPicture;

    private System.ComponentModel.BackgroundWorker backgroundWorkerPlotPic;

    private StatusStrip statusStrip1;

    private ToolStripStatusLabel toolStripStatusLabelFPSCamera;

    private ToolStripStatusLabel toolStripStatusLabelFPSReceived;

    private ToolStripStatusLabel toolStripStatusLabelFPSHeader;

    private ToolStripStatusLabel toolStripStatusLabelFPSCallback;

    private ToolTip toolTipGeneral;

    private System.ComponentModel.IContainer components;

    private void DisposeComponents()
    {
        if (components != null)
        {
            components.Dispose();
        }
    }

    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ViewerWindow));
        timerPlotPicture = new System.Windows.Forms.Timer(components);
        backgroundWorkerPlotPic = new System.ComponentModel.BackgroundWorker();
        statusStrip1 = new System.Windows.Forms.StatusStrip();
        toolStripStatusLabelFPSCamera = new System.Windows.Forms.ToolStripStatusLabel();
        toolStripStatusLabelFPSReceived = new System.Windows.Forms.ToolStripStatusLabel();
        toolStripStatusLabelFPSHeader = new System.Windows.Forms.ToolStripStatusLabel();
        toolStripStatusLabelFPSCallback = new System.Windows.Forms.ToolStripStatusLabel();
        toolTipGeneral = new System.Windows.Forms.ToolTip(components);
        statusStrip1.SuspendLayout();
        SuspendLayout();
        timerPlotPicture.Tick += new System.EventHandler(timerPlotPicture_Tick);
        timerPlotPicture.Interval = 1;
        backgroundWorkerPlotPic.WorkerReportsProgress = true;
        backgroundWorkerPlotPic.DoWork += new System.ComponentModel.DoWorkEventHandler(backgroundWorkerPlotPic_DoWork);
        backgroundWorkerPlotPic.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(backgroundWorkerPlotPic_Progress);
        ToolStripItem[] items = new ToolStripItem[4] { toolStripStatusLabelFPSCamera, toolStripStatusLabelFPSReceived, toolStripStatusLabelFPSHeader, toolStripStatusLabelFPSCallback };
        statusStrip1.Items.AddRange(items);
        statusStrip1.Location = new System.Drawing.Point(0, 428);
        statusStrip1.Name = "statusStrip1";
        statusStrip1.Size = new System.Drawing.Size(800, 22);
        statusStrip1.TabIndex = 0;
        statusStrip1.Text = "statusStrip1";
        toolStripStatusLabelFPSCamera.AutoSize = false;
        toolStripStatusLabelFPSCamera.Name = "toolStripStatusLabelFPSCamera";
        toolStripStatusLabelFPSCamera.Size = new System.Drawing.Size(100, 17);
        toolStripStatusLabelFPSCamera.Text = "FPS Cam:";
        toolStripStatusLabelFPSCamera.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        toolStripStatusLabelFPSReceived.AutoSize = false;
        toolStripStatusLabelFPSReceived.Name = "toolStripStatusLabelFPSReceived";
        toolStripStatusLabelFPSReceived.Size = new System.Drawing.Size(100, 17);
        toolStripStatusLabelFPSReceived.Text = "FPS Recv:";
        toolStripStatusLabelFPSReceived.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        toolStripStatusLabelFPSHeader.AutoSize = false;
        toolStripStatusLabelFPSHeader.Name = "toolStripStatusLabelFPSHeader";
        toolStripStatusLabelFPSHeader.Size = new System.Drawing.Size(100, 17);
        toolStripStatusLabelFPSHeader.Text = "FPS Head:";
        toolStripStatusLabelFPSHeader.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        toolStripStatusLabelFPSCallback.AutoSize = false;
        toolStripStatusLabelFPSCallback.Name = "toolStripStatusLabelFPSCallback";
        toolStripStatusLabelFPSCallback.Size = new System.Drawing.Size(100, 17);
        toolStripStatusLabelFPSCallback.Text = "FPS Call:";
        toolStripStatusLabelFPSCallback.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
        base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        base.ClientSize = new System.Drawing.Size(800, 450);
        base.Controls.Add(statusStrip1);
        base.Icon = (System.Drawing.Icon)(resources.GetObject("$this.Icon"));
        base.Location = new System.Drawing.Point(400, 50);
        base.MinimumSize = new System.Drawing.Size(116, 138);
        base.Name = "ViewerWindow";
        base.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
        base.Text = "Viewer";
        toolTipGeneral.SetToolTip(this, "Use mouse wheel to zoom or hold down the right mouse button and move the mouse up and down.");
        base.FormClosing += new System.Windows.Forms.FormClosingEventHandler(ViewerWindow_Closing);
        base.SizeChanged += new System.EventHandler(ViewerWindow_SizeChanged);
        DoubleClick += new System.EventHandler(ViewerWindow_DoubleClick);
        KeyDown += new System.Windows.Forms.KeyEventHandler(ViewerWindow_KeyDown);
        MouseDown += new System.Windows.Forms.MouseEventHandler(ViewerWindow_MouseDown);
        MouseMove += new System.Windows.Forms.MouseEventHandler(ViewerWindow_MouseMove);
        MouseUp += new System.Windows.Forms.MouseEventHandler(ViewerWindow_MouseUp);
        MouseWheel += new System.Windows.Forms.MouseEventHandler(ViewerWindow_MouseWheel);
        statusStrip1.ResumeLayout(performLayout: false);
        statusStrip1.PerformLayout();
        ResumeLayout(performLayout: false);
        PerformLayout();
    }

    /// <summary>
    /// The viewer draws through its COpenGL view, which covers the client area; the coordinate
    /// converter follows the window's size.
    /// </summary>
    public unsafe ViewerWindow(ControlWindow xControlWindow)
    {
        InitializeComponent();
        m_xControlWindow = xControlWindow;
        m_xThisForm = this;
        m_xEventTakeScreenshot = new AutoResetEvent(false);
        m_xEventScreenshotTaken = new AutoResetEvent(false);
        // Both images are created once here and reused for the life of the window.
        m_xCurrentImage = CRxImage.Create();
        m_xImgScreenShot = CRxImage.Create();
        m_iOpenGLWindowX = ClientSize.Width;
        m_iOpenGLWindowY = ClientSize.Height;
        m_xMyConverter = new CoordConverter(m_iOpenGLWindowX, m_iOpenGLWindowY);
        m_xOpenGL_RAW = new COpenGL(this, m_iOpenGLWindowX, m_iOpenGLWindowY);
        // setContext has to come before Init so the view starts with the given device and GL
        // context handles.
        m_xOpenGL_RAW.setContext(m_xSharedDeviceContextHandle, m_xSharedGLContextHandle);
        m_xOpenGL_RAW.Init();
    }

    public unsafe void SetDevice(IDevice* pxUsbDevice)
    {
        m_pxUsbDevice = pxUsbDevice;
    }

    /// <summary>
    /// Draws each new frame of the device while m_bWorkerRunning, and answers a screenshot request
    /// made before the run's first frame with a copy of that frame. The frame is taken and drawn
    /// under the lock on m_xEventTakeScreenshot, so takeScreenshot never copies half a frame.
    /// </summary>
    private unsafe void backgroundWorkerPlotPic_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
    {
        while (m_bWorkerRunning)
        {
            // A local copy keeps this pass on one device even if SetDevice changes the field
            // meanwhile.
            IDevice* pxDevice = m_pxUsbDevice;
            if (pxDevice == null)
            {
                // With no device yet, the loop polls every 100 ms instead of spinning.
                Thread.Sleep(100);
                continue;
            }
            lock (m_xEventTakeScreenshot)
            {
                if (pxDevice->GetImage(m_xCurrentImage, 100) != EError.ID.NONE)
                {
                    // A failed fetch skips drawing and leaves m_bNewPicture and any screenshot
                    // request as they were for the next pass.
                    continue;
                }
                m_bNewPicture = true;
                m_eImageformat = m_xCurrentImage->eFormat;
                m_xOpenGL_RAW.DrawImage(m_xCurrentImage, m_bDebayer);
                m_xOpenGL_RAW.SwapOpenGLBuffers();
                // WaitOne(0) polls without blocking, and the AutoResetEvent clears itself on
                // success, so each request is answered with exactly one frame copy.
                if (m_xEventTakeScreenshot.WaitOne(0))
                {
                    m_xImgScreenShot->CopyFrom(m_xCurrentImage);
                    m_xEventScreenshotTaken.Set();
                }
            }
        }
    }

    private void ViewerWindow_MouseDown(object sender, MouseEventArgs e)
    {
        // Records the press point as the starting point for the deltas that MouseMove computes.
        m_xOpenGL_RAW.m_dLastMousePosX = e.X;
        m_xOpenGL_RAW.m_dLastMousePosY = e.Y;
        if (e.Button == MouseButtons.Left)
        {
            m_bIsLeftDragging = true;
            base.Cursor = System.Windows.Forms.Cursors.SizeAll;
        }
        if (e.Button == MouseButtons.Right)
        {
            m_bIsRightDragging = true;
            base.Cursor = System.Windows.Forms.Cursors.SizeNS;
        }
    }

    /// <summary>
    /// A left drag pans by the mouse's move; a right drag zooms in when the mouse moves up and out
    /// when it moves down, by 1 % a pixel.
    /// </summary>
    private void ViewerWindow_MouseMove(object sender, MouseEventArgs e)
    {
        // Maps the pointer to 0..1 across the client area; Math.Max(1, ...) keeps a zero-size area
        // from dividing by zero. For example, x = 200 in an 800-wide area gives 0.25. The wheel
        // handler reads these values.
        m_dMouseXnorm = Math.Max(0f, Math.Min(1f, (float)e.X / Math.Max(1, ClientSize.Width)));
        m_dMouseYnorm = Math.Max(0f, Math.Min(1f, (float)e.Y / Math.Max(1, ClientSize.Height)));
        float dDeltaX = e.X - m_xOpenGL_RAW.m_dLastMousePosX;
        float dDeltaY = e.Y - m_xOpenGL_RAW.m_dLastMousePosY;
        // If both buttons are held, panning wins over zooming.
        if (m_bIsLeftDragging)
        {
            m_xOpenGL_RAW.Move(dDeltaX, dDeltaY);
        }
        else if (m_bIsRightDragging)
        {
            // Moving up 10 pixels gives a delta of -10 and multiplies the zoom by 1.01^10, about
            // 1.105.
            m_xOpenGL_RAW.m_dZoomBasis *= (float)Math.Pow(1.01, -dDeltaY);
        }
        // Updating the last position each move makes the deltas step by step instead of measured
        // from the press point.
        m_xOpenGL_RAW.m_dLastMousePosX = e.X;
        m_xOpenGL_RAW.m_dLastMousePosY = e.Y;
    }

    private void ViewerWindow_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.F12)
        {
            m_xControlWindow.DoScreenshot();
        }
    }

    private void ViewerWindow_DoubleClick(object sender, System.EventArgs e)
    {
        // Resets the view to the whole image: edges 0 to 1, zoom 1, no translation.
        m_xOpenGL_RAW.m_fStartX = 0f;
        m_xOpenGL_RAW.m_fStartY = 0f;
        m_xOpenGL_RAW.m_fEndX = 1f;
        m_xOpenGL_RAW.m_fEndY = 1f;
        m_xOpenGL_RAW.m_dZoomBasis = 1f;
        m_xOpenGL_RAW.m_dTranslateX = 0f;
        m_xOpenGL_RAW.m_dTranslateY = 0f;
    }

    private void ViewerWindow_MouseUp(object sender, MouseEventArgs e)
    {
        // The cursor goes back to default on any button release, even one that started no drag.
        base.Cursor = System.Windows.Forms.Cursors.Default;
        if (e.Button == MouseButtons.Left)
        {
            m_bIsLeftDragging = false;
            m_xOpenGL_RAW.m_dLastMousePosX = e.X;
            m_xOpenGL_RAW.m_dLastMousePosY = e.Y;
            // Storing the current edges as the last ones makes them the base for the next drag.
            m_xOpenGL_RAW.m_dLastStartX = m_xOpenGL_RAW.m_fStartX;
            m_xOpenGL_RAW.m_dLastStartY = m_xOpenGL_RAW.m_fStartY;
            m_xOpenGL_RAW.m_dLastEndX = m_xOpenGL_RAW.m_fEndX;
            m_xOpenGL_RAW.m_dLastEndY = m_xOpenGL_RAW.m_fEndY;
        }
        if (e.Button == MouseButtons.Right)
        {
            m_bIsRightDragging = false;
            m_xOpenGL_RAW.m_dLastMousePosX = e.X;
            m_xOpenGL_RAW.m_dLastMousePosY = e.Y;
            m_xOpenGL_RAW.m_dLastStartX = m_xOpenGL_RAW.m_fStartX;
            m_xOpenGL_RAW.m_dLastStartY = m_xOpenGL_RAW.m_fStartY;
            m_xOpenGL_RAW.m_dLastEndX = m_xOpenGL_RAW.m_fEndX;
            m_xOpenGL_RAW.m_dLastEndY = m_xOpenGL_RAW.m_fEndY;
        }
    }

    private void ViewerWindow_SizeChanged(object sender, System.EventArgs e)
    {
        m_iOpenGLWindowX = ClientSize.Width;
        m_iOpenGLWindowY = ClientSize.Height;
        // The null checks cover InitializeComponent, which sets ClientSize and can raise this
        // event before the constructor creates the converter and the OpenGL view.
        m_xMyConverter?.ChangeMax(m_iOpenGLWindowX, m_iOpenGLWindowY);
        m_xOpenGL_RAW?.ResizeWindow(m_iOpenGLWindowX, m_iOpenGLWindowY);
    }

    private void ViewerWindow_MouseWheel(object sender, MouseEventArgs e)
    {
        float dZoomBasis = m_xOpenGL_RAW.m_dZoomBasis;
        if (e.Delta < 0)
        {
            m_xOpenGL_RAW.m_dZoomBasis /= 1.1f;
        }
        else if (e.Delta > 0)
        {
            m_xOpenGL_RAW.m_dZoomBasis *= 1.1f;
        }
        // The pointer's offset from the centre, -0.5 to 0.5, sets how far the view shifts so that
        // zooming follows the pointer.
        float dOffsetX = m_dMouseXnorm - 0.5f;
        float dOffsetY = m_dMouseYnorm - 0.5f;
        // For one notch in, the ratio is 1.1 and the shift 1 - 1.1 = -0.1. With the pointer at the
        // right edge (offset 0.5) and m_iImageSizeX = 1000, dHalfSize is 500.5 and Move gets 0.5 *
        // 500.5 * -0.1 ≈ -25.0 in x. A zero delta gives ratio 1 and a move of 0.
        float dZoomRatio = m_xOpenGL_RAW.m_dZoomBasis / dZoomBasis;
        double dHalfSize = m_xOpenGL_RAW.m_iImageSizeX * 0.5 + 0.5;
        double dShift = 1.0 - dZoomRatio;
        m_xOpenGL_RAW.Move((float)((float)(dOffsetX * dHalfSize) * dShift), (float)((float)(dOffsetY * dHalfSize) * dShift));
    }

    private void timerPlotPicture_Tick(object sender, System.EventArgs e)
    {
    }

    private void backgroundWorkerPlotPic_Progress(object sender, System.ComponentModel.ProgressChangedEventArgs e)
    {
    }

    public void runPlotPic()
    {
        // RunWorkerAsync throws while the worker is busy, so a second start while running does
        // nothing.
        if (!backgroundWorkerPlotPic.IsBusy)
        {
            // Clearing this first makes a screenshot wait for a frame of this run instead of
            // copying a stale one.
            m_bNewPicture = false;
            m_bWorkerRunning = true;
            backgroundWorkerPlotPic.RunWorkerAsync();
        }
    }

    public void stopPlotPic()
    {
        // Only clears the flag, so the worker stops at its next loop check after the current fetch
        // and draw.
        m_bWorkerRunning = false;
    }

    public void SetFPS(double iFPSCamera, double iFPSReceive, double iFPSHeader, double iFPSCallback)
    {
        // Rounds to one decimal, so 29.97 shows as "FPS Cam: 30".
        toolStripStatusLabelFPSCamera.Text = "FPS Cam: " + Math.Round(iFPSCamera, 1);
        toolStripStatusLabelFPSReceived.Text = "FPS Recv: " + Math.Round(iFPSReceive, 1);
        toolStripStatusLabelFPSHeader.Text = "FPS Head: " + Math.Round(iFPSHeader, 1);
        toolStripStatusLabelFPSCallback.Text = "FPS Call: " + Math.Round(iFPSCallback, 1);
    }

    public void debayer([MarshalAs(UnmanagedType.U1)] bool enable_)
    {
        m_bDebayer = enable_;
    }

    public void changeDebayer(int mode_)
    {
        // Modes 0 to 3 become m_iBayer values 1 to 4, and any other mode falls back to 1.
        switch (mode_)
        {
        case 0:
            m_xOpenGL_RAW.m_iBayer = 1;
            break;
        case 1:
            m_xOpenGL_RAW.m_iBayer = 2;
            break;
        case 2:
            m_xOpenGL_RAW.m_iBayer = 3;
            break;
        case 3:
            m_xOpenGL_RAW.m_iBayer = 4;
            break;
        default:
            m_xOpenGL_RAW.m_iBayer = 1;
            break;
        }
    }

    /// <summary>
    /// Copies the frame the viewer shows into the screenshot field. Before the run's first frame it
    /// signals the drawing side and waits up to 10 seconds for it to answer; on timeout the
    /// request is withdrawn and null returned.
    /// </summary>
    public unsafe CRxImage* takeScreenshot()
    {
        // The check and the request happen under the worker's lock, so the worker cannot fetch its
        // first frame between them.
        lock (m_xEventTakeScreenshot)
        {
            if (m_bNewPicture)
            {
                m_xImgScreenShot->CopyFrom(m_xCurrentImage);
                return m_xImgScreenShot;
            }
            // Clears an answer left over from an earlier request that timed out, so this wait only
            // ends on a fresh copy.
            m_xEventScreenshotTaken.Reset();
            m_xEventTakeScreenshot.Set();
        }
        // The wait runs outside the lock so the worker can take it and answer.
        if (m_xEventScreenshotTaken.WaitOne(10000))
        {
            return m_xImgScreenShot;
        }
        // Withdraws the unanswered request so a later frame is not copied for nobody.
        m_xEventTakeScreenshot.Reset();
        return null;
    }

    public void EnableFPSDisplay([MarshalAs(UnmanagedType.U1)] bool bFPSCam, [MarshalAs(UnmanagedType.U1)] bool bFPSReceive, [MarshalAs(UnmanagedType.U1)] bool bFPSHeaderScan, [MarshalAs(UnmanagedType.U1)] bool bFPSCallback)
    {
        // Each label is shown and enabled only when its flag is true.
        if (bFPSCam)
        {
            toolStripStatusLabelFPSCamera.Enabled = true;
            toolStripStatusLabelFPSCamera.Visible = true;
        }
        else
        {
            toolStripStatusLabelFPSCamera.Enabled = false;
            toolStripStatusLabelFPSCamera.Visible = false;
        }
        if (bFPSReceive)
        {
            toolStripStatusLabelFPSReceived.Enabled = true;
            toolStripStatusLabelFPSReceived.Visible = true;
        }
        else
        {
            toolStripStatusLabelFPSReceived.Enabled = false;
            toolStripStatusLabelFPSReceived.Visible = false;
        }
        if (bFPSHeaderScan)
        {
            toolStripStatusLabelFPSHeader.Enabled = true;
            toolStripStatusLabelFPSHeader.Visible = true;
        }
        else
        {
            toolStripStatusLabelFPSHeader.Enabled = false;
            toolStripStatusLabelFPSHeader.Visible = false;
        }
        if (bFPSCallback)
        {
            toolStripStatusLabelFPSCallback.Enabled = true;
            toolStripStatusLabelFPSCallback.Visible = true;
        }
        else
        {
            toolStripStatusLabelFPSCallback.Enabled = false;
            toolStripStatusLabelFPSCallback.Visible = false;
        }
    }

    private void ViewerWindow_Closing(object sender, FormClosingEventArgs e)
    {
        // Closing this window is cancelled and the ControlWindow is asked to close instead.
        e.Cancel = true;
        m_xControlWindow.Close();
    }

    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        // On the finalizer path only the base class cleans up, since managed components must not
        // be touched there.
        if (!disposing)
        {
            base.Dispose(disposing: false);
            return;
        }
        // The finally block makes the base Dispose run even if disposing the components throws.
        try
        {
            DisposeComponents();
        }
        finally
        {
            base.Dispose(disposing: true);
        }
    }
}
