/*
 * A control window for a camera viewer. On load it opens the camera driver through native
 * pointers, restores the export and window settings from the registry wrapper, lists the attached
 * cameras and starts a one-second status timer. Choosing a camera closes any open device and opens
 * the new one. Its frame rate, exposure and focus limits are read into the track bars and text
 * boxes, the controls are enabled, and the device pointer is handed to the viewer and advanced
 * windows. Control handlers write parameters to the open device, while screenshots and firmware
 * updates run on BackgroundWorkers. On closing, the device and driver are closed and the settings
 * are written back.
 */
using Jalrono.RayCam;
using RxRayCamControl;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using RayCamSDK;

namespace CamView4
{
	public partial class ControlWindow : Form
	{
		/// <summary>
		/// Static reference to the most recently constructed window, set in the constructor.
		/// </summary>
		public static ControlWindow datForm;

		/// <summary>
		/// Viewer window created in Startup. It is given the device, is started and stopped for
		/// plotting, receives the FPS figures and supplies the frames that screenshots save.
		/// </summary>
		public ViewerWindow m_xRawForm;

		/// <summary>
		/// Result of opening the driver. Any value other than NONE makes ControlWindowShown report
		/// the error and exit.
		/// </summary>
		public EError.ID m_xStartupError;

		private Button buttonStopStream;

		private Button buttonOnePicture;

		public Label labelFocus;

		public MenuStrip menuStripControl;

		public ToolStripMenuItem fileToolStripMenuItem;

		public ToolStripMenuItem configToolStripMenuItem;

		public ToolStripMenuItem advancedModeToolStripMenuItem;

		public ToolStripMenuItem helpToolStripMenuItem;

		public ToolStripMenuItem infoToolStripMenuItem;

		public TextBox textBoxExposure;

		public Label labelSignFramerateControl;

		public Label labelSignExposureControl;

		public StatusStrip statusStrip1;

		public ToolStripStatusLabel toolStripFPS;

		public ToolStripStatusLabel toolStripFrames;

		public ToolStripStatusLabel toolStripFramesBad;

		public ToolStripMenuItem registerToolStripMenuItem;

		public FolderBrowserDialog folderBrowserDialogScreenshot;

		public CRayCamTrackBar cRayCamTrackBarFocus;

		public CRayCamTrackBar cRayCamTrackBarExposure;

		public CRayCamTrackBar cRayCamTrackBarFramerate;

		private ToolStripMenuItem saveImageToolStripMenuItem;

		private Label labelSignGain;

		private Button buttonWhiteImage;

		public CRayCamTrackBar cRayCamTrackBarGain;

		private Label labelGain;

		public Label labelSignDenoise;

		public ComboBox comboBoxDenoise;

		private ToolTip toolTipGeneral;

		private Label labelSignHDR;

		private ToolTip toolTip2;

		private TextBox textBoxFPS;

		private CheckBox checkBoxExternalTrig;

		private ImageList imageListIcons;

		private Button buttonHDR;

		private ToolStripMenuItem selectCaptureFolderToolStripMenuItem;

		private ToolStripSeparator toolStripSeparator1;

		private ImageList imageListHDR;

		private Label labelReso;

		private ComboBox comboBoxResolution;

		private ToolStripMenuItem updateFirmwareToolStripMenuItem;

		private BackgroundWorker backgroundWorkerUpdateFirmware;

		private Button buttonMacro;

		private Button buttonInfinity;

		private CheckBox checkBoxGlobalShutter;

		public Label labelSignFocusControl;

		private OpenGLForm.COpenGL m_xOpenGL;

		private BackgroundWorker workerScreenshot;

		private Button buttonScreenshot;

		private Button buttonStream;

		private RegisterTable m_xMyRegisterTable;

		/// <summary>
		/// Cast to int to pick the file extension in workerScreenshot_DoWork, and passed to
		/// WriteImage to choose the encoder.
		/// </summary>
		private EExportFileType.ID m_eFileExportFormat;

		private string m_sFileExportPrefix;

		private RayCam.RegistrySettings m_xRegistrySets;

		/// <summary>
		/// Created lazily by GetAdvancedSettings and created again after the user closes it.
		/// </summary>
		private AdvanceWindow m_xAdvancedSettings;

		private RegisterRxWindow m_xRegisterRxTable;

		private ProgressWindow xProgressWindow;

		/// <summary>
		/// Path of the last image written. It is stored in the registry, and its folder becomes the
		/// capture folder on the next start.
		/// </summary>
		private string m_sImageName;

		private string m_sFpgaConfigName;

		/// <summary>
		/// Always ends in a separator character, whether it comes from RestoreSettings or from the
		/// folder dialog.
		/// </summary>
		private string m_sScreenshotFolderPath;

		private string m_sTmpStringFPS;

		private Thread m_xGetPicThread;

		private ThreadStart m_xThreadStart;

		private AutoResetEvent m_xEventFileName;

		/// <summary>
		/// Signalled while a screenshot is being written, alongside the disabled screenshot button.
		/// workerScreenshot_Completed resets it.
		/// </summary>
		private AutoResetEvent m_xEventScreenshotWorker;

		/// <summary>
		/// Firmware bytes, read on the worker thread and sent in blocks.
		/// </summary>
		private byte[] m_aBinFile;

		private unsafe sbyte* m_pcRohbild_byte;

		private unsafe short* m_psRohbild_short;

		private unsafe void* m_pvRohbild;

		private unsafe void* m_pvImg;

		private unsafe byte* m_pucReadRegister;

		private unsafe byte* m_pucWriteRegister;

		private unsafe byte* m_pucWriteRegisterSize;

		private unsafe sbyte* m_pcFileName;

		private unsafe sbyte* m_pcFileLogName;

		private unsafe sbyte* m_pcBilddaten;

		private unsafe sbyte* m_pcFirmwareName;

		private unsafe sbyte** m_ppcArray5;

		private sbyte m_cSwitchPicSrc;

		private sbyte m_cTickCnt;

		private sbyte m_cTempCounter;

		private float m_fZoomFaktor;

		private float m_fCenterX;

		private float m_fCenterY;

		private float m_fCurrentX;

		private float m_fCurrentY;

