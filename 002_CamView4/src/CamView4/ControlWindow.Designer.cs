using System.ComponentModel;

namespace CamView4
{
	public partial class ControlWindow : global::System.Windows.Forms.Form
	{
		private void ReleaseComponents()
		{
			this.m_bRunning = false;
			if (this.components != null)
			{
				this.components.Dispose();
			}
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ControlWindow));
			this.groupBoxCam = new System.Windows.Forms.GroupBox();
			this.buttonRefresh = new System.Windows.Forms.Button();
			this.imageListIcons = new System.Windows.Forms.ImageList(this.components);
			this.comboBoxCameras = new System.Windows.Forms.ComboBox();
			this.buttonScreenshot = new System.Windows.Forms.Button();
			this.buttonOnePicture = new System.Windows.Forms.Button();
			this.buttonStopStream = new System.Windows.Forms.Button();
			this.buttonStream = new System.Windows.Forms.Button();
			this.workerScreenshot = new System.ComponentModel.BackgroundWorker();
			this.timerFPS = new System.Windows.Forms.Timer(this.components);
			this.saveFileDialogScreenshot = new System.Windows.Forms.SaveFileDialog();
			this.labelFocus = new System.Windows.Forms.Label();
			this.menuStripControl = new System.Windows.Forms.MenuStrip();
			this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.saveImageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.configToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.advancedModeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.registerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.selectCaptureFolderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.infoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.updateFirmwareToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.textBoxExposure = new System.Windows.Forms.TextBox();
			this.labelSignFramerateControl = new System.Windows.Forms.Label();
			this.labelSignExposureControl = new System.Windows.Forms.Label();
			this.labelSignFocusControl = new System.Windows.Forms.Label();
			this.statusStrip1 = new System.Windows.Forms.StatusStrip();
			this.toolStripFPS = new System.Windows.Forms.ToolStripStatusLabel();
			this.toolStripFrames = new System.Windows.Forms.ToolStripStatusLabel();
			this.toolStripFramesBad = new System.Windows.Forms.ToolStripStatusLabel();
			this.folderBrowserDialogScreenshot = new System.Windows.Forms.FolderBrowserDialog();
			this.cRayCamTrackBarFramerate = new global::RxRayCamControl.CRayCamTrackBar();
			this.cRayCamTrackBarExposure = new global::RxRayCamControl.CRayCamTrackBar();
			this.cRayCamTrackBarFocus = new global::RxRayCamControl.CRayCamTrackBar();
			this.labelSignGain = new System.Windows.Forms.Label();
			this.buttonWhiteImage = new System.Windows.Forms.Button();
			this.cRayCamTrackBarGain = new global::RxRayCamControl.CRayCamTrackBar();
			this.labelGain = new System.Windows.Forms.Label();
			this.labelSignDenoise = new System.Windows.Forms.Label();
			this.comboBoxDenoise = new System.Windows.Forms.ComboBox();
			this.toolTipGeneral = new System.Windows.Forms.ToolTip(this.components);
			this.buttonHDR = new System.Windows.Forms.Button();
			this.imageListHDR = new System.Windows.Forms.ImageList(this.components);
			this.checkBoxExternalTrig = new System.Windows.Forms.CheckBox();
			this.textBoxFPS = new System.Windows.Forms.TextBox();
			this.comboBoxResolution = new System.Windows.Forms.ComboBox();
			this.labelReso = new System.Windows.Forms.Label();
			this.backgroundWorkerUpdateFirmware = new System.ComponentModel.BackgroundWorker();
			this.buttonMacro = new System.Windows.Forms.Button();
			this.buttonInfinity = new System.Windows.Forms.Button();
			this.checkBoxGlobalShutter = new System.Windows.Forms.CheckBox();
			this.groupBoxCam.SuspendLayout();
			this.menuStripControl.SuspendLayout();
			this.statusStrip1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.cRayCamTrackBarFramerate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cRayCamTrackBarExposure)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cRayCamTrackBarFocus)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cRayCamTrackBarGain)).BeginInit();
			base.SuspendLayout();
			this.groupBoxCam.Controls.Add(this.buttonRefresh);
			this.groupBoxCam.Controls.Add(this.comboBoxCameras);
			this.groupBoxCam.Location = new global::System.Drawing.Point(12, 32);
			this.groupBoxCam.Name = "groupBoxCam";
			this.groupBoxCam.Size = new global::System.Drawing.Size(272, 52);
			this.groupBoxCam.TabIndex = 106;
			this.groupBoxCam.TabStop = false;
			this.groupBoxCam.Text = "Select Camera";
			this.buttonRefresh.BackgroundImageLayout = global::System.Windows.Forms.ImageLayout.Center;
			this.buttonRefresh.Cursor = global::System.Windows.Forms.Cursors.Hand;
			this.buttonRefresh.Enabled = false;
			this.buttonRefresh.FlatAppearance.BorderSize = 0;
			this.buttonRefresh.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
			this.buttonRefresh.ImageKey = "action_eject.ico";
			this.buttonRefresh.ImageList = this.imageListIcons;
			this.buttonRefresh.Location = new global::System.Drawing.Point(240, 15);
			this.buttonRefresh.Name = "buttonRefresh";
			this.buttonRefresh.Size = new global::System.Drawing.Size(24, 24);
			this.buttonRefresh.TabIndex = 2;
			this.buttonRefresh.UseVisualStyleBackColor = true;
			this.buttonRefresh.Click += new global::System.EventHandler(this.buttonRefresh_Click);
			this.imageListIcons.ImageStream = (global::System.Windows.Forms.ImageListStreamer)resources.GetObject("imageListIcons.ImageStream");
			this.imageListIcons.TransparentColor = global::System.Drawing.Color.Transparent;
			this.imageListIcons.Images.SetKeyName(0, "action_goto_next.ico");
			this.imageListIcons.Images.SetKeyName(1, "action_play.ico");
			this.imageListIcons.Images.SetKeyName(2, "action_stop.ico");
			this.imageListIcons.Images.SetKeyName(3, "refresh_update.ico");
			this.imageListIcons.Images.SetKeyName(4, "camera-picture.ico");
			this.imageListIcons.Images.SetKeyName(5, "camera-save.ico");
			this.imageListIcons.Images.SetKeyName(6, "action_pause.ico");
			this.imageListIcons.Images.SetKeyName(7, "action_eject.ico");
			this.imageListIcons.Images.SetKeyName(8, "Macro_symbol.png");
			this.imageListIcons.Images.SetKeyName(9, "Infinity_symbol.png");
			this.comboBoxCameras.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxCameras.Enabled = false;
			this.comboBoxCameras.FormattingEnabled = true;
			this.comboBoxCameras.Location = new global::System.Drawing.Point(6, 18);
			this.comboBoxCameras.Name = "comboBoxCameras";
			this.comboBoxCameras.Size = new global::System.Drawing.Size(228, 21);
			this.comboBoxCameras.TabIndex = 1;
			this.comboBoxCameras.SelectedIndexChanged += new global::System.EventHandler(this.comboBoxCameras_SelectedIndexChanged);
			this.buttonScreenshot.Enabled = false;
			this.buttonScreenshot.ImageKey = "camera-save.ico";
			this.buttonScreenshot.ImageList = this.imageListIcons;
			this.buttonScreenshot.Location = new global::System.Drawing.Point(201, 147);
			this.buttonScreenshot.Name = "buttonScreenshot";
			this.buttonScreenshot.Padding = new global::System.Windows.Forms.Padding(4, 0, 4, 0);
			this.buttonScreenshot.Size = new global::System.Drawing.Size(88, 41);
			this.buttonScreenshot.TabIndex = 3;
			this.toolTipGeneral.SetToolTip(this.buttonScreenshot, "F12 - Writes the current image as file on your HDD.");
			this.buttonScreenshot.UseVisualStyleBackColor = true;
			this.buttonScreenshot.Click += new global::System.EventHandler(this.buttonScreenshot_Click);
			this.buttonOnePicture.Enabled = false;
			this.buttonOnePicture.ImageKey = "action_goto_next.ico";
			this.buttonOnePicture.ImageList = this.imageListIcons;
			this.buttonOnePicture.Location = new global::System.Drawing.Point(201, 90);
			this.buttonOnePicture.Name = "buttonOnePicture";
			this.buttonOnePicture.Size = new global::System.Drawing.Size(88, 50);
			this.buttonOnePicture.TabIndex = 10;
			this.toolTipGeneral.SetToolTip(this.buttonOnePicture, "Displays a new frame for each click.");
			this.buttonOnePicture.UseVisualStyleBackColor = true;
			this.buttonOnePicture.Click += new global::System.EventHandler(this.buttonOnePicture_Click);
			this.buttonOnePicture.MouseLeave += new global::System.EventHandler(this.buttonOnePicture_MouseLeave);
			this.buttonStopStream.Enabled = false;
			this.buttonStopStream.ForeColor = global::System.Drawing.SystemColors.ControlText;
			this.buttonStopStream.ImageKey = "action_stop.ico";
			this.buttonStopStream.ImageList = this.imageListIcons;
			this.buttonStopStream.Location = new global::System.Drawing.Point(107, 90);
			this.buttonStopStream.Name = "buttonStopStream";
			this.buttonStopStream.Size = new global::System.Drawing.Size(88, 50);
			this.buttonStopStream.TabIndex = 9;
			this.toolTipGeneral.SetToolTip(this.buttonStopStream, "Stops the video stream.");
			this.buttonStopStream.UseVisualStyleBackColor = true;
			this.buttonStopStream.Click += new global::System.EventHandler(this.buttonStopStream_Click);
			this.buttonStream.Enabled = false;
			this.buttonStream.ImageKey = "action_play.ico";
			this.buttonStream.ImageList = this.imageListIcons;
			this.buttonStream.Location = new global::System.Drawing.Point(12, 90);
			this.buttonStream.Name = "buttonStream";
			this.buttonStream.Size = new global::System.Drawing.Size(88, 50);
			this.buttonStream.TabIndex = 8;
			this.buttonStream.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
			this.toolTipGeneral.SetToolTip(this.buttonStream, "Starts the video stream.");
			this.buttonStream.UseVisualStyleBackColor = true;
			this.buttonStream.Click += new global::System.EventHandler(this.buttonStream_Click);
			this.workerScreenshot.WorkerReportsProgress = true;
			this.workerScreenshot.WorkerSupportsCancellation = true;
			this.workerScreenshot.DoWork += new global::System.ComponentModel.DoWorkEventHandler(this.workerScreenshot_DoWork);
			this.workerScreenshot.ProgressChanged += new global::System.ComponentModel.ProgressChangedEventHandler(this.workerScreenshot_Progress);
			this.workerScreenshot.RunWorkerCompleted += new global::System.ComponentModel.RunWorkerCompletedEventHandler(this.workerScreenshot_Completed);
			this.timerFPS.Interval = 1000;
			this.timerFPS.Tick += new global::System.EventHandler(this.timerGlobal_tick);
			this.saveFileDialogScreenshot.Filter = "Bitmap (*.bmp)|*.bmp";
			this.saveFileDialogScreenshot.RestoreDirectory = true;
			this.labelFocus.AutoSize = true;
			this.labelFocus.Location = new global::System.Drawing.Point(192, 369);
			this.labelFocus.Name = "labelFocus";
			this.labelFocus.Size = new global::System.Drawing.Size(13, 13);
			this.labelFocus.TabIndex = 122;
			this.labelFocus.Text = "0";
			this.menuStripControl.Items.AddRange(new global::System.Windows.Forms.ToolStripItem[]
			{
				this.fileToolStripMenuItem,
				this.configToolStripMenuItem,
				this.helpToolStripMenuItem
			});
			this.menuStripControl.Location = new global::System.Drawing.Point(0, 0);
			this.menuStripControl.Name = "menuStripControl";
			this.menuStripControl.Size = new global::System.Drawing.Size(301, 24);
			this.menuStripControl.TabIndex = 126;
			this.menuStripControl.Text = "menuStrip1";
			this.fileToolStripMenuItem.DropDownItems.AddRange(new global::System.Windows.Forms.ToolStripItem[]
			{
				this.saveImageToolStripMenuItem
			});
			this.fileToolStripMenuItem.Enabled = false;
			this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
			this.fileToolStripMenuItem.Size = new global::System.Drawing.Size(37, 20);
			this.fileToolStripMenuItem.Text = "File";
			this.saveImageToolStripMenuItem.Image = (global::System.Drawing.Image)resources.GetObject("saveImageToolStripMenuItem.Image");
			this.saveImageToolStripMenuItem.Name = "saveImageToolStripMenuItem";
			this.saveImageToolStripMenuItem.ShortcutKeys = global::System.Windows.Forms.Keys.F12;
			this.saveImageToolStripMenuItem.Size = new global::System.Drawing.Size(159, 22);
			this.saveImageToolStripMenuItem.Text = "Save Image";
			this.saveImageToolStripMenuItem.ToolTipText = "Writes the current image as file on your HDD.";
			this.saveImageToolStripMenuItem.Click += new global::System.EventHandler(this.saveImageToolStripMenuItem_Click);
			this.configToolStripMenuItem.DropDownItems.AddRange(new global::System.Windows.Forms.ToolStripItem[]
			{
				this.advancedModeToolStripMenuItem,
				this.registerToolStripMenuItem,
				this.toolStripSeparator1,
				this.selectCaptureFolderToolStripMenuItem
			});
			this.configToolStripMenuItem.Enabled = false;
			this.configToolStripMenuItem.Name = "configToolStripMenuItem";
			this.configToolStripMenuItem.Size = new global::System.Drawing.Size(55, 20);
			this.configToolStripMenuItem.Text = "Config";
			this.advancedModeToolStripMenuItem.Image = (global::System.Drawing.Image)resources.GetObject("advancedModeToolStripMenuItem.Image");
			this.advancedModeToolStripMenuItem.Name = "advancedModeToolStripMenuItem";
			this.advancedModeToolStripMenuItem.Size = new global::System.Drawing.Size(186, 22);
			this.advancedModeToolStripMenuItem.Text = "Advanced Mode";
			this.advancedModeToolStripMenuItem.ToolTipText = "Change even more settings.";
			this.advancedModeToolStripMenuItem.Click += new global::System.EventHandler(this.advancedModeToolStripMenuItem_Click);
			this.registerToolStripMenuItem.Image = (global::System.Drawing.Image)resources.GetObject("registerToolStripMenuItem.Image");
			this.registerToolStripMenuItem.Name = "registerToolStripMenuItem";
			this.registerToolStripMenuItem.Size = new global::System.Drawing.Size(186, 22);
			this.registerToolStripMenuItem.Text = "Register";
			this.registerToolStripMenuItem.ToolTipText = "Read/write register values inside the camera.";
			this.registerToolStripMenuItem.Click += new global::System.EventHandler(this.registerToolStripMenuItem_Click);
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new global::System.Drawing.Size(183, 6);
			this.selectCaptureFolderToolStripMenuItem.Image = (global::System.Drawing.Image)resources.GetObject("selectCaptureFolderToolStripMenuItem.Image");
			this.selectCaptureFolderToolStripMenuItem.Name = "selectCaptureFolderToolStripMenuItem";
			this.selectCaptureFolderToolStripMenuItem.Size = new global::System.Drawing.Size(186, 22);
			this.selectCaptureFolderToolStripMenuItem.Text = "Select Capture Folder";
			this.selectCaptureFolderToolStripMenuItem.ToolTipText = "Changes the default location to save images.";
			this.selectCaptureFolderToolStripMenuItem.Click += new global::System.EventHandler(this.selectCaputureFolderToolStripMenuItem_Click);
			this.helpToolStripMenuItem.DropDownItems.AddRange(new global::System.Windows.Forms.ToolStripItem[]
			{
				this.infoToolStripMenuItem,
				this.updateFirmwareToolStripMenuItem
			});
			this.helpToolStripMenuItem.Enabled = false;
			this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
			this.helpToolStripMenuItem.Size = new global::System.Drawing.Size(44, 20);
			this.helpToolStripMenuItem.Text = "Help";
			this.infoToolStripMenuItem.Image = (global::System.Drawing.Image)resources.GetObject("infoToolStripMenuItem.Image");
			this.infoToolStripMenuItem.Name = "infoToolStripMenuItem";
			this.infoToolStripMenuItem.Size = new global::System.Drawing.Size(164, 22);
			this.infoToolStripMenuItem.Text = "Info";
			this.infoToolStripMenuItem.Click += new global::System.EventHandler(this.infoToolStripMenuItem_Click);
			this.updateFirmwareToolStripMenuItem.Image = (global::System.Drawing.Image)resources.GetObject("updateFirmwareToolStripMenuItem.Image");
			this.updateFirmwareToolStripMenuItem.Name = "updateFirmwareToolStripMenuItem";
			this.updateFirmwareToolStripMenuItem.Size = new global::System.Drawing.Size(164, 22);
			this.updateFirmwareToolStripMenuItem.Text = "Update Firmware";
			this.updateFirmwareToolStripMenuItem.Click += new global::System.EventHandler(this.updateFirmwareToolStripMenuItem_Click);
			this.textBoxExposure.Enabled = false;
			this.textBoxExposure.Location = new global::System.Drawing.Point(190, 215);
			this.textBoxExposure.Name = "textBoxExposure";
			this.textBoxExposure.Size = new global::System.Drawing.Size(94, 20);
			this.textBoxExposure.TabIndex = 130;
			this.textBoxExposure.Text = "33 ms";
			this.textBoxExposure.KeyUp += new global::System.Windows.Forms.KeyEventHandler(this.textBoxExposure_KeyUp);
			this.labelSignFramerateControl.AutoSize = true;
			this.labelSignFramerateControl.Location = new global::System.Drawing.Point(12, 304);
			this.labelSignFramerateControl.Name = "labelSignFramerateControl";
			this.labelSignFramerateControl.Size = new global::System.Drawing.Size(54, 13);
			this.labelSignFramerateControl.TabIndex = 132;
			this.labelSignFramerateControl.Text = "Framerate";
			this.labelSignExposureControl.AutoSize = true;
			this.labelSignExposureControl.Location = new global::System.Drawing.Point(9, 199);
			this.labelSignExposureControl.Name = "labelSignExposureControl";
			this.labelSignExposureControl.Size = new global::System.Drawing.Size(77, 13);
			this.labelSignExposureControl.TabIndex = 132;
			this.labelSignExposureControl.Text = "Exposure Time";
			this.labelSignFocusControl.AutoSize = true;
			this.labelSignFocusControl.Location = new global::System.Drawing.Point(9, 353);
			this.labelSignFocusControl.Name = "labelSignFocusControl";
			this.labelSignFocusControl.Size = new global::System.Drawing.Size(72, 13);
			this.labelSignFocusControl.TabIndex = 132;
			this.labelSignFocusControl.Text = "Focus Control";
			this.statusStrip1.Items.AddRange(new global::System.Windows.Forms.ToolStripItem[]
			{
				this.toolStripFPS,
				this.toolStripFrames,
				this.toolStripFramesBad
			});
			this.statusStrip1.Location = new global::System.Drawing.Point(0, 590);
			this.statusStrip1.Name = "statusStrip1";
			this.statusStrip1.Size = new global::System.Drawing.Size(301, 22);
			this.statusStrip1.TabIndex = 133;
			this.statusStrip1.Text = "statusStrip1";
			this.toolStripFPS.AutoSize = false;
			this.toolStripFPS.Name = "toolStripFPS";
			this.toolStripFPS.Size = new global::System.Drawing.Size(70, 17);
			this.toolStripFPS.Text = "FPS: 0";
			this.toolStripFPS.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
			this.toolStripFrames.AutoSize = false;
			this.toolStripFrames.Name = "toolStripFrames";
			this.toolStripFrames.Size = new global::System.Drawing.Size(105, 17);
			this.toolStripFrames.Text = "Frames: 0";
			this.toolStripFrames.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
			this.toolStripFramesBad.AutoSize = false;
			this.toolStripFramesBad.Name = "toolStripFramesBad";
			this.toolStripFramesBad.Size = new global::System.Drawing.Size(105, 17);
			this.toolStripFramesBad.Text = "Dropped: 0";
			this.toolStripFramesBad.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
			this.cRayCamTrackBarFramerate.AutoSize = false;
			this.cRayCamTrackBarFramerate.Delay = 80;
			this.cRayCamTrackBarFramerate.Enabled = false;
			this.cRayCamTrackBarFramerate.Linear = false;
			this.cRayCamTrackBarFramerate.Location = new global::System.Drawing.Point(12, 320);
			this.cRayCamTrackBarFramerate.Maximum = 30;
			this.cRayCamTrackBarFramerate.Minimum = 1;
			this.cRayCamTrackBarFramerate.Name = "cRayCamTrackBarFramerate";
			this.cRayCamTrackBarFramerate.Size = new global::System.Drawing.Size(175, 30);
			this.cRayCamTrackBarFramerate.TabIndex = 137;
			this.cRayCamTrackBarFramerate.TickFrequency = 5;
			this.toolTipGeneral.SetToolTip(this.cRayCamTrackBarFramerate, "Change framerate.");
			this.cRayCamTrackBarFramerate.Value = 1;
			this.cRayCamTrackBarFramerate.DelayedValueChanged += new global::System.EventHandler(this.trackBarFramerate_MouseUp);
			this.cRayCamTrackBarFramerate.ValueChanged += new global::System.EventHandler(this.trackBarFramerate_Scroll);
			this.cRayCamTrackBarExposure.AutoSize = false;
			this.cRayCamTrackBarExposure.Delay = 80;
			this.cRayCamTrackBarExposure.Enabled = false;
			this.cRayCamTrackBarExposure.Linear = false;
			this.cRayCamTrackBarExposure.Location = new global::System.Drawing.Point(9, 215);
			this.cRayCamTrackBarExposure.Maximum = 2000;
			this.cRayCamTrackBarExposure.Name = "cRayCamTrackBarExposure";
			this.cRayCamTrackBarExposure.Size = new global::System.Drawing.Size(175, 30);
			this.cRayCamTrackBarExposure.TabIndex = 137;
			this.cRayCamTrackBarExposure.TickFrequency = 200;
			this.toolTipGeneral.SetToolTip(this.cRayCamTrackBarExposure, "Change exposure time.");
			this.cRayCamTrackBarExposure.Value = 2000;
			this.cRayCamTrackBarExposure.DelayedValueChanged += new global::System.EventHandler(this.trackBarExposure_MouseUp);
			this.cRayCamTrackBarExposure.ValueChanged += new global::System.EventHandler(this.trackBarExposure_Scroll);
			this.cRayCamTrackBarFocus.AutoSize = false;
			this.cRayCamTrackBarFocus.Delay = 80;
			this.cRayCamTrackBarFocus.Enabled = false;
			this.cRayCamTrackBarFocus.Linear = false;
			this.cRayCamTrackBarFocus.Location = new global::System.Drawing.Point(9, 369);
			this.cRayCamTrackBarFocus.Maximum = 1023;
			this.cRayCamTrackBarFocus.Name = "cRayCamTrackBarFocus";
			this.cRayCamTrackBarFocus.RightToLeft = global::System.Windows.Forms.RightToLeft.Yes;
			this.cRayCamTrackBarFocus.Size = new global::System.Drawing.Size(175, 30);
			this.cRayCamTrackBarFocus.TabIndex = 137;
			this.cRayCamTrackBarFocus.TickFrequency = 64;
			this.toolTipGeneral.SetToolTip(this.cRayCamTrackBarFocus, "Change Focus.");
			this.cRayCamTrackBarFocus.Value = 1;
			this.cRayCamTrackBarFocus.DelayedValueChanged += new global::System.EventHandler(this.trackBarFocus_MouseUp);
			this.cRayCamTrackBarFocus.ValueChanged += new global::System.EventHandler(this.trackBarFocus_Scroll);
			this.labelSignGain.AutoSize = true;
			this.labelSignGain.Location = new global::System.Drawing.Point(9, 248);
			this.labelSignGain.Name = "labelSignGain";
			this.labelSignGain.Size = new global::System.Drawing.Size(29, 13);
			this.labelSignGain.TabIndex = 138;
			this.labelSignGain.Text = "Gain";
			this.buttonWhiteImage.Enabled = false;
			this.buttonWhiteImage.ImageKey = "camera-picture.ico";
			this.buttonWhiteImage.ImageList = this.imageListIcons;
			this.buttonWhiteImage.Location = new global::System.Drawing.Point(12, 147);
			this.buttonWhiteImage.Name = "buttonWhiteImage";
			this.buttonWhiteImage.Size = new global::System.Drawing.Size(88, 40);
			this.buttonWhiteImage.TabIndex = 139;
			this.toolTipGeneral.SetToolTip(this.buttonWhiteImage, "Capture white image.");
			this.buttonWhiteImage.UseVisualStyleBackColor = true;
			this.buttonWhiteImage.Click += new global::System.EventHandler(this.buttonWhiteImage_Click);
			this.cRayCamTrackBarGain.AutoSize = false;
			this.cRayCamTrackBarGain.Delay = 80;
			this.cRayCamTrackBarGain.Enabled = false;
			this.cRayCamTrackBarGain.Linear = false;
			this.cRayCamTrackBarGain.Location = new global::System.Drawing.Point(9, 264);
			this.cRayCamTrackBarGain.Maximum = 1535;
			this.cRayCamTrackBarGain.Name = "cRayCamTrackBarGain";
			this.cRayCamTrackBarGain.Size = new global::System.Drawing.Size(175, 30);
			this.cRayCamTrackBarGain.TabIndex = 137;
			this.cRayCamTrackBarGain.TickFrequency = 128;
			this.cRayCamTrackBarGain.Value = 1;
			this.cRayCamTrackBarGain.DelayedValueChanged += new global::System.EventHandler(this.cRayCamTrackBarGain_DelayedValueChanged);
			this.cRayCamTrackBarGain.ValueChanged += new global::System.EventHandler(this.cRayCamTrackBarGain_ValueChanged);
			this.labelGain.AutoSize = true;
			this.labelGain.Location = new global::System.Drawing.Point(192, 264);
			this.labelGain.Name = "labelGain";
			this.labelGain.Size = new global::System.Drawing.Size(13, 13);
			this.labelGain.TabIndex = 140;
			this.labelGain.Text = "1";
			this.labelSignDenoise.AutoSize = true;
			this.labelSignDenoise.Location = new global::System.Drawing.Point(15, 450);
			this.labelSignDenoise.Name = "labelSignDenoise";
			this.labelSignDenoise.Size = new global::System.Drawing.Size(46, 13);
			this.labelSignDenoise.TabIndex = 135;
			this.labelSignDenoise.Text = "Denoise";
			this.comboBoxDenoise.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxDenoise.Enabled = false;
			this.comboBoxDenoise.FormattingEnabled = true;
			this.comboBoxDenoise.Items.AddRange(new object[]
			{
				"None",
				"Medium",
				"High"
			});
			this.comboBoxDenoise.Location = new global::System.Drawing.Point(15, 466);
			this.comboBoxDenoise.Name = "comboBoxDenoise";
			this.comboBoxDenoise.Size = new global::System.Drawing.Size(180, 21);
			this.comboBoxDenoise.TabIndex = 134;
			this.toolTipGeneral.SetToolTip(this.comboBoxDenoise, "Choose between different denoise modes.");
			this.comboBoxDenoise.SelectedIndexChanged += new global::System.EventHandler(this.comboBoxDenoise_SelectedIndexChanged);
			this.buttonHDR.Enabled = false;
			this.buttonHDR.ImageKey = "HDR_Off.png";
			this.buttonHDR.ImageList = this.imageListHDR;
			this.buttonHDR.Location = new global::System.Drawing.Point(106, 146);
			this.buttonHDR.Name = "buttonHDR";
			this.buttonHDR.Size = new global::System.Drawing.Size(89, 41);
			this.buttonHDR.TabIndex = 143;
			this.toolTipGeneral.SetToolTip(this.buttonHDR, "Enable HDR mode (HDR level can be changed in the advance window).");
			this.buttonHDR.UseVisualStyleBackColor = true;
			this.buttonHDR.Click += new global::System.EventHandler(this.buttonHDR_Click);
			this.imageListHDR.ImageStream = (global::System.Windows.Forms.ImageListStreamer)resources.GetObject("imageListHDR.ImageStream");
			this.imageListHDR.TransparentColor = global::System.Drawing.Color.Transparent;
			this.imageListHDR.Images.SetKeyName(0, "HDR.png");
			this.imageListHDR.Images.SetKeyName(1, "HDR_Off.png");
			this.checkBoxExternalTrig.AutoSize = true;
			this.checkBoxExternalTrig.Enabled = false;
			this.checkBoxExternalTrig.Location = new global::System.Drawing.Point(15, 550);
			this.checkBoxExternalTrig.Name = "checkBoxExternalTrig";
			this.checkBoxExternalTrig.Size = new global::System.Drawing.Size(100, 17);
			this.checkBoxExternalTrig.TabIndex = 143;
			this.checkBoxExternalTrig.Text = "External Trigger";
			this.checkBoxExternalTrig.UseVisualStyleBackColor = true;
			this.checkBoxExternalTrig.CheckedChanged += new global::System.EventHandler(this.checkBoxExternalTrig_CheckedChanged);
			this.textBoxFPS.Enabled = false;
			this.textBoxFPS.Location = new global::System.Drawing.Point(193, 320);
			this.textBoxFPS.MaxLength = 15;
			this.textBoxFPS.Name = "textBoxFPS";
			this.textBoxFPS.Size = new global::System.Drawing.Size(91, 20);
			this.textBoxFPS.TabIndex = 142;
			this.textBoxFPS.Text = "0 FPS";
			this.textBoxFPS.KeyUp += new global::System.Windows.Forms.KeyEventHandler(this.textBoxFPS_KeyUp);
			this.comboBoxResolution.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxResolution.Enabled = false;
			this.comboBoxResolution.FormattingEnabled = true;
			this.comboBoxResolution.Items.AddRange(new object[]
			{
				"7716 x 5364 = 41MP",
				"7680 x 4320 = 8K UHD",
				"3840 x 2160 = 4K UHD",
				"1920 x 1080 = Full HD",
				"960 x 540"
			});
			this.comboBoxResolution.Location = new global::System.Drawing.Point(15, 426);
			this.comboBoxResolution.Name = "comboBoxResolution";
			this.comboBoxResolution.Size = new global::System.Drawing.Size(180, 21);
			this.comboBoxResolution.TabIndex = 144;
			this.comboBoxResolution.SelectedIndexChanged += new global::System.EventHandler(this.comboBoxResolution_SelectedIndexChanged);
			this.labelReso.AutoSize = true;
			this.labelReso.Location = new global::System.Drawing.Point(15, 410);
			this.labelReso.Name = "labelReso";
			this.labelReso.Size = new global::System.Drawing.Size(57, 13);
			this.labelReso.TabIndex = 145;
			this.labelReso.Text = "Resolution";
			this.backgroundWorkerUpdateFirmware.WorkerReportsProgress = true;
			this.backgroundWorkerUpdateFirmware.WorkerSupportsCancellation = true;
			this.backgroundWorkerUpdateFirmware.DoWork += new global::System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerUpdateFirmware_DoWork);
			this.backgroundWorkerUpdateFirmware.ProgressChanged += new global::System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorkerUpdateFirmware_ProgressChanged);
			this.backgroundWorkerUpdateFirmware.RunWorkerCompleted += new global::System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerUpdateFirmware_RunWorkerCompleted);
			this.buttonMacro.Enabled = false;
			this.buttonMacro.FlatAppearance.BorderSize = 0;
			this.buttonMacro.ImageKey = "Macro_symbol.png";
			this.buttonMacro.ImageList = this.imageListIcons;
			this.buttonMacro.Location = new global::System.Drawing.Point(232, 360);
			this.buttonMacro.Margin = new global::System.Windows.Forms.Padding(0);
			this.buttonMacro.Name = "buttonMacro";
			this.buttonMacro.Size = new global::System.Drawing.Size(30, 30);
			this.buttonMacro.TabIndex = 146;
			this.buttonMacro.UseVisualStyleBackColor = true;
			this.buttonMacro.Click += new global::System.EventHandler(this.buttonMacro_Click);
			this.buttonInfinity.Enabled = false;
			this.buttonInfinity.FlatAppearance.BorderSize = 0;
			this.buttonInfinity.ImageKey = "Infinity_symbol.png";
			this.buttonInfinity.ImageList = this.imageListIcons;
			this.buttonInfinity.Location = new global::System.Drawing.Point(262, 360);
			this.buttonInfinity.Margin = new global::System.Windows.Forms.Padding(0);
			this.buttonInfinity.Name = "buttonInfinity";
			this.buttonInfinity.Size = new global::System.Drawing.Size(30, 30);
			this.buttonInfinity.TabIndex = 147;
			this.buttonInfinity.UseVisualStyleBackColor = true;
			this.buttonInfinity.Click += new global::System.EventHandler(this.buttonInfinity_Click);
			this.checkBoxGlobalShutter.AutoSize = true;
			this.checkBoxGlobalShutter.Enabled = false;
			this.checkBoxGlobalShutter.Location = new global::System.Drawing.Point(15, 527);
			this.checkBoxGlobalShutter.Name = "checkBoxGlobalShutter";
			this.checkBoxGlobalShutter.Size = new global::System.Drawing.Size(93, 17);
			this.checkBoxGlobalShutter.TabIndex = 148;
			this.checkBoxGlobalShutter.Text = "Global Shutter";
			this.checkBoxGlobalShutter.UseVisualStyleBackColor = true;
			this.checkBoxGlobalShutter.CheckedChanged += new global::System.EventHandler(this.checkBoxGlobalShutter_CheckedChanged);
			base.AutoScaleDimensions = new global::System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new global::System.Drawing.Size(301, 612);
			base.Controls.Add(this.checkBoxGlobalShutter);
			base.Controls.Add(this.buttonInfinity);
			base.Controls.Add(this.buttonMacro);
			base.Controls.Add(this.textBoxFPS);
			base.Controls.Add(this.labelReso);
			base.Controls.Add(this.comboBoxResolution);
			base.Controls.Add(this.buttonHDR);
			base.Controls.Add(this.checkBoxExternalTrig);
			base.Controls.Add(this.labelGain);
			base.Controls.Add(this.buttonWhiteImage);
			base.Controls.Add(this.labelSignGain);
			base.Controls.Add(this.cRayCamTrackBarFramerate);
			base.Controls.Add(this.cRayCamTrackBarExposure);
			base.Controls.Add(this.cRayCamTrackBarGain);
			base.Controls.Add(this.cRayCamTrackBarFocus);
			base.Controls.Add(this.labelSignDenoise);
			base.Controls.Add(this.comboBoxDenoise);
			base.Controls.Add(this.statusStrip1);
			base.Controls.Add(this.labelSignFocusControl);
			base.Controls.Add(this.labelSignExposureControl);
			base.Controls.Add(this.labelSignFramerateControl);
			base.Controls.Add(this.textBoxExposure);
			base.Controls.Add(this.labelFocus);
			base.Controls.Add(this.menuStripControl);
			base.Controls.Add(this.groupBoxCam);
			base.Controls.Add(this.buttonStream);
			base.Controls.Add(this.buttonScreenshot);
			base.Controls.Add(this.buttonStopStream);
			base.Controls.Add(this.buttonOnePicture);
			base.Icon = (global::System.Drawing.Icon)resources.GetObject("$this.Icon");
			base.Location = new global::System.Drawing.Point(50, 50);
			base.MainMenuStrip = this.menuStripControl;
			base.MaximumSize = new global::System.Drawing.Size(317, 650);
			base.MinimumSize = new global::System.Drawing.Size(317, 650);
			base.Name = "ControlWindow";
			base.StartPosition = global::System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Dorbemex GmbH - CamView";
			base.FormClosing += new global::System.Windows.Forms.FormClosingEventHandler(this.ControlWindowClosing);
			base.Load += new global::System.EventHandler(this.ControlWindow_Load);
			base.Shown += new global::System.EventHandler(this.ControlWindowShown);
			base.SizeChanged += new global::System.EventHandler(this.ControlWindowSizeChanged);
			this.groupBoxCam.ResumeLayout(false);
			this.menuStripControl.ResumeLayout(false);
			this.menuStripControl.PerformLayout();
			this.statusStrip1.ResumeLayout(false);
			this.statusStrip1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.cRayCamTrackBarFramerate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cRayCamTrackBarExposure)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cRayCamTrackBarFocus)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cRayCamTrackBarGain)).EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}

		[global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected unsafe override void Dispose(bool bDisposing)
		{
			try
			{
				if (bDisposing)
				{
					this.ReleaseComponents();
				}
			}
			finally
			{
				base.Dispose(bDisposing);
			}
		}
	}
}
