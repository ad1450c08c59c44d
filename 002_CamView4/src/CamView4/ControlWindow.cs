using Jalrono.RayCam;
using RxRayCamControl;
using RxRayCamIntegration;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;

namespace CamView4
{
	public partial class ControlWindow : Form
	{
		public static ControlWindow datForm;

		public ViewerWindow m_xRawForm;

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

		private OpenGLForm.COpenGL OpenGLdfg;

		private BackgroundWorker workerScreenshot;

		private Button buttonScreenshot;

		private Button buttonStream;

		private RegisterTable m_xMyRegisterTable;

		private EExportFileType.ID m_eFileExportFormat;

		private string m_sFileExportPrefix;

		private RayCam.RegistrySettings m_xRegistrySets;

		private AdvanceWindow m_xAdvancedSettings;

		private RegisterRxWindow m_xRegisterRxTable;

		private ProgressWindow xProgressWindow;

		private string m_sImageName;

		private string m_sFpgaConfigName;

		private string m_sScreenshotFolderPath;

		private string m_sTmpStringFPS;

		private Thread m_xGetPicThread;

		private ThreadStart m_xThreadStart;

		private AutoResetEvent m_xEventFileName;

		private AutoResetEvent m_xEventScreenshotWorker;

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

		public unsafe IDevice* GetDevice()
		{
			return this.m_pCamDevice;
		}

		public void DoScreenshot()
		{
			// The screenshot event serves as a busy flag. WaitOne(0) only polls it without
			// blocking, and the disabled button also blocks a second start from the F12 menu path.
			if (this.buttonScreenshot.Enabled && !this.m_xEventScreenshotWorker.WaitOne(0))
			{
				// The flag is set before the worker starts. workerScreenshot_Completed resets it
				// and re-enables the button, so these two methods must stay paired.
				this.m_xEventScreenshotWorker.Set();
				this.buttonScreenshot.Enabled = false;
				this.workerScreenshot.RunWorkerAsync();
			}
		}

		/// <summary>
		/// Returns true when the rectangle overlaps at least one screen's bounds. It returns false
		/// when no screen overlaps or when no screens are reported.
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
			// The arguments go to SetConverterLimits in (max, min) order. Keep this order when
			// changing either side.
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
			// A startup error is reported only after the window is shown. The process then ends
			// with exit code 0 even though an error occurred.
			EError.ID iD = this.m_xStartupError;
			if (iD != EError.ID.NONE)
			{
				CGuitility.OpenErrorWindow(new string(Module1.GetErrorText(iD)), "Camera Error", MessageBoxIcon.Hand);
				Module1.exit(0);
			}
		}

		private void ControlWindow_Load(object sender, EventArgs e)
		{
			// Startup runs before Activate so the window takes focus only after initialisation has
			// finished.
			this.Startup();
			this.Activate();
		}

		private void trackBarFramerate_KeyUp(object sender, KeyEventArgs e)
		{
		}

		private void trackBarFramerate_Scroll(object sender, EventArgs e)
		{
			// The raw trackbar value is shown here. The exposure box, by contrast, shows the
			// converted value.
			this.textBoxFPS.Text = string.Concat(new object[]
			{
				this.cRayCamTrackBarFramerate.Value,
				" FPS"
			});
		}

		private void trackBarExposure_KeyUp(object sender, KeyEventArgs e)
		{
		}

		private void trackBarExposure_Scroll(object sender, EventArgs e)
		{
			// GetConverted is taken as seconds, which WriteInExposureBox then scales to a unit.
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
			// This clears the busy flag set in DoScreenshot so that the next screenshot request is
			// accepted.
			this.m_xEventScreenshotWorker.Reset();
			this.buttonScreenshot.Enabled = true;
		}

		private void backgroundWorkerUpdateFirmware_ProgressChanged(object sender, ProgressChangedEventArgs e)
		{
			// This runs on the UI thread because BackgroundWorker marshals ProgressChanged, so the
			// progress window can be updated directly.
			this.xProgressWindow.iProgressValue = e.ProgressPercentage;
		}

		private void backgroundWorkerUpdateFirmware_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
		}

		/// <summary>
		/// Splits a value such as "33 ms" into its leading numeric part and the rest. The numeric
		/// part is digits, spaces, '.' and ','. For "33 ms" the result is ["33 ", "ms"].
		/// </summary>
		private string[] splitString(string sStr)
		{
			// This stays null when the string is empty or starts with a non-numeric character. In
			// that case element 0 is null, not "".
			string text = null;
			string[] array = new string[2];
			int i;
			for (i = 0; i < sStr.Length; i++)
			{
				char c = sStr[i];
				if ((c < '0' || c > '9') && c != ' ' && c != '.' && c != ',')
				{
					break;
				}
				text += sStr[i];
			}
			// If every character is numeric, i equals the length and this yields "".
			string str = sStr.Substring(i, sStr.Length - i);
			array[0] = text;
			array[1] = str;
			return array;
		}

		/// <summary>
		/// dText is in seconds. The unit is the largest of us, ms, s or ks that keeps the shown
		/// number below 999.999, rounded to 3 decimals.
		/// </summary>
		private void WriteInExposureBox(double dText)
		{
			double num = dText * 1000000.0;
			string text;
			string text2;
			// For example, 0.0005 s gives 500 us.
			if (num < 999.999)
			{
				text = Convert.ToString(Math.Round(num, 3));
				text2 = text + " us";
			}
			else
			{
				double num2 = dText * 1000.0;
				// For example, 0.033 s gives 33000 us, which fails the first test, so 33 ms is
				// shown.
				if (num2 < 999.999)
				{
					text = Convert.ToString(Math.Round(num2, 3));
					text2 = text + " ms";
				}
				else if (dText < 999.999)
				{
					text = Convert.ToString(Math.Round(dText, 3));
					text2 = text + " s";
				}
				else
				{
					// For example, 2500 s gives 2.5 ks.
					text = Convert.ToString(Math.Round(dText * 0.001, 3));
					text2 = text + " ks";
				}
			}
			this.textBoxExposure.Text = text2;
		}

		private unsafe void registerToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// One register window is reused. A new one is created only after the previous window
			// has been closed and disposed.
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
				// A trailing backslash is appended so that file names can be joined directly to
				// this path.
				this.m_sScreenshotFolderPath = this.folderBrowserDialogScreenshot.SelectedPath + "\\";
			}
		}

		private void updateFirmwareToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// The progress window is recreated after disposal so that ShowDialog never runs on a
			// disposed form.
			if (this.xProgressWindow == null || this.xProgressWindow.IsDisposed)
			{
				this.xProgressWindow = new ProgressWindow();
			}
			// The worker is started before the modal dialog. ShowDialog blocks this handler while
			// progress arrives through ProgressChanged on the UI thread.
			this.backgroundWorkerUpdateFirmware.RunWorkerAsync();
			this.xProgressWindow.ShowDialog();
		}

		private void checkBoxExternalTrig_CheckedChanged(object sender, EventArgs e)
		{
			// With an external trigger the frame rate is not set from the panel, so both
			// frame-rate inputs are disabled. Unchecking re-enables them.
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
			// Assigning Value moves the focus trackbar like a user change would, so the same
			// trackbar events follow.
			this.cRayCamTrackBarFocus.Value = this.m_iFocusInfinity;
		}

		private void buttonMacro_Click(object sender, EventArgs e)
		{
			this.cRayCamTrackBarFocus.Value = this.m_iFocusMacro;
		}
	}
}