		private float m_dElapsedTime1;

		private float m_dElapsedTime2;

		private float m_dCurrentExposure;

		private float m_dFrequency;

		private float m_dCurrentFPS;

		private float m_dMouseXnorm;

		private float m_dMouseYnorm;

		private unsafe IDriver* m_pCamDriver;

		/// <summary>
		/// Null whenever no camera is open. CloseCamera and the timer check this before touching
		/// the device.
		/// </summary>
		private unsafe IDevice* m_pCamDevice;

		private ushort m_ushTemperatur;

		private unsafe ushort* m_pushPhyLnkTmp;

		private int m_iDetectedCameras;

		private bool m_bRefreshToggle;

		private bool m_bPauseToggle;

		private bool m_bFirst;

		private bool m_bLoadedFPNRaws;

		private bool m_bAdminMode;

		private bool m_bSetExposureRegister;

		private bool m_bRunning;

		private bool m_bFreeRunRunning;

		/// <summary>
		/// True from a successful StartStream until the stream stops or the camera closes. The
		/// timer asks the camera for its frame rate only while it is set.
		/// </summary>
		private bool m_bStreamRunning;

		private bool m_bDisconnectNotRunning;

		private bool m_bConnectNotRunning;

		private bool m_bIsLeftDragging;

		private bool m_bIsRightDragging;

		private bool m_bTableFilled;

		private bool m_bResetPushed;

		private bool m_bBedingung;

		private bool m_bPlotterNotWorking;

		private bool m_bDebayer;

		private bool m_bStarted;

		private bool m_bExposureChanged;

		private bool m_bDirtyCells;

		private bool m_bPnP_DevNodeChange;

		private bool m_bPnP_Removal;

		private bool m_bPnP_Arrival;

		private bool m_bPnP_Cam;

		private bool m_bChangeMoreRegs;

		private bool m_bProcessRunning;

		private bool m_bReadFlag;

		private bool m_bWriteFlag;

		private bool m_bAlternate;

		private bool m_bRealFreerun;

		private bool m_bSensorStart;

		private bool m_bTriggerClicked;

		/// <summary>
		/// HDR state shown on the button. It changes only after the device accepts the new setting.
		/// </summary>
		private bool m_bHDRClicked;

		private bool m_bChangeableResolution;

		private long m_lFrequency;

		private long m_lT1;

		private long m_lT2;

		private long m_lT3;

		private long m_lTimeA;

		private long m_lTimeB;

		private long m_lTimeDelta;

		private long m_lTimeNow;

		private long m_lTimeDiff;

		private float m_fThreadDelta;

		private DateTime timeStamp1;

		private DateTime timeStamp2;

		/// <summary>
		/// Running number in screenshot file names. It starts at 0 on each run and is moved past
		/// names that already exist.
		/// </summary>
		private int m_iScreenshotCounter;

		private int m_iExposure;

		private int m_iGlobalSleep;

		private int m_iTimerID;

		private int m_iRegValue;

		private int m_iRegAddress;

		private int m_iOpenGLWindowX;

		private int m_iOpenGLWindowY;

		private int m_iLastX;

		private int m_iLastY;

		private int m_iY;

		private int m_iX;

		private int m_iBitDepth;

		private int m_iOffSet1;

		private int m_iOffSet2;

		private int m_iOffSet3;

		private int m_iOffSet4;

		private int m_iDropped;

		private int m_iErrorCode;

		private int m_iTimeouts;

		private int m_iResets;

		private int m_iShifterSelectedIndex;

		private int m_iCntFPS1;

		private int m_iCntFPS2;

		private int m_iCntFPS3;

		private int m_iStreamingTextCounter;

		private int m_iConnects;

		private int m_iPnPlParam;

		private int m_iTrackbarFPSValue;

		private int m_iGoodOnes;

		private int m_iBadOnes;

		private int m_iTypeOpen;

		/// <summary>
		/// Focus positions read from the device in TakeLimits and applied by the Macro and Infinity
		/// buttons.
		/// </summary>
		private int m_iFocusMacro;

		private int m_iFocusInfinity;

		private uint m_uPictureCount;

		private uint m_uSelectedCam;

		private unsafe void* m_hNewReadyEvent;

		private unsafe void* m_hReadThread;

		private System.Windows.Forms.Timer timerFPS;

		private ComboBox comboBoxCameras;

		private GroupBox groupBoxCam;

		private Button buttonRefresh;

		private SaveFileDialog saveFileDialogScreenshot;

		private IContainer components;

		/// <summary>
		/// Only defaults are set here. The stored settings are read later in Startup, so they
		/// override these values.
		/// </summary>
		public ControlWindow()
		{
			datForm = this;
			this.m_xStartupError = EError.ID.NONE;
			this.m_xEventScreenshotWorker = new AutoResetEvent(false);
			this.m_eFileExportFormat = EExportFileType.ID.eGPNG;
			this.m_sFileExportPrefix = "Image_";
			// The firmware file is expected next to the executable.
			this.m_sFpgaConfigName = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "fpga_config.bin");
			this.m_xRegistrySets = new RayCam.RegistrySettings(null);
			this.InitializeComponent();
		}

		/// <summary>
		/// Opens the driver, restores the stored settings, lists the attached cameras and shows the
		/// viewer. A driver that fails to open leaves m_xStartupError for ControlWindowShown.
		/// </summary>
		private unsafe void Startup()
		{
			this.m_pCamDriver = IDriver.Create();
			this.m_xStartupError = this.m_pCamDriver->Open();
			// The viewer must exist before RestoreSettings, which sets its bounds and maximised
			// state.
			this.m_xRawForm = new ViewerWindow(this);
			this.RestoreSettings();
			// On failure the viewer is not shown and the timer is not started. ControlWindowShown,
			// which runs after Load, then reports the error.
			if (this.m_xStartupError != EError.ID.NONE)
			{
				return;
			}
			this.ListCameras();
			this.m_xRawForm.Show();
			this.timerFPS.Start();
		}

		private unsafe void ListCameras()
		{
			// Clearing first keeps a refresh from listing a camera twice. List positions equal
			// driver device indices, which OpenDevice relies on.
			this.comboBoxCameras.Items.Clear();
			this.m_iDetectedCameras = this.m_pCamDriver->GetDeviceCount();
			for (int i = 0; i < this.m_iDetectedCameras; i++)
			{
				this.comboBoxCameras.Items.Add(this.m_pCamDriver->GetDeviceName(i));
			}
			// With zero cameras the list stays disabled, but refresh is enabled so the user can
			// look again.
			this.comboBoxCameras.Enabled = this.m_iDetectedCameras > 0;
			this.buttonRefresh.Enabled = true;
		}

		/// <summary>
		/// Runs a registry read and returns xDefault when it throws or yields null. For value types
		/// only a throwing read gives the default.
		/// </summary>
		private static T Stored<T>(Func<T> xRead, T xDefault)
		{
			try
			{
				T xValue = xRead();
				return xValue == null ? xDefault : xValue;
			}
			catch (Exception)
			{
				return xDefault;
			}
		}

		/// <summary>
		/// With nothing stored, the capture folder is the pictures folder (or the working folder
		/// where that does not exist) and the type PNG. A stored window place that no screen shows
		/// is not used.
		/// </summary>
		private void RestoreSettings()
		{
			RayCam.RegistrySettings xSets = this.m_xRegistrySets;
			this.m_sImageName = Stored(() => xSets.CheckScreenshotName, "");
			// An empty stored name makes this throw or return null, and both give "".
			// Directory.Exists rejects "", so the fallback chain below runs.
			string sFolder = Stored(() => Path.GetDirectoryName(this.m_sImageName), "");
			if (!Directory.Exists(sFolder))
			{
				sFolder = Environment.GetFolderPath(Environment.SpecialFolder.MyPictures);
				if (!Directory.Exists(sFolder))
				{
					sFolder = Environment.CurrentDirectory;
				}
			}
			// Example: a stored image in D:\Shots gives "D:\Shots\" as the folder.
			this.m_sScreenshotFolderPath = sFolder + Path.DirectorySeparatorChar;
			EExportFileType.ID eType;
			// An empty or unknown type name leaves the PNG default from the constructor.
			// Enum.TryParse also accepts numeric text.
			if (Enum.TryParse(Stored(() => xSets.CheckExportFileType, ""), out eType))
			{
				this.m_eFileExportFormat = eType;
			}
			this.m_sFileExportPrefix = Stored(() => xSets.CheckExportFilePrefix, this.m_sFileExportPrefix);
			// Each part falls back to 0 separately. A width of 0 means nothing was stored, so the
			// designer bounds stay.
			Rectangle xControl = new Rectangle(Stored(() => xSets.CheckPositionControlX, 0), Stored(() => xSets.CheckPositionControlY, 0), Stored(() => xSets.CheckSizeControlWidth, 0), Stored(() => xSets.CheckSizeControlHeight, 0));
			// A stored rectangle counts as visible if it overlaps any screen even partly.
			if (xControl.Width > 0 && isWindowVisible(xControl))
			{
				base.Bounds = xControl;
			}
			Rectangle xView = new Rectangle(Stored(() => xSets.CheckPositionViewX, 0), Stored(() => xSets.CheckPositionViewY, 0), Stored(() => xSets.CheckSizeViewWidth, 0), Stored(() => xSets.CheckSizeViewHeight, 0));
			if (xView.Width > 0 && isWindowVisible(xView))
			{
				this.m_xRawForm.Bounds = xView;
			}
			if (Stored(() => xSets.CheckMaxView, false))
			{
				this.m_xRawForm.WindowState = FormWindowState.Maximized;
			}
		}

		private void SaveSettings()
		{
			// Takes the advanced window's latest export choices before they are stored.
			this.TakeExportSettings();
			RayCam.RegistrySettings xSets = this.m_xRegistrySets;
			// All writes are bracketed by OpenKey and CloseKey.
			xSets.OpenKey();
			xSets.CheckScreenshotName = this.m_sImageName ?? "";
			xSets.CheckExportFileType = this.m_eFileExportFormat.ToString();
			xSets.CheckExportFilePrefix = this.m_sFileExportPrefix;
			xSets.CheckPositionControlX = base.Left;
			xSets.CheckPositionControlY = base.Top;
			xSets.CheckSizeControlWidth = base.Width;
			xSets.CheckSizeControlHeight = base.Height;
			xSets.CheckMonitorControl = Array.IndexOf(Screen.AllScreens, Screen.FromControl(this));
			bool bMax = this.m_xRawForm.WindowState == FormWindowState.Maximized;
			// A maximised viewer stores its RestoreBounds. The next start therefore restores the
			// normal size and then maximises again through CheckMaxView.
			Rectangle xView = bMax ? this.m_xRawForm.RestoreBounds : this.m_xRawForm.Bounds;
			xSets.CheckPositionViewX = xView.X;
			xSets.CheckPositionViewY = xView.Y;
			xSets.CheckSizeViewWidth = xView.Width;
			xSets.CheckSizeViewHeight = xView.Height;
			xSets.CheckMonitorView = Array.IndexOf(Screen.AllScreens, Screen.FromControl(this.m_xRawForm));
			xSets.CheckMaxView = bMax;
			xSets.CloseKey();
		}

		private void EnableControls(bool bEnable)
		{
			// Every control that needs an open device is listed here, so a new one must be added
			// to follow camera open and close.
			foreach (Control xControl in new Control[] { this.buttonStream, this.buttonOnePicture, this.buttonScreenshot, this.buttonWhiteImage, this.buttonHDR, this.buttonMacro, this.buttonInfinity, this.textBoxExposure, this.textBoxFPS, this.cRayCamTrackBarExposure, this.cRayCamTrackBarFramerate, this.cRayCamTrackBarFocus, this.cRayCamTrackBarGain, this.comboBoxDenoise, this.comboBoxResolution, this.checkBoxExternalTrig, this.checkBoxGlobalShutter })
			{
				xControl.Enabled = bEnable;
			}
			// No stream is running right after a camera opens or closes, so Stop is disabled in
			// both cases. Only buttonStream_Click enables it.
			this.buttonStopStream.Enabled = false;
			this.fileToolStripMenuItem.Enabled = bEnable;
			this.configToolStripMenuItem.Enabled = bEnable;
			this.helpToolStripMenuItem.Enabled = bEnable;
		}

		/// <summary>
		/// Takes the frame rate, exposure and focus limits of the open camera again.
		/// </summary>
		private unsafe void TakeLimits()
		{
			IDevice* pDevice = this.m_pCamDevice;
			// SetTrackbarLimits passes the maximum first to the converter, matching the exposure
			// call below.
			this.SetTrackbarLimits(pDevice->GetParameter(EParameter.ID.FRAMERATE_MIN), pDevice->GetParameter(EParameter.ID.FRAMERATE_MAX));
			this.cRayCamTrackBarFramerate.SetConverted(pDevice->GetParameter(EParameter.ID.FRAMERATE));
			// The value is rounded to one decimal, so 29.97 shows as "30 FPS".
			this.textBoxFPS.Text = Math.Round(pDevice->GetParameter(EParameter.ID.FRAMERATE), 1) + " FPS";
			this.cRayCamTrackBarExposure.SetConverterLimits(pDevice->GetParameter(EParameter.ID.EXPOSURE_MAX), pDevice->GetParameter(EParameter.ID.EXPOSURE_MIN));
			this.cRayCamTrackBarExposure.SetConverted(pDevice->GetParameter(EParameter.ID.EXPOSURE));
			this.WriteInExposureBox(pDevice->GetParameter(EParameter.ID.EXPOSURE));
			// The focus positions are truncated to int, because the focus track bar takes raw
			// integer values.
			this.m_iFocusMacro = (int)pDevice->GetParameter(EParameter.ID.FOCUS_MACRO);
			this.m_iFocusInfinity = (int)pDevice->GetParameter(EParameter.ID.FOCUS_INFINITY);
		}

		private unsafe void CloseCamera()
		{
			// With no device open this does nothing, so it can run before every open, on refresh
			// and on close.
			if (this.m_pCamDevice == null)
			{
				return;
			}
			// Plotting stops before the stream and the device close. The pointer is then nulled,
			// so the timer and later calls see no device.
			this.m_xRawForm.stopPlotPic();
			this.m_pCamDevice->StopStream();
			this.m_bStreamRunning = false;
			this.m_pCamDriver->CloseDevice(this.m_pCamDevice);
			this.m_pCamDevice = null;
			this.EnableControls(false);
		}

		private unsafe void comboBoxCameras_SelectedIndexChanged(object sender, EventArgs e)
		{
			// SelectedIndex is -1 after ListCameras clears the list. Returning here avoids opening
			// anything.
			if (this.comboBoxCameras.SelectedIndex < 0)
			{
				return;
			}
			this.CloseCamera();
			IDevice* pDevice;
			// OpenDevice writes the new pointer through &pDevice. On failure the previous camera
			// is already closed and the controls stay disabled.
			EError.ID eError = this.m_pCamDriver->OpenDevice(this.comboBoxCameras.SelectedIndex, &pDevice);
			if (eError != EError.ID.NONE)
			{
				CGuitility.OpenErrorWindow(eError);
				return;
			}
			this.m_pCamDevice = pDevice;
			this.m_uSelectedCam = (uint)this.comboBoxCameras.SelectedIndex;
			this.m_iTypeOpen = pDevice->GetSensorType();
			this.TakeLimits();
			this.EnableControls(true);
			// The viewer, and an advanced window that is still open, are given the new device.
			this.m_xRawForm.SetDevice(pDevice);
			if (this.m_xAdvancedSettings != null && !this.m_xAdvancedSettings.IsDisposed)
			{
				this.m_xAdvancedSettings.SetDevice(pDevice);
			}
		}

		private void buttonRefresh_Click(object sender, EventArgs e)
		{
			this.CloseCamera();
			this.ListCameras();
		}

		private unsafe void buttonStream_Click(object sender, EventArgs e)
		{
			// On a failed start only the error window appears, and the buttons and flags stay as
			// they were.
			EError.ID eError = this.m_pCamDevice->StartStream();
			if (eError != EError.ID.NONE)
			{
				CGuitility.OpenErrorWindow(eError);
				return;
			}
			this.m_bStreamRunning = true;
			this.m_xRawForm.runPlotPic();
			// Single pictures are blocked while the stream runs and become available again on
			// Stop.
			this.buttonStream.Enabled = false;
			this.buttonOnePicture.Enabled = false;
			this.buttonStopStream.Enabled = true;
		}

		private unsafe void buttonStopStream_Click(object sender, EventArgs e)
		{
			this.m_pCamDevice->StopStream();
			this.m_xRawForm.stopPlotPic();
			this.m_bStreamRunning = false;
			this.buttonStream.Enabled = true;
			this.buttonOnePicture.Enabled = true;
			this.buttonStopStream.Enabled = false;
		}

		private unsafe void buttonOnePicture_Click(object sender, EventArgs e)
		{
			// Plotting starts first, then one image is triggered. A failed trigger only shows the
			// error, and plotting stays running.
			this.m_xRawForm.runPlotPic();
			EError.ID eError = this.m_pCamDevice->TriggerImage();
			if (eError != EError.ID.NONE)
			{
				CGuitility.OpenErrorWindow(eError);
			}
		}

		private unsafe void timerGlobal_tick(object sender, EventArgs e)
		{
			if (this.m_pCamDevice == null)
			{
				return;
			}
			uint uGood, uBad;
			// Good and dropped frame counts are written through the two pointers.
			this.m_pCamDevice->GetCounters(&uGood, &uBad);
			double dReceived = this.m_pCamDevice->GetReceivedFPS();
			// The camera's own frame rate is passed to the viewer only while streaming, and 0
			// otherwise.
			double dCamera = this.m_bStreamRunning ? this.m_pCamDevice->GetParameter(EParameter.ID.FRAMERATE) : 0.0;
			this.toolStripFPS.Text = "FPS: " + Math.Round(dReceived, 1);
			this.toolStripFrames.Text = "Frames: " + uGood;
			this.toolStripFramesBad.Text = "Dropped: " + uBad;
			// The received rate fills the remaining three slots.
			this.m_xRawForm.SetFPS(dCamera, dReceived, dReceived, dReceived);
		}

		private unsafe void ControlWindowClosing(object sender, FormClosingEventArgs e)
		{
			// The timer stops first so that no tick reads the device while it is being closed.
			this.timerFPS.Stop();
			this.CloseCamera();
			if (this.m_pCamDriver != null)
			{
				this.m_pCamDriver->Close();
			}
			// Settings are saved only when the viewer exists, since SaveSettings reads its bounds.
			if (this.m_xRawForm != null)
			{
				this.SaveSettings();
			}
		}

		/// <summary>
		/// Takes the viewer's current frame and writes it into the capture folder, named with the
		/// prefix and a running number, in the chosen type.
		/// </summary>
		private unsafe void workerScreenshot_DoWork(object sender, DoWorkEventArgs e)
		{
			// Runs on the worker thread. A null frame ends the work with the counter unchanged.
			CRxImage* pImage = this.m_xRawForm.takeScreenshot();
			if (pImage == null)
			{
				CGuitility.OpenErrorWindow("No image was received from the camera.", "Save Image", MessageBoxIcon.Hand);
				return;
			}
			string[] asExtensions = new string[] { ".png", ".bmp", ".tif", ".raw" };
			string sPath;
			// A name that is taken already is passed over, so no earlier image is replaced.
			while (File.Exists(sPath = Path.Combine(this.m_sScreenshotFolderPath.TrimEnd('\\', '/'), this.m_sFileExportPrefix + this.m_iScreenshotCounter.ToString("D4") + asExtensions[(int)this.m_eFileExportFormat])))
			{
				this.m_iScreenshotCounter++;
			}
			try
			{
				WriteImage(pImage, sPath, this.m_eFileExportFormat);
				// The counter moves past the name just written, so the next screenshot does not
				// test it again.
				this.m_iScreenshotCounter++;
				this.m_sImageName = sPath;
			}
			catch (Exception ex)
			{
				CGuitility.OpenErrorWindow("The image could not be written: " + ex.Message, "Save Image", MessageBoxIcon.Hand);
			}
		}

		private void TakeExportSettings()
		{
			// Without an advanced window, the restored or default values stay.
			if (this.m_xAdvancedSettings != null)
			{
				this.m_eFileExportFormat = this.m_xAdvancedSettings.GetFileExportFormat();
				this.m_sFileExportPrefix = this.m_xAdvancedSettings.GetFileExportPrefix();
			}
		}

		/// <summary>
		/// RAW writes the frame's bytes as they are; the other types go through System.Drawing, a
		/// one-byte frame as grey.
		/// </summary>
		private static unsafe void WriteImage(CRxImage* pImage, string sPath, EExportFileType.ID eType)
		{
			// uByteCount bytes are copied into a managed array before the pixel loop reads them.
			byte[] aucData = new byte[pImage->uByteCount];
			System.Runtime.InteropServices.Marshal.Copy((IntPtr)pImage->pucData, aucData, 0, aucData.Length);
			if (eType == EExportFileType.ID.eGRAW)
			{
				File.WriteAllBytes(sPath, aucData);
				return;
			}
			// With three bytes per pixel each channel is copied. With any other count the pixel's
			// first byte fills all three, so a grey value of 200 becomes (200, 200, 200).
			int iChannels = pImage->GetBytesPerPixel();
			using (Bitmap xBitmap = new Bitmap(pImage->iWidth, pImage->iHeight, PixelFormat.Format24bppRgb))
			{
				BitmapData xData = xBitmap.LockBits(new Rectangle(0, 0, pImage->iWidth, pImage->iHeight), ImageLockMode.WriteOnly, PixelFormat.Format24bppRgb);
				for (int y = 0; y < pImage->iHeight; y++)
				{
					// Rows start at multiples of Stride, not width × 3, because bitmap rows can be
					// padded.
					byte* pucRow = (byte*)xData.Scan0 + y * xData.Stride;
					for (int x = 0; x < pImage->iWidth; x++)
					{
						for (int c = 0; c < 3; c++)
						{
							// Source index example: width 4, 3 channels, pixel x 2, y 1 gives (1×4
							// + 2)×3 = 18, so bytes 18 to 20 are read.
							pucRow[x * 3 + c] = aucData[(y * pImage->iWidth + x) * iChannels + (iChannels == 3 ? c : 0)];
						}
					}
				}
				xBitmap.UnlockBits(xData);
				// Every type other than BMP or TIFF is saved as PNG.
				ImageFormat xFormat = eType == EExportFileType.ID.eGBMP ? ImageFormat.Bmp : (eType == EExportFileType.ID.eGTIFF ? ImageFormat.Tiff : ImageFormat.Png);
				xBitmap.Save(sPath, xFormat);
			}
		}

		private AdvanceWindow GetAdvancedSettings()
		{
			// A new window is made when there is none or the old one was closed. The handler is
			// attached once per instance, and the window is seeded with the current export
			// settings.
			if (this.m_xAdvancedSettings == null || this.m_xAdvancedSettings.IsDisposed)
			{
				this.m_xAdvancedSettings = new AdvanceWindow();
				this.m_xAdvancedSettings.CustomUpdated += new AdvanceWindow.CustomUpdateHandler(this.AdvancedSettingsUpdated);
				this.m_xAdvancedSettings.SetFileExportFormat(this.m_eFileExportFormat);
				this.m_xAdvancedSettings.SetFileExportPrefix(this.m_sFileExportPrefix);
			}
			return this.m_xAdvancedSettings;
		}

		private unsafe void advancedModeToolStripMenuItem_Click(object sender, EventArgs e)
		{
			AdvanceWindow xWindow = this.GetAdvancedSettings();
			// The window is handed the current device on every show, so it follows camera changes
			// made while it was hidden.
			xWindow.SetDevice(this.m_pCamDevice);
			xWindow.Show();
		}

		private void AdvancedSettingsUpdated(object sender, CCustomEventArgs e)
		{
			// Any reported change makes the form read all limits and values from the device again.
			if (e.UpdateValue != EUpdateProperty.None)
			{
				this.TakeLimits();
			}
		}

		/// <summary>
		/// The program's version and the open camera's name, serial number, firmware and temperature.
		/// </summary>
		public unsafe string GetInfoText()
		{
			string sText = "CamView " + Splash.Version;
			if (this.m_pCamDevice != null)
			{
				IDevice* pDevice = this.m_pCamDevice;
				sText += "\nCamera: " + pDevice->GetName() + "\nSerial number: " + pDevice->GetSerialNumber() + "\nFirmware: " + pDevice->GetFirmwareVersion() + "\nTemperature: " + Math.Round(pDevice->GetTemperature(), 1) + " °C";
			}
			return sText;
		}

		private void infoToolStripMenuItem_Click(object sender, EventArgs e)
		{
			CGuitility.OpenErrorWindow(this.GetInfoText(), "Info", MessageBoxIcon.Asterisk);
		}

		/// <summary>
		/// Sends the FPGA configuration file to the camera in blocks, reporting progress. The result
		/// is null, or the message that ends the dialog.
		/// </summary>
		private unsafe void backgroundWorkerUpdateFirmware_DoWork(object sender, DoWorkEventArgs e)
		{
			// Waits up to 10 seconds for the progress window to become visible, then carries on
			// either way.
			this.xProgressWindow.xVisibleEvent.WaitOne(10000);
			try
			{
				// A read failure becomes the Result message, which the completed handler shows.
				this.m_aBinFile = File.ReadAllBytes(this.m_sFpgaConfigName);
			}
			catch (Exception ex)
			{
				e.Result = "The FPGA configuration file could not be read: " + ex.Message;
				return;
			}
			EError.ID eError = this.m_pCamDevice->BeginFirmwareUpdate((uint)this.m_aBinFile.Length);
			// Sends 4096-byte blocks and stops at the first error. For a 10000-byte file the
			// blocks are 4096, 4096 and 1808 bytes, reporting 40, 81 and 100 percent.
			for (int iOffset = 0; eError == EError.ID.NONE && iOffset < this.m_aBinFile.Length; iOffset += 4096)
			{
				int iLength = Math.Min(4096, this.m_aBinFile.Length - iOffset);
				// fixed pins the array so the native call gets a stable pointer to the block.
				fixed (byte* pucBlock = &this.m_aBinFile[iOffset])
				{
					eError = this.m_pCamDevice->WriteFirmwareBlock(pucBlock, (uint)iLength);
				}
				this.backgroundWorkerUpdateFirmware.ReportProgress((iOffset + iLength) * 100 / this.m_aBinFile.Length);
			}
			if (eError == EError.ID.NONE)
			{
				// Ending the update is asked for only after every block was accepted.
				eError = this.m_pCamDevice->EndFirmwareUpdate();
			}
			// On success Result stays null, so the completed handler shows no message.
			if (eError != EError.ID.NONE)
			{
				e.Result = "The camera refused the firmware: " + new string(Module1.GetErrorText(eError));
			}
		}

		private unsafe bool SetExposure(double dSeconds)
		{
			// The value is in seconds. On refusal the text turns red and the track bar keeps its
			// position.
			bool bSet = this.m_pCamDevice->SetParameter(EParameter.ID.EXPOSURE, dSeconds) == EError.ID.NONE;
			this.textBoxExposure.ForeColor = bSet ? Color.Black : Color.Red;
			if (bSet)
			{
				this.cRayCamTrackBarExposure.SetConverted(dSeconds);
				this.WriteInExposureBox(dSeconds);
			}
			return bSet;
		}

		private unsafe bool SetFramerate(double dFPS)
		{
			bool bSet = this.m_pCamDevice->SetParameter(EParameter.ID.FRAMERATE, dFPS) == EError.ID.NONE;
			this.textBoxFPS.ForeColor = bSet ? Color.Black : Color.Red;
			if (bSet)
			{
				// A successful change reads all limits and values again through TakeLimits.
				this.TakeLimits();
			}
			return bSet;
		}

		/// <summary>
		/// Reads "33 ms", "500 us", "2 s" or "25 FPS" as a number and its unit; null when the text
		/// is not a number.
		/// </summary>
		private double? ReadNumber(string sText, out string sUnit)
		{
			string[] asParts = this.splitString(sText);
			// The unit is the rest of the text after the number part, trimmed, so "33 ms" gives
			// "ms".
			sUnit = asParts[1].Trim();
			double dValue;
			// A comma is taken as the decimal point, and parsing uses the invariant culture, so
			// "1,5 ms" reads as 1.5.
			if (asParts[0] == null || !double.TryParse(asParts[0].Trim().Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture, out dValue))
			{
				return null;
			}
			return dValue;
		}

		private void textBoxExposure_KeyUp(object sender, KeyEventArgs e)
		{
			if (e.KeyCode != Keys.Enter)
			{
				return;
			}
			string sUnit;
			double? dValue = this.ReadNumber(this.textBoxExposure.Text, out sUnit);
			// A missing unit means seconds. Units must match this list exactly, including case.
			int iUnit = Array.IndexOf(new string[] { "us", "ms", "s", "ks" }, sUnit == "" ? "s" : sUnit);
			if (dValue == null || iUnit < 0)
			{
				this.textBoxExposure.ForeColor = Color.Red;
				return;
			}
			// The unit's index scales by powers of 1000, with seconds at index 2. "500 us" gives
			// 500 × 1000⁻² = 0.0005 s, and "2 ks" gives 2000 s.
			this.SetExposure(dValue.Value * Math.Pow(1000.0, iUnit - 2));
		}

		private void trackBarExposure_MouseUp(object sender, EventArgs e)
		{
			this.SetExposure(this.cRayCamTrackBarExposure.GetConverted());
		}

		private void trackBarFramerate_MouseUp(object sender, EventArgs e)
		{
			this.SetFramerate(this.cRayCamTrackBarFramerate.GetConverted());
		}

		private void textBoxFPS_KeyUp(object sender, KeyEventArgs e)
		{
			if (e.KeyCode != Keys.Enter)
			{
				return;
			}
			string sUnit;
			double? dValue = this.ReadNumber(this.textBoxFPS.Text, out sUnit);
			// Accepts no unit or "FPS" in any case. Any other unit, or no number, turns the text
			// red.
			if (dValue == null || (sUnit != "" && !sUnit.Equals("FPS", StringComparison.OrdinalIgnoreCase)))
			{
				this.textBoxFPS.ForeColor = Color.Red;
				return;
			}
			this.SetFramerate(dValue.Value);
		}

		private unsafe void trackBarFocus_MouseUp(object sender, EventArgs e)
		{
			// The raw track bar value, from 0 to 1023, is sent as the focus. This handler runs on
			// the delayed change event.
			this.m_pCamDevice->SetParameter(EParameter.ID.FOCUS, this.cRayCamTrackBarFocus.Value);
		}

		private unsafe void cRayCamTrackBarGain_DelayedValueChanged(object sender, EventArgs e)
		{
			this.m_pCamDevice->SetParameter(EParameter.ID.GAIN, this.cRayCamTrackBarGain.Value);
		}

		/// <summary>
		/// None, Medium and High are the advanced window's None, Median3 and Median5.
		/// </summary>
		private unsafe void comboBoxDenoise_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Maps list positions to the device's denoise values: 0 → 0, 1 → 2, 2 → 3.
			int[] aiModes = new int[] { 0, 2, 3 };
			this.m_pCamDevice->SetParameter(EParameter.ID.DENOISE, aiModes[this.comboBoxDenoise.SelectedIndex]);
		}

		private unsafe void buttonHDR_Click(object sender, EventArgs e)
		{
			// The level for switching on comes from the advanced window, which GetAdvancedSettings
			// creates unseen if needed. Switching off sends 0.
			bool bOn = !this.m_bHDRClicked;
			EError.ID eError = this.m_pCamDevice->SetParameter(EParameter.ID.HDR, bOn ? this.GetAdvancedSettings().GetHDR() : 0);
			if (eError != EError.ID.NONE)
			{
				CGuitility.OpenErrorWindow(eError);
				return;
			}
			this.m_bHDRClicked = bOn;
			this.buttonHDR.ImageKey = bOn ? "HDR.png" : "HDR_Off.png";
		}

		private unsafe void checkBoxGlobalShutter_CheckedChanged(object sender, EventArgs e)
		{
			this.m_pCamDevice->SetParameter(EParameter.ID.GLOBAL_SHUTTER, this.checkBoxGlobalShutter.Checked ? 1 : 0);
		}

		private unsafe void comboBoxResolution_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The rows follow the order of the resolution list in the designer, so both must
			// change together.
			int[,] aiSizes = new int[,] { { 7716, 5364 }, { 7680, 4320 }, { 3840, 2160 }, { 1920, 1080 }, { 960, 540 } };
			int i = this.comboBoxResolution.SelectedIndex;
			EError.ID eError = this.m_pCamDevice->SetResolution(aiSizes[i, 0], aiSizes[i, 1]);
			if (eError != EError.ID.NONE)
			{
				CGuitility.OpenErrorWindow(eError);
			}
		}

		private unsafe void buttonWhiteImage_Click(object sender, EventArgs e)
		{
			EError.ID eError = this.m_pCamDevice->CaptureWhiteImage();
			if (eError != EError.ID.NONE)
			{
				CGuitility.OpenErrorWindow(eError);
			}
		}

		/// <summary>
		/// Returns null while no camera is open.
		/// </summary>
		public unsafe IDevice* GetDevice()
		{
			return this.m_pCamDevice;
		}

		public void DoScreenshot()
		{
			// A screenshot starts only when the button is enabled and none is marked running. This
			// way F12 and the button share one guard.
			if (this.buttonScreenshot.Enabled && !this.m_xEventScreenshotWorker.WaitOne(0))
			{
				this.m_xEventScreenshotWorker.Set();
				this.buttonScreenshot.Enabled = false;
				// Export settings are read here on the UI thread, before the worker starts, so the
				// worker uses the current choice.
				this.TakeExportSettings();
				this.workerScreenshot.RunWorkerAsync();
			}
		}

		/// <summary>
		/// True when the rectangle intersects the bounds of any screen, and false when there are no
		/// screens.
		/// </summary>
		public static bool isWindowVisible(Rectangle rect)
		{
			Screen[] allScreens = Screen.AllScreens;
			int i = 0;
			if (i < allScreens.Length)
			{
				while (!allScreens[i].Bounds.IntersectsWith(rect))
				{
					i++;
					if (i >= allScreens.Length)
					{
						return false;
					}
				}
				return true;
			}
			return false;
		}

		public void SetTrackbarLimits(double dMin, double dMax)
		{
			// The converter takes the maximum first and the minimum second.
			this.cRayCamTrackBarFramerate.SetConverterLimits(dMax, dMin);
		}

		private void buttonScreenshot_Click(object sender, EventArgs e)
		{
			this.DoScreenshot();
		}

		private void buttonLoadConfigWindow_Click(object sender, EventArgs e)
		{
		}

		private void buttonOnePicture_MouseEnter(object sender, EventArgs e)
		{
		}

		private void buttonOnePicture_MouseLeave(object sender, EventArgs e)
		{
		}

		private void buttonAdmin_Click(object sender, EventArgs e)
		{
		}

		private void buttonGOFreerun_Click(object sender, EventArgs e)
		{
		}

		private void configWindowToolStripMenuItem_Click(object sender, EventArgs e)
		{
		}

		private void comboBoxDebayer_SelectedIndexChanged(object sender, EventArgs e)
		{
		}

		private void comboBoxShiftChannel_SelectedIndexChanged(object sender, EventArgs e)
		{
		}

		private void comboBoxFrequency_indexChanged(object sender, EventArgs e)
		{
		}

		private void ControlWindowSizeChanged(object sender, EventArgs e)
		{
		}

		private unsafe void ControlWindowShown(object sender, EventArgs e)
		{
			if (this.m_xStartupError != EError.ID.NONE)
			{
				CGuitility.OpenErrorWindow(new string(Module1.GetErrorText(this.m_xStartupError)), "Camera Error", MessageBoxIcon.Hand);
				// Shown runs after Load, so a driver error from Startup is reported here and the
				// program exits.
				Module1.exit(0);
			}
		}

		private void ControlWindow_Load(object sender, EventArgs e)
		{
			this.Startup();
			this.Activate();
		}

		private void trackBarFramerate_KeyUp(object sender, KeyEventArgs e)
		{
		}

		private void trackBarFramerate_Scroll(object sender, EventArgs e)
		{
			// Shows the track bar's Value while it moves. The device is set only by the delayed
			// handler.
			this.textBoxFPS.Text = this.cRayCamTrackBarFramerate.Value + " FPS";
		}

		private void trackBarExposure_KeyUp(object sender, KeyEventArgs e)
		{
		}

		private void trackBarExposure_Scroll(object sender, EventArgs e)
		{
			// Shows the converted exposure while dragging. The device is written on the delayed
			// event.
			this.WriteInExposureBox(this.cRayCamTrackBarExposure.GetConverted());
		}

		private void trackBarFocus_Scroll(object sender, EventArgs e)
		{
			this.labelFocus.Text = this.cRayCamTrackBarFocus.Value + "";
		}

		private void workerScreenshot_Progress(object sender, ProgressChangedEventArgs e)
		{
		}

		private void workerScreenshot_Completed(object sender, RunWorkerCompletedEventArgs e)
		{
			// Clears the running mark and enables the button again, whether the write succeeded or
			// not.
			this.m_xEventScreenshotWorker.Reset();
			this.buttonScreenshot.Enabled = true;
		}

		private void backgroundWorkerUpdateFirmware_ProgressChanged(object sender, ProgressChangedEventArgs e)
		{
			// Runs on the UI thread, so the progress window can be updated directly.
			this.xProgressWindow.iProgressValue = e.ProgressPercentage;
		}

		private void backgroundWorkerUpdateFirmware_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			// Closing is allowed first, then the window is closed. A non-null Result is shown as
			// an error.
			this.xProgressWindow.xEnableClosingEvent.Set();
			this.xProgressWindow.Close();
			if (e.Result != null)
			{
				CGuitility.OpenErrorWindow((string)e.Result, "Firmware Update", MessageBoxIcon.Hand);
			}
		}

		private string[] splitString(string sStr)
		{
			string sNumber = null;
			string[] asParts = new string[2];
			int i;
			// Collects leading digits, spaces, points and commas. "25 FPS" gives "25 " and "FPS".
			// Text starting with a letter gives null and the whole text, and empty text gives null
			// and "".
			for (i = 0; i < sStr.Length; i++)
			{
				char c = sStr[i];
				if ((c < '0' || c > '9') && c != ' ' && c != '.' && c != ',')
				{
					break;
				}
				sNumber += sStr[i];
			}
			asParts[0] = sNumber;
			asParts[1] = sStr.Substring(i, sStr.Length - i);
			return asParts;
		}

		private void WriteInExposureBox(double dText)
		{
			// Picks the largest unit that keeps the value under 999.999. 0.000033 s shows as "33
			// us", 0.033 as "33 ms", 2 as "2 s" and 5000 as "5 ks".
			double dMicroseconds = dText * 1000000.0;
			string sText;
			if (dMicroseconds < 999.999)
			{
				sText = Convert.ToString(Math.Round(dMicroseconds, 3)) + " us";
			}
			else
			{
				double dMilliseconds = dText * 1000.0;
				if (dMilliseconds < 999.999)
				{
					sText = Convert.ToString(Math.Round(dMilliseconds, 3)) + " ms";
				}
				else if (dText < 999.999)
				{
					sText = Convert.ToString(Math.Round(dText, 3)) + " s";
				}
				else
				{
					sText = Convert.ToString(Math.Round(dText * 0.001, 3)) + " ks";
				}
			}
			this.textBoxExposure.Text = sText;
		}

		private unsafe void registerToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// The window is created with the device pointer and sensor type current at that
			// moment, and reused while it stays open.
			if (this.m_xRegisterRxTable == null || this.m_xRegisterRxTable.IsDisposed)
			{
				this.m_xRegisterRxTable = new RegisterRxWindow(this.m_pCamDevice, (uint)this.m_iTypeOpen);
			}
			this.m_xRegisterRxTable.Show();
		}

		private void saveImageToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.DoScreenshot();
		}

		private void cRayCamTrackBarGain_ValueChanged(object sender, EventArgs e)
		{
			this.labelGain.Text = Convert.ToString(this.cRayCamTrackBarGain.Value);
		}

		private void cRayCamTrackBarHDR_DelayedValueChanged(object sender, EventArgs e)
		{
		}

		private void selectCaputureFolderToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.folderBrowserDialogScreenshot.SelectedPath = this.m_sScreenshotFolderPath;
			if (this.folderBrowserDialogScreenshot.ShowDialog() == DialogResult.OK)
			{
				// A backslash is appended so the folder keeps ending in a separator.
				this.m_sScreenshotFolderPath = this.folderBrowserDialogScreenshot.SelectedPath + "\\";
			}
		}

		private void updateFirmwareToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (this.xProgressWindow == null || this.xProgressWindow.IsDisposed)
			{
				this.xProgressWindow = new ProgressWindow();
			}
			// The worker starts before ShowDialog blocks. It waits on the window's visibility
			// event before reading the file.
			this.backgroundWorkerUpdateFirmware.RunWorkerAsync();
			this.xProgressWindow.ShowDialog();
		}

		private void checkBoxExternalTrig_CheckedChanged(object sender, EventArgs e)
		{
			// With an external trigger, the frame rate controls are disabled and enabled again
			// when it is cleared.
			if (this.checkBoxExternalTrig.Checked)
			{
				this.cRayCamTrackBarFramerate.Enabled = false;
				this.textBoxFPS.Enabled = false;
				return;
			}
			this.cRayCamTrackBarFramerate.Enabled = true;
			this.textBoxFPS.Enabled = true;
		}

		private void buttonInfinity_Click(object sender, EventArgs e)
		{
			// Moves the focus track bar to the infinity position read in TakeLimits.
			this.cRayCamTrackBarFocus.Value = this.m_iFocusInfinity;
		}

		private void buttonMacro_Click(object sender, EventArgs e)
		{
			this.cRayCamTrackBarFocus.Value = this.m_iFocusMacro;
		}
	}
}
