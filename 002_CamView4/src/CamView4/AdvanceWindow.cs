/*
 * Turns edits in an advanced-settings window into parameter writes on a camera reached through a
 * raw device pointer, which SetDevice hands in and which may be null. Most handlers go through
 * SetCamera, which does nothing while no device is set. Numeric boxes are read by the GetNumber
 * overloads or GetNumberInLimits, which turn a box red on bad input and black on good input. ROI
 * edits are rechecked by CheckForROI on every change, but reach the camera only through the Set
 * Resolution/ROI button, which then raises CustomUpdated. The color-gain boxes are refilled from
 * the camera when the window is shown and when the R42 tab is entered. Export type and prefix are
 * only held here for the caller to read back.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Jalrono.RayCam;
using RayCamSDK;

namespace CamView4
{
    public unsafe partial class AdvanceWindow : Form
    {
        /// <summary>
        /// Subscribers are notified only after SetROI succeeds, with EUpdateProperty.UpdateXY.
        /// </summary>
        public delegate void CustomUpdateHandler(object sender, CCustomEventArgs e);
        public event CustomUpdateHandler CustomUpdated;
        /// <summary>
        /// Dispose only clears this pointer; the window never frees the device. Every use checks it
        /// for null first.
        /// </summary>
        private Jalrono.RayCam.IDevice* m_pCamDevice;

        /// <summary>
        /// Written by SetFileExportFormat and by the export combo's handler, and read by
        /// GetFileExportFormat. It holds the enum's default value until one of the writers runs.
        /// </summary>
        private EExportFileType.ID m_eExportFileType;
        /// <summary>
        /// HDR level that checkBoxHDRR42 sends when it is switched on, and that GetHDR returns.
        /// </summary>
        private int m_iHDR;
        private bool m_bChangeableResolution;

        /// <summary>
        /// Owns the tool tip; DisposeComponents disposes it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button buttonWhiteImage;
        private System.Windows.Forms.Button buttonDevignetting;
        private System.Windows.Forms.Button buttonSetReso;
        private System.Windows.Forms.CheckBox checkBoxOnGPU;
        private System.Windows.Forms.CheckBox checkBoxHDRR42;
        private System.Windows.Forms.CheckBox checkBoxPixelCorrectionR42;
        private System.Windows.Forms.CheckBox checkBoxToggleShutterR42;
        private System.Windows.Forms.CheckBox checkBoxTestPatternR42;
        private System.Windows.Forms.CheckBox checkBoxAnalogGainCmosis;
        private System.Windows.Forms.CheckBox checkBox10Bit;
        private System.Windows.Forms.CheckBox checkBoxBurstMode;
        private System.Windows.Forms.ComboBox comboBoxFormat;
        private System.Windows.Forms.ComboBox comboBoxAnalogGainCmosis;
        private System.Windows.Forms.ComboBox comboBoxDenoise;
        private System.Windows.Forms.ComboBox comboBoxBinningY;
        private System.Windows.Forms.ComboBox comboBoxBinningX;
        private System.Windows.Forms.ComboBox comboBoxModeOIS;
        private System.Windows.Forms.GroupBox groupBoxColor;
        private System.Windows.Forms.GroupBox groupBoxGain;
        private System.Windows.Forms.GroupBox groupBoxCurrentPos;
        private System.Windows.Forms.Label labelSignColorMode;
        private System.Windows.Forms.Label labelADCRangeCmosis;
        private System.Windows.Forms.Label labelAnalogGainCmosis;
        private System.Windows.Forms.Label labelOffsetCmosis;
        private System.Windows.Forms.Label labelGainGlobal;
        private System.Windows.Forms.Label labelVramp2Cmosis;
        private System.Windows.Forms.Label labelVramp1Cmosis;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label labelSigmaS;
        private System.Windows.Forms.Label labelSigmaR;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label labelResultY;
        private System.Windows.Forms.Label labelResultX;
        private System.Windows.Forms.Label labelResult;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Panel panelPos;
        private System.Windows.Forms.TabControl tabControlRx;
        private System.Windows.Forms.TabPage tabPageR5_R12;
        private System.Windows.Forms.TabPage tabPageR42;
        private System.Windows.Forms.TabPage tabPageDenoise;
        private System.Windows.Forms.TabPage tabPageROI;
        private System.Windows.Forms.TabPage tabPageOIS;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TextBox textBoxHDRR42;
        private System.Windows.Forms.TextBox textBoxOffsetCmosis;
        private System.Windows.Forms.TextBox textBoxADCRangeCmosis;
        private System.Windows.Forms.TextBox textBoxVramp2Cmosis;
        private System.Windows.Forms.TextBox textBoxVramp1Cmosis;
        private System.Windows.Forms.TextBox textBoxBurstMode;
        private System.Windows.Forms.TextBox textBoxImageSizeY;
        private System.Windows.Forms.TextBox textBoxStartRoiY;
        private System.Windows.Forms.TextBox textBoxImageSizeX;
        private System.Windows.Forms.TextBox textBoxStartRoiX;
        private System.Windows.Forms.TextBox textBoxPosY;
        private System.Windows.Forms.TextBox textBoxPosX;
        private System.Windows.Forms.ToolTip toolTipAdvanceWindow;
        private RxRayCamControl.CRayCamTrackBar cRayCamTrackBarGainGlobal;
        private RxRayCamControl.CRayCamTrackBar cRayCamTrackBarSigmaS;
        private RxRayCamControl.CRayCamTrackBar cRayCamTrackBarSigmaR;
        private System.Windows.Forms.Button buttonCenterImage;
        private System.Windows.Forms.ComboBox comboBoxFileExportFormat;
        private System.Windows.Forms.TextBox textBoxFileExportPrefix;
        private System.Windows.Forms.CheckBox checkBoxRamTransfer;
        private System.Windows.Forms.CheckBox checkBoxHighSpeedMode;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.GroupBox groupBoxColorGain;
        private System.Windows.Forms.Label labelGainBlue;
        private System.Windows.Forms.Label labelGainGreen1;
        private System.Windows.Forms.Label labelGainGreen2;
        private System.Windows.Forms.Label labelGainRead;
        private System.Windows.Forms.TextBox textBoxGainBlue;
        private System.Windows.Forms.TextBox textBoxGainGreen2;
        private System.Windows.Forms.TextBox textBoxGainGreen1;
        private System.Windows.Forms.TextBox textBoxGainRed;
        private System.Windows.Forms.Button buttonColorGainSet;

        public AdvanceWindow()
        {
            m_pCamDevice = null;
            // 5 matches the initial text of textBoxHDRR42, so GetHDR and the box agree before any
            // edit.
            m_iHDR = 5;
            m_bChangeableResolution = false;
            // InitializeComponent sets each initial value before it attaches the matching handler,
            // so building the window makes no camera call and runs no ROI check.
            InitializeComponent();
            // The entries follow the EExportFileType.ID order, which the index is cast to.
            comboBoxFileExportFormat.Items.AddRange(new object[] { "PNG", "BMP", "TIFF", "RAW" });
        }

        /// <summary>
        /// Hands the window the open camera, which every handler acts on.
        /// </summary>
        public void SetDevice(Jalrono.RayCam.IDevice* pCamDevice)
        {
            // The pointer is stored exactly as given, so passing null puts every handler back on
            // its no-device path.
            m_pCamDevice = pCamDevice;
        }
         
        /// <summary>
        /// Nulls the device pointer first, so any handler that still runs afterwards takes the
        /// no-device path. It then disposes the container that holds the tool tip.
        /// </summary>
        private void DisposeComponents()
        {
            this.m_pCamDevice = null;
            if (components != null)
            {
                components.Dispose();
            }
        }

        /// <summary>
        /// When disposing is true, the finally block makes base.Dispose(true) run even if
        /// DisposeComponents throws.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    DisposeComponents();
                }
                finally
                {
                    base.Dispose(true);
                }
                // Returning here keeps base.Dispose from running a second time on the managed
                // path.
                return;
            }
            base.Dispose(false);
        }

        /// <summary>
        /// Builds the controls with layout suspended and wires their events. Several lists are read
        /// by position elsewhere: format, denoise, OIS mode and analog gain send their index
        /// (analog gain adds 1), and the first binning entry "0" is read as factor 1.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CamView4.AdvanceWindow));
            this.comboBoxFormat = new System.Windows.Forms.ComboBox();
            this.labelSignColorMode = new System.Windows.Forms.Label();
            this.checkBoxOnGPU = new System.Windows.Forms.CheckBox();
            this.checkBoxTestPatternR42 = new System.Windows.Forms.CheckBox();
            this.checkBoxPixelCorrectionR42 = new System.Windows.Forms.CheckBox();
            this.checkBoxToggleShutterR42 = new System.Windows.Forms.CheckBox();
            this.textBoxHDRR42 = new System.Windows.Forms.TextBox();
            this.checkBoxHDRR42 = new System.Windows.Forms.CheckBox();
            this.groupBoxColor = new System.Windows.Forms.GroupBox();
            this.checkBoxRamTransfer = new System.Windows.Forms.CheckBox();
            this.textBoxBurstMode = new System.Windows.Forms.TextBox();
            this.checkBoxBurstMode = new System.Windows.Forms.CheckBox();
            this.buttonDevignetting = new System.Windows.Forms.Button();
            this.buttonWhiteImage = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.comboBoxDenoise = new System.Windows.Forms.ComboBox();
            this.tabControlRx = new System.Windows.Forms.TabControl();
            this.tabPageR5_R12 = new System.Windows.Forms.TabPage();
            this.checkBoxHighSpeedMode = new System.Windows.Forms.CheckBox();
            this.labelVramp2Cmosis = new System.Windows.Forms.Label();
            this.labelVramp1Cmosis = new System.Windows.Forms.Label();
            this.textBoxOffsetCmosis = new System.Windows.Forms.TextBox();
            this.textBoxVramp2Cmosis = new System.Windows.Forms.TextBox();
            this.textBoxVramp1Cmosis = new System.Windows.Forms.TextBox();
            this.textBoxADCRangeCmosis = new System.Windows.Forms.TextBox();
            this.checkBoxAnalogGainCmosis = new System.Windows.Forms.CheckBox();
            this.comboBoxAnalogGainCmosis = new System.Windows.Forms.ComboBox();
            this.labelADCRangeCmosis = new System.Windows.Forms.Label();
            this.labelAnalogGainCmosis = new System.Windows.Forms.Label();
            this.labelOffsetCmosis = new System.Windows.Forms.Label();
            this.tabPageR42 = new System.Windows.Forms.TabPage();
            this.groupBoxColorGain = new System.Windows.Forms.GroupBox();
            this.buttonColorGainSet = new System.Windows.Forms.Button();
            this.labelGainBlue = new System.Windows.Forms.Label();
            this.labelGainGreen1 = new System.Windows.Forms.Label();
            this.labelGainGreen2 = new System.Windows.Forms.Label();
            this.labelGainRead = new System.Windows.Forms.Label();
            this.textBoxGainBlue = new System.Windows.Forms.TextBox();
            this.textBoxGainGreen2 = new System.Windows.Forms.TextBox();
            this.textBoxGainGreen1 = new System.Windows.Forms.TextBox();
            this.textBoxGainRed = new System.Windows.Forms.TextBox();
            this.checkBox10Bit = new System.Windows.Forms.CheckBox();
            this.tabPageDenoise = new System.Windows.Forms.TabPage();
            this.labelSigmaS = new System.Windows.Forms.Label();
            this.labelSigmaR = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cRayCamTrackBarSigmaS = new RxRayCamControl.CRayCamTrackBar();
            this.cRayCamTrackBarSigmaR = new RxRayCamControl.CRayCamTrackBar();
            this.tabPageROI = new System.Windows.Forms.TabPage();
            this.buttonCenterImage = new System.Windows.Forms.Button();
            this.buttonSetReso = new System.Windows.Forms.Button();
            this.labelResultY = new System.Windows.Forms.Label();
            this.labelResultX = new System.Windows.Forms.Label();
            this.labelResult = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.comboBoxBinningY = new System.Windows.Forms.ComboBox();
            this.comboBoxBinningX = new System.Windows.Forms.ComboBox();
            this.textBoxImageSizeY = new System.Windows.Forms.TextBox();
            this.textBoxStartRoiY = new System.Windows.Forms.TextBox();
            this.textBoxImageSizeX = new System.Windows.Forms.TextBox();
            this.textBoxStartRoiX = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.tabPageOIS = new System.Windows.Forms.TabPage();
            this.comboBoxModeOIS = new System.Windows.Forms.ComboBox();
            this.groupBoxCurrentPos = new System.Windows.Forms.GroupBox();
            this.textBoxPosY = new System.Windows.Forms.TextBox();
            this.textBoxPosX = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.panelPos = new System.Windows.Forms.Panel();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.textBoxFileExportPrefix = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.comboBoxFileExportFormat = new System.Windows.Forms.ComboBox();
            this.labelGainGlobal = new System.Windows.Forms.Label();
            this.groupBoxGain = new System.Windows.Forms.GroupBox();
            this.cRayCamTrackBarGainGlobal = new RxRayCamControl.CRayCamTrackBar();
            this.toolTipAdvanceWindow = new System.Windows.Forms.ToolTip(this.components);
            this.groupBoxColor.SuspendLayout();
            this.tabControlRx.SuspendLayout();
            this.tabPageR5_R12.SuspendLayout();
            this.tabPageR42.SuspendLayout();
            this.groupBoxColorGain.SuspendLayout();
            this.tabPageDenoise.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cRayCamTrackBarSigmaS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRayCamTrackBarSigmaR)).BeginInit();
            this.tabPageROI.SuspendLayout();
            this.tabPageOIS.SuspendLayout();
            this.groupBoxCurrentPos.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBoxGain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cRayCamTrackBarGainGlobal)).BeginInit();
            this.SuspendLayout();
            // 
            // comboBoxFormat
            // 
            this.comboBoxFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxFormat.FormattingEnabled = true;
            this.comboBoxFormat.Items.AddRange(new object[] {
            "RAW",
            "RAW_PROC",
            "RGB",
            "RGB_PROC"});
            this.comboBoxFormat.Location = new System.Drawing.Point(106, 32);
            this.comboBoxFormat.Name = "comboBoxFormat";
            this.comboBoxFormat.Size = new System.Drawing.Size(88, 21);
            this.comboBoxFormat.TabIndex = 137;
            this.comboBoxFormat.SelectedIndexChanged += new System.EventHandler(this.comboBoxFormat_SelectedIndexChanged);
            // 
            // labelSignColorMode
            // 
            this.labelSignColorMode.AutoSize = true;
            this.labelSignColorMode.Location = new System.Drawing.Point(103, 16);
            this.labelSignColorMode.Name = "labelSignColorMode";
            this.labelSignColorMode.Size = new System.Drawing.Size(34, 13);
            this.labelSignColorMode.TabIndex = 136;
            this.labelSignColorMode.Text = "Mode";
            // 
            // checkBoxOnGPU
            // 
            this.checkBoxOnGPU.AutoSize = true;
            this.checkBoxOnGPU.Checked = true;
            this.checkBoxOnGPU.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxOnGPU.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkBoxOnGPU.Enabled = false;
            this.checkBoxOnGPU.Location = new System.Drawing.Point(6, 19);
            this.checkBoxOnGPU.Name = "checkBoxOnGPU";
            this.checkBoxOnGPU.Size = new System.Drawing.Size(64, 17);
            this.checkBoxOnGPU.TabIndex = 134;
            this.checkBoxOnGPU.Text = "on GPU";
            this.checkBoxOnGPU.UseVisualStyleBackColor = true;
            // 
            // checkBoxTestPatternR42
            // 
            this.checkBoxTestPatternR42.AutoSize = true;
            this.checkBoxTestPatternR42.Location = new System.Drawing.Point(16, 38);
            this.checkBoxTestPatternR42.Name = "checkBoxTestPatternR42";
            this.checkBoxTestPatternR42.Size = new System.Drawing.Size(84, 17);
            this.checkBoxTestPatternR42.TabIndex = 5;
            this.checkBoxTestPatternR42.Text = "Test Pattern";
            this.checkBoxTestPatternR42.UseVisualStyleBackColor = true;
            this.checkBoxTestPatternR42.Click += new System.EventHandler(this.checkBoxTestPatternR42_Click);
            // 
            // checkBoxPixelCorrectionR42
            // 
            this.checkBoxPixelCorrectionR42.AutoSize = true;
            this.checkBoxPixelCorrectionR42.Enabled = false;
            this.checkBoxPixelCorrectionR42.Location = new System.Drawing.Point(16, 61);
            this.checkBoxPixelCorrectionR42.Name = "checkBoxPixelCorrectionR42";
            this.checkBoxPixelCorrectionR42.Size = new System.Drawing.Size(99, 17);
            this.checkBoxPixelCorrectionR42.TabIndex = 5;
            this.checkBoxPixelCorrectionR42.Text = "Pixel Correction";
            this.checkBoxPixelCorrectionR42.UseVisualStyleBackColor = true;
            this.checkBoxPixelCorrectionR42.Visible = false;
            this.checkBoxPixelCorrectionR42.Click += new System.EventHandler(this.checkBoxPixelCorrectionR42_Click);
            // 
            // checkBoxToggleShutterR42
            // 
            this.checkBoxToggleShutterR42.AutoSize = true;
            this.checkBoxToggleShutterR42.Checked = true;
            this.checkBoxToggleShutterR42.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxToggleShutterR42.Location = new System.Drawing.Point(16, 15);
            this.checkBoxToggleShutterR42.Name = "checkBoxToggleShutterR42";
            this.checkBoxToggleShutterR42.Size = new System.Drawing.Size(89, 17);
            this.checkBoxToggleShutterR42.TabIndex = 4;
            this.checkBoxToggleShutterR42.Text = "Shutter Open";
            this.checkBoxToggleShutterR42.UseVisualStyleBackColor = true;
            this.checkBoxToggleShutterR42.Click += new System.EventHandler(this.checkBoxToggleShutterR42_Click);
            // 
            // textBoxHDRR42
            // 
            this.textBoxHDRR42.Location = new System.Drawing.Point(72, 82);
            this.textBoxHDRR42.Name = "textBoxHDRR42";
            this.textBoxHDRR42.Size = new System.Drawing.Size(100, 20);
            this.textBoxHDRR42.TabIndex = 3;
            this.textBoxHDRR42.Text = "5";
            this.textBoxHDRR42.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBoxHDRR42_KeyUp);
            // 
            // checkBoxHDRR42
            // 
            this.checkBoxHDRR42.AutoSize = true;
            this.checkBoxHDRR42.Location = new System.Drawing.Point(16, 84);
            this.checkBoxHDRR42.Name = "checkBoxHDRR42";
            this.checkBoxHDRR42.Size = new System.Drawing.Size(50, 17);
            this.checkBoxHDRR42.TabIndex = 0;
            this.checkBoxHDRR42.Text = "HDR";
            this.checkBoxHDRR42.UseVisualStyleBackColor = true;
            this.checkBoxHDRR42.Click += new System.EventHandler(this.checkBoxHDRR42_Click);
            // 
            // groupBoxColor
            // 
            this.groupBoxColor.Controls.Add(this.checkBoxRamTransfer);
            this.groupBoxColor.Controls.Add(this.textBoxBurstMode);
            this.groupBoxColor.Controls.Add(this.checkBoxBurstMode);
            this.groupBoxColor.Controls.Add(this.buttonDevignetting);
            this.groupBoxColor.Controls.Add(this.buttonWhiteImage);
            this.groupBoxColor.Controls.Add(this.labelSignColorMode);
            this.groupBoxColor.Controls.Add(this.comboBoxFormat);
            this.groupBoxColor.Controls.Add(this.checkBoxOnGPU);
            this.groupBoxColor.Location = new System.Drawing.Point(12, 12);
            this.groupBoxColor.Name = "groupBoxColor";
            this.groupBoxColor.Size = new System.Drawing.Size(230, 219);
            this.groupBoxColor.TabIndex = 139;
            this.groupBoxColor.TabStop = false;
            this.groupBoxColor.Text = "Color";
            // 
            // checkBoxRamTransfer
            // 
            this.checkBoxRamTransfer.AutoSize = true;
            this.checkBoxRamTransfer.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkBoxRamTransfer.Location = new System.Drawing.Point(6, 42);
            this.checkBoxRamTransfer.Name = "checkBoxRamTransfer";
            this.checkBoxRamTransfer.Size = new System.Drawing.Size(90, 17);
            this.checkBoxRamTransfer.TabIndex = 143;
            this.checkBoxRamTransfer.Text = "Ram Transfer";
            this.checkBoxRamTransfer.UseVisualStyleBackColor = true;
            this.checkBoxRamTransfer.CheckedChanged += new System.EventHandler(this.checkBoxRamTransfer_CheckedChanged);
            // 
            // textBoxBurstMode
            // 
            this.textBoxBurstMode.Location = new System.Drawing.Point(93, 150);
            this.textBoxBurstMode.Name = "textBoxBurstMode";
            this.textBoxBurstMode.Size = new System.Drawing.Size(92, 20);
            this.textBoxBurstMode.TabIndex = 7;
            this.textBoxBurstMode.Text = "5";
            this.textBoxBurstMode.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBoxBurstMode_KeyUp);
            // 
            // checkBoxBurstMode
            // 
            this.checkBoxBurstMode.AutoSize = true;
            this.checkBoxBurstMode.Location = new System.Drawing.Point(7, 150);
            this.checkBoxBurstMode.Name = "checkBoxBurstMode";
            this.checkBoxBurstMode.Size = new System.Drawing.Size(80, 17);
            this.checkBoxBurstMode.TabIndex = 142;
            this.checkBoxBurstMode.Text = "Burst Mode";
            this.checkBoxBurstMode.UseVisualStyleBackColor = true;
            this.checkBoxBurstMode.CheckedChanged += new System.EventHandler(this.checkBoxBurstMode_CheckedChanged);
            // 
            // buttonDevignetting
            // 
            this.buttonDevignetting.Location = new System.Drawing.Point(6, 111);
            this.buttonDevignetting.Name = "buttonDevignetting";
            this.buttonDevignetting.Size = new System.Drawing.Size(88, 23);
            this.buttonDevignetting.TabIndex = 141;
            this.buttonDevignetting.Text = "Devignetting";
            this.buttonDevignetting.UseVisualStyleBackColor = true;
            this.buttonDevignetting.Click += new System.EventHandler(this.buttonDevignetting_Click);
            // 
            // buttonWhiteImage
            // 
            this.buttonWhiteImage.Location = new System.Drawing.Point(6, 82);
            this.buttonWhiteImage.Name = "buttonWhiteImage";
            this.buttonWhiteImage.Size = new System.Drawing.Size(88, 23);
            this.buttonWhiteImage.TabIndex = 140;
            this.buttonWhiteImage.Text = "White Balance";
            this.buttonWhiteImage.UseVisualStyleBackColor = true;
            this.buttonWhiteImage.Click += new System.EventHandler(this.buttonWhiteImage_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(191, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(46, 13);
            this.label1.TabIndex = 143;
            this.label1.Text = "Denoise";
            // 
            // comboBoxDenoise
            // 
            this.comboBoxDenoise.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDenoise.FormattingEnabled = true;
            this.comboBoxDenoise.Items.AddRange(new object[] {
            "None",
            "Gauss",
            "Median3",
            "Median5",
            "Bilateral_Pre",
            "Bilateral_Post",
            "Bilateral_PrePost"});
            this.comboBoxDenoise.Location = new System.Drawing.Point(243, 15);
            this.comboBoxDenoise.Name = "comboBoxDenoise";
            this.comboBoxDenoise.Size = new System.Drawing.Size(88, 21);
            this.comboBoxDenoise.TabIndex = 142;
            this.comboBoxDenoise.SelectedIndexChanged += new System.EventHandler(this.comboBoxDenoise_SelectedIndexChanged);
            // 
            // tabControlRx
            // 
            this.tabControlRx.Controls.Add(this.tabPageR5_R12);
            this.tabControlRx.Controls.Add(this.tabPageR42);
            this.tabControlRx.Controls.Add(this.tabPageDenoise);
            this.tabControlRx.Controls.Add(this.tabPageROI);
            this.tabControlRx.Controls.Add(this.tabPageOIS);
            this.tabControlRx.Controls.Add(this.tabPage1);
            this.tabControlRx.Location = new System.Drawing.Point(220, 12);
            this.tabControlRx.Name = "tabControlRx";
            this.tabControlRx.SelectedIndex = 0;
            this.tabControlRx.Size = new System.Drawing.Size(361, 227);
            this.tabControlRx.TabIndex = 140;
            // 
            // tabPageR5_R12
            // 
            this.tabPageR5_R12.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageR5_R12.Controls.Add(this.checkBoxHighSpeedMode);
            this.tabPageR5_R12.Controls.Add(this.labelVramp2Cmosis);
            this.tabPageR5_R12.Controls.Add(this.labelVramp1Cmosis);
            this.tabPageR5_R12.Controls.Add(this.textBoxOffsetCmosis);
            this.tabPageR5_R12.Controls.Add(this.textBoxVramp2Cmosis);
            this.tabPageR5_R12.Controls.Add(this.textBoxVramp1Cmosis);
            this.tabPageR5_R12.Controls.Add(this.textBoxADCRangeCmosis);
            this.tabPageR5_R12.Controls.Add(this.checkBoxAnalogGainCmosis);
            this.tabPageR5_R12.Controls.Add(this.comboBoxAnalogGainCmosis);
            this.tabPageR5_R12.Controls.Add(this.labelADCRangeCmosis);
            this.tabPageR5_R12.Controls.Add(this.labelAnalogGainCmosis);
            this.tabPageR5_R12.Controls.Add(this.labelOffsetCmosis);
            this.tabPageR5_R12.Location = new System.Drawing.Point(4, 22);
            this.tabPageR5_R12.Name = "tabPageR5_R12";
            this.tabPageR5_R12.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageR5_R12.Size = new System.Drawing.Size(353, 201);
            this.tabPageR5_R12.TabIndex = 0;
            this.tabPageR5_R12.Text = "R5/R12";
            // 
            // checkBoxHighSpeedMode
            // 
            this.checkBoxHighSpeedMode.AutoSize = true;
            this.checkBoxHighSpeedMode.Enabled = false;
            this.checkBoxHighSpeedMode.Location = new System.Drawing.Point(11, 141);
            this.checkBoxHighSpeedMode.Name = "checkBoxHighSpeedMode";
            this.checkBoxHighSpeedMode.Size = new System.Drawing.Size(109, 17);
            this.checkBoxHighSpeedMode.TabIndex = 7;
            this.checkBoxHighSpeedMode.Text = "High speed mode";
            this.checkBoxHighSpeedMode.UseVisualStyleBackColor = true;
            this.checkBoxHighSpeedMode.Visible = false;
            this.checkBoxHighSpeedMode.CheckedChanged += new System.EventHandler(this.checkBoxHighSpeed_CheckedChanged);
            // 
            // labelVramp2Cmosis
            // 
            this.labelVramp2Cmosis.AutoSize = true;
            this.labelVramp2Cmosis.Location = new System.Drawing.Point(8, 114);
            this.labelVramp2Cmosis.Name = "labelVramp2Cmosis";
            this.labelVramp2Cmosis.Size = new System.Drawing.Size(43, 13);
            this.labelVramp2Cmosis.TabIndex = 6;
            this.labelVramp2Cmosis.Text = "Vramp2";
            // 
            // labelVramp1Cmosis
            // 
            this.labelVramp1Cmosis.AutoSize = true;
            this.labelVramp1Cmosis.Location = new System.Drawing.Point(8, 88);
            this.labelVramp1Cmosis.Name = "labelVramp1Cmosis";
            this.labelVramp1Cmosis.Size = new System.Drawing.Size(43, 13);
            this.labelVramp1Cmosis.TabIndex = 6;
            this.labelVramp1Cmosis.Text = "Vramp1";
            // 
            // textBoxOffsetCmosis
            // 
            this.textBoxOffsetCmosis.Location = new System.Drawing.Point(153, 6);
            this.textBoxOffsetCmosis.Name = "textBoxOffsetCmosis";
            this.textBoxOffsetCmosis.Size = new System.Drawing.Size(100, 20);
            this.textBoxOffsetCmosis.TabIndex = 5;
            this.textBoxOffsetCmosis.Text = "0";
            this.textBoxOffsetCmosis.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBoxOffsetCmosis_KeyUp);
            // 
            // textBoxVramp2Cmosis
            // 
            this.textBoxVramp2Cmosis.Location = new System.Drawing.Point(153, 111);
            this.textBoxVramp2Cmosis.Name = "textBoxVramp2Cmosis";
            this.textBoxVramp2Cmosis.Size = new System.Drawing.Size(100, 20);
            this.textBoxVramp2Cmosis.TabIndex = 5;
            this.textBoxVramp2Cmosis.Text = "0";
            this.textBoxVramp2Cmosis.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBoxVramp2Cmosis_KeyUp);
            // 
            // textBoxVramp1Cmosis
            // 
            this.textBoxVramp1Cmosis.Location = new System.Drawing.Point(153, 85);
            this.textBoxVramp1Cmosis.Name = "textBoxVramp1Cmosis";
            this.textBoxVramp1Cmosis.Size = new System.Drawing.Size(100, 20);
            this.textBoxVramp1Cmosis.TabIndex = 5;
            this.textBoxVramp1Cmosis.Text = "0";
            this.textBoxVramp1Cmosis.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBoxVramp1Cmosis_KeyUp);
            // 
            // textBoxADCRangeCmosis
            // 
            this.textBoxADCRangeCmosis.Location = new System.Drawing.Point(153, 32);
            this.textBoxADCRangeCmosis.Name = "textBoxADCRangeCmosis";
            this.textBoxADCRangeCmosis.Size = new System.Drawing.Size(100, 20);
            this.textBoxADCRangeCmosis.TabIndex = 5;
            this.textBoxADCRangeCmosis.Text = "0";
            this.textBoxADCRangeCmosis.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBoxADCRangeCmosis_KeyUp);
            // 
            // checkBoxAnalogGainCmosis
            // 
            this.checkBoxAnalogGainCmosis.AutoSize = true;
            this.checkBoxAnalogGainCmosis.Location = new System.Drawing.Point(259, 60);
            this.checkBoxAnalogGainCmosis.Name = "checkBoxAnalogGainCmosis";
            this.checkBoxAnalogGainCmosis.Size = new System.Drawing.Size(79, 17);
            this.checkBoxAnalogGainCmosis.TabIndex = 4;
            this.checkBoxAnalogGainCmosis.Text = "Divide by 3";
            this.checkBoxAnalogGainCmosis.UseVisualStyleBackColor = true;
            this.checkBoxAnalogGainCmosis.CheckedChanged += new System.EventHandler(this.checkBoxAnalogGainCmosis_CheckedChanged);
            // 
            // comboBoxAnalogGainCmosis
            // 
            this.comboBoxAnalogGainCmosis.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAnalogGainCmosis.FormattingEnabled = true;
            this.comboBoxAnalogGainCmosis.Items.AddRange(new object[] {
            "1x",
            "2x",
            "3x",
            "4x"});
            this.comboBoxAnalogGainCmosis.Location = new System.Drawing.Point(153, 58);
            this.comboBoxAnalogGainCmosis.Name = "comboBoxAnalogGainCmosis";
            this.comboBoxAnalogGainCmosis.Size = new System.Drawing.Size(100, 21);
            this.comboBoxAnalogGainCmosis.TabIndex = 3;
            this.comboBoxAnalogGainCmosis.SelectedIndexChanged += new System.EventHandler(this.comboBoxAnalogGainCmosis_SelectedIndexChanged);
            // 
            // labelADCRangeCmosis
            // 
            this.labelADCRangeCmosis.AutoSize = true;
            this.labelADCRangeCmosis.Location = new System.Drawing.Point(8, 35);
            this.labelADCRangeCmosis.Name = "labelADCRangeCmosis";
            this.labelADCRangeCmosis.Size = new System.Drawing.Size(64, 13);
            this.labelADCRangeCmosis.TabIndex = 2;
            this.labelADCRangeCmosis.Text = "ADC Range";
            // 
            // labelAnalogGainCmosis
            // 
            this.labelAnalogGainCmosis.AutoSize = true;
            this.labelAnalogGainCmosis.Location = new System.Drawing.Point(8, 61);
            this.labelAnalogGainCmosis.Name = "labelAnalogGainCmosis";
            this.labelAnalogGainCmosis.Size = new System.Drawing.Size(65, 13);
            this.labelAnalogGainCmosis.TabIndex = 1;
            this.labelAnalogGainCmosis.Text = "Analog Gain";
            // 
            // labelOffsetCmosis
            // 
            this.labelOffsetCmosis.AutoSize = true;
            this.labelOffsetCmosis.Location = new System.Drawing.Point(8, 9);
            this.labelOffsetCmosis.Name = "labelOffsetCmosis";
            this.labelOffsetCmosis.Size = new System.Drawing.Size(35, 13);
            this.labelOffsetCmosis.TabIndex = 0;
            this.labelOffsetCmosis.Text = "Offset";
            // 
            // tabPageR42
            // 
            this.tabPageR42.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageR42.Controls.Add(this.groupBoxColorGain);
            this.tabPageR42.Controls.Add(this.checkBox10Bit);
            this.tabPageR42.Controls.Add(this.checkBoxTestPatternR42);
            this.tabPageR42.Controls.Add(this.checkBoxPixelCorrectionR42);
            this.tabPageR42.Controls.Add(this.checkBoxHDRR42);
            this.tabPageR42.Controls.Add(this.checkBoxToggleShutterR42);
            this.tabPageR42.Controls.Add(this.textBoxHDRR42);
            this.tabPageR42.Location = new System.Drawing.Point(4, 22);
            this.tabPageR42.Name = "tabPageR42";
            this.tabPageR42.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageR42.Size = new System.Drawing.Size(353, 201);
            this.tabPageR42.TabIndex = 1;
            this.tabPageR42.Text = "R42";
            this.tabPageR42.Enter += new System.EventHandler(this.tabPageR42_Enter);
            // 
            // groupBoxColorGain
            // 
            this.groupBoxColorGain.Controls.Add(this.buttonColorGainSet);
            this.groupBoxColorGain.Controls.Add(this.labelGainBlue);
            this.groupBoxColorGain.Controls.Add(this.labelGainGreen1);
            this.groupBoxColorGain.Controls.Add(this.labelGainGreen2);
            this.groupBoxColorGain.Controls.Add(this.labelGainRead);
            this.groupBoxColorGain.Controls.Add(this.textBoxGainBlue);
            this.groupBoxColorGain.Controls.Add(this.textBoxGainGreen2);
            this.groupBoxColorGain.Controls.Add(this.textBoxGainGreen1);
            this.groupBoxColorGain.Controls.Add(this.textBoxGainRed);
            this.groupBoxColorGain.Location = new System.Drawing.Point(207, 20);
            this.groupBoxColorGain.Name = "groupBoxColorGain";
            this.groupBoxColorGain.Size = new System.Drawing.Size(124, 155);
            this.groupBoxColorGain.TabIndex = 7;
            this.groupBoxColorGain.TabStop = false;
            this.groupBoxColorGain.Text = "Color Gain";
            // 
            // buttonColorGainSet
            // 
            this.buttonColorGainSet.Location = new System.Drawing.Point(7, 124);
            this.buttonColorGainSet.Name = "buttonColorGainSet";
            this.buttonColorGainSet.Size = new System.Drawing.Size(111, 23);
            this.buttonColorGainSet.TabIndex = 2;
            this.buttonColorGainSet.Text = "Set Color Gain";
            this.buttonColorGainSet.UseVisualStyleBackColor = true;
            this.buttonColorGainSet.Click += new System.EventHandler(this.buttonColorGainSet_Click);
            // 
            // labelGainBlue
            // 
            this.labelGainBlue.AutoSize = true;
            this.labelGainBlue.ForeColor = System.Drawing.Color.Blue;
            this.labelGainBlue.Location = new System.Drawing.Point(76, 101);
            this.labelGainBlue.Name = "labelGainBlue";
            this.labelGainBlue.Size = new System.Drawing.Size(28, 13);
            this.labelGainBlue.TabIndex = 1;
            this.labelGainBlue.Text = "Blue";
            // 
            // labelGainGreen1
            // 
            this.labelGainGreen1.AutoSize = true;
            this.labelGainGreen1.ForeColor = System.Drawing.Color.LimeGreen;
            this.labelGainGreen1.Location = new System.Drawing.Point(76, 49);
            this.labelGainGreen1.Name = "labelGainGreen1";
            this.labelGainGreen1.Size = new System.Drawing.Size(42, 13);
            this.labelGainGreen1.TabIndex = 1;
            this.labelGainGreen1.Text = "Green1";
            // 
            // labelGainGreen2
            // 
            this.labelGainGreen2.AutoSize = true;
            this.labelGainGreen2.ForeColor = System.Drawing.Color.Green;
            this.labelGainGreen2.Location = new System.Drawing.Point(76, 75);
            this.labelGainGreen2.Name = "labelGainGreen2";
            this.labelGainGreen2.Size = new System.Drawing.Size(42, 13);
            this.labelGainGreen2.TabIndex = 1;
            this.labelGainGreen2.Text = "Green2";
            // 
            // labelGainRead
            // 
            this.labelGainRead.AutoSize = true;
            this.labelGainRead.ForeColor = System.Drawing.Color.Red;
            this.labelGainRead.Location = new System.Drawing.Point(76, 23);
            this.labelGainRead.Name = "labelGainRead";
            this.labelGainRead.Size = new System.Drawing.Size(27, 13);
            this.labelGainRead.TabIndex = 1;
            this.labelGainRead.Text = "Red";
            // 
            // textBoxGainBlue
            // 
            this.textBoxGainBlue.Location = new System.Drawing.Point(6, 98);
            this.textBoxGainBlue.MaxLength = 20;
            this.textBoxGainBlue.Name = "textBoxGainBlue";
            this.textBoxGainBlue.Size = new System.Drawing.Size(64, 20);
            this.textBoxGainBlue.TabIndex = 0;
            // 
            // textBoxGainGreen2
            // 
            this.textBoxGainGreen2.Location = new System.Drawing.Point(6, 72);
            this.textBoxGainGreen2.MaxLength = 20;
            this.textBoxGainGreen2.Name = "textBoxGainGreen2";
            this.textBoxGainGreen2.Size = new System.Drawing.Size(64, 20);
            this.textBoxGainGreen2.TabIndex = 0;
            // 
            // textBoxGainGreen1
            // 
            this.textBoxGainGreen1.Location = new System.Drawing.Point(6, 46);
            this.textBoxGainGreen1.MaxLength = 20;
            this.textBoxGainGreen1.Name = "textBoxGainGreen1";
            this.textBoxGainGreen1.Size = new System.Drawing.Size(64, 20);
            this.textBoxGainGreen1.TabIndex = 0;
            // 
            // textBoxGainRed
            // 
            this.textBoxGainRed.Location = new System.Drawing.Point(7, 20);
            this.textBoxGainRed.MaxLength = 20;
            this.textBoxGainRed.Name = "textBoxGainRed";
            this.textBoxGainRed.Size = new System.Drawing.Size(64, 20);
            this.textBoxGainRed.TabIndex = 0;
            // 
            // checkBox10Bit
            // 
            this.checkBox10Bit.AutoSize = true;
            this.checkBox10Bit.Location = new System.Drawing.Point(16, 107);
            this.checkBox10Bit.Name = "checkBox10Bit";
            this.checkBox10Bit.Size = new System.Drawing.Size(168, 17);
            this.checkBox10Bit.TabIndex = 6;
            this.checkBox10Bit.Text = "10 Bit Mode (High CPU load !)";
            this.checkBox10Bit.UseVisualStyleBackColor = true;
            this.checkBox10Bit.CheckedChanged += new System.EventHandler(this.checkBox10Bit_CheckedChanged);
            // 
            // tabPageDenoise
            // 
            this.tabPageDenoise.Controls.Add(this.labelSigmaS);
            this.tabPageDenoise.Controls.Add(this.labelSigmaR);
            this.tabPageDenoise.Controls.Add(this.label3);
            this.tabPageDenoise.Controls.Add(this.label2);
            this.tabPageDenoise.Controls.Add(this.label1);
            this.tabPageDenoise.Controls.Add(this.comboBoxDenoise);
            this.tabPageDenoise.Controls.Add(this.cRayCamTrackBarSigmaS);
            this.tabPageDenoise.Controls.Add(this.cRayCamTrackBarSigmaR);
            this.tabPageDenoise.Location = new System.Drawing.Point(4, 22);
            this.tabPageDenoise.Name = "tabPageDenoise";
            this.tabPageDenoise.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageDenoise.Size = new System.Drawing.Size(353, 201);
            this.tabPageDenoise.TabIndex = 2;
            this.tabPageDenoise.Text = "Denoise";
            this.tabPageDenoise.UseVisualStyleBackColor = true;
            // 
            // labelSigmaS
            // 
            this.labelSigmaS.AutoSize = true;
            this.labelSigmaS.Location = new System.Drawing.Point(296, 130);
            this.labelSigmaS.Name = "labelSigmaS";
            this.labelSigmaS.Size = new System.Drawing.Size(38, 13);
            this.labelSigmaS.TabIndex = 147;
            this.labelSigmaS.Text = "V =0,5";
            // 
            // labelSigmaR
            // 
            this.labelSigmaR.AutoSize = true;
            this.labelSigmaR.Location = new System.Drawing.Point(296, 60);
            this.labelSigmaR.Name = "labelSigmaR";
            this.labelSigmaR.Size = new System.Drawing.Size(47, 13);
            this.labelSigmaR.TabIndex = 143;
            this.labelSigmaR.Text = "V = 0,01";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 98);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(73, 13);
            this.label3.TabIndex = 146;
            this.label3.Text = "Sigma S (Blur)";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 23);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(85, 13);
            this.label2.TabIndex = 145;
            this.label2.Text = "Sigma R (edges)";
            // 
            // cRayCamTrackBarSigmaS
            // 
            this.cRayCamTrackBarSigmaS.Delay = 80;
            this.cRayCamTrackBarSigmaS.Linear = false;
            this.cRayCamTrackBarSigmaS.Location = new System.Drawing.Point(6, 114);
            this.cRayCamTrackBarSigmaS.Maximum = 2000;
            this.cRayCamTrackBarSigmaS.Minimum = 1;
            this.cRayCamTrackBarSigmaS.Name = "cRayCamTrackBarSigmaS";
            this.cRayCamTrackBarSigmaS.Size = new System.Drawing.Size(291, 45);
            this.cRayCamTrackBarSigmaS.TabIndex = 144;
            this.cRayCamTrackBarSigmaS.TickFrequency = 128;
            this.cRayCamTrackBarSigmaS.Value = 500;
            this.cRayCamTrackBarSigmaS.ValueChanged += new System.EventHandler(this.cRayCamTrackBarSigmaS_ValueChanged);
            // 
            // cRayCamTrackBarSigmaR
            // 
            this.cRayCamTrackBarSigmaR.Delay = 80;
            this.cRayCamTrackBarSigmaR.Linear = false;
            this.cRayCamTrackBarSigmaR.Location = new System.Drawing.Point(6, 42);
            this.cRayCamTrackBarSigmaR.Maximum = 1000;
            this.cRayCamTrackBarSigmaR.Minimum = 1;
            this.cRayCamTrackBarSigmaR.Name = "cRayCamTrackBarSigmaR";
            this.cRayCamTrackBarSigmaR.Size = new System.Drawing.Size(291, 45);
            this.cRayCamTrackBarSigmaR.TabIndex = 143;
            this.cRayCamTrackBarSigmaR.TickFrequency = 128;
            this.cRayCamTrackBarSigmaR.Value = 10;
            this.cRayCamTrackBarSigmaR.ValueChanged += new System.EventHandler(this.cRayCamTrackBarSigmaR_ValueChanged);
            // 
            // tabPageROI
            // 
            this.tabPageROI.Controls.Add(this.buttonCenterImage);
            this.tabPageROI.Controls.Add(this.buttonSetReso);
            this.tabPageROI.Controls.Add(this.labelResultY);
            this.tabPageROI.Controls.Add(this.labelResultX);
            this.tabPageROI.Controls.Add(this.labelResult);
            this.tabPageROI.Controls.Add(this.label8);
            this.tabPageROI.Controls.Add(this.comboBoxBinningY);
            this.tabPageROI.Controls.Add(this.comboBoxBinningX);
            this.tabPageROI.Controls.Add(this.textBoxImageSizeY);
            this.tabPageROI.Controls.Add(this.textBoxStartRoiY);
            this.tabPageROI.Controls.Add(this.textBoxImageSizeX);
            this.tabPageROI.Controls.Add(this.textBoxStartRoiX);
            this.tabPageROI.Controls.Add(this.label10);
            this.tabPageROI.Controls.Add(this.label6);
            this.tabPageROI.Controls.Add(this.label11);
            this.tabPageROI.Controls.Add(this.label7);
            this.tabPageROI.Location = new System.Drawing.Point(4, 22);
            this.tabPageROI.Name = "tabPageROI";
            this.tabPageROI.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageROI.Size = new System.Drawing.Size(353, 201);
            this.tabPageROI.TabIndex = 3;
            this.tabPageROI.Text = "ROI";
            this.tabPageROI.UseVisualStyleBackColor = true;
            // 
            // buttonCenterImage
            // 
            this.buttonCenterImage.Enabled = false;
            this.buttonCenterImage.Location = new System.Drawing.Point(24, 162);
            this.buttonCenterImage.Name = "buttonCenterImage";
            this.buttonCenterImage.Size = new System.Drawing.Size(90, 23);
            this.buttonCenterImage.TabIndex = 7;
            this.buttonCenterImage.Text = "Center Image";
            this.buttonCenterImage.UseVisualStyleBackColor = true;
            this.buttonCenterImage.Visible = false;
            // 
            // buttonSetReso
            // 
            this.buttonSetReso.Location = new System.Drawing.Point(136, 162);
            this.buttonSetReso.Name = "buttonSetReso";
            this.buttonSetReso.Size = new System.Drawing.Size(182, 23);
            this.buttonSetReso.TabIndex = 8;
            this.buttonSetReso.Text = "Set Resolution/ROI";
            this.buttonSetReso.UseVisualStyleBackColor = true;
            this.buttonSetReso.Click += new System.EventHandler(this.buttonSetReso_Click);
            // 
            // labelResultY
            // 
            this.labelResultY.AutoSize = true;
            this.labelResultY.Location = new System.Drawing.Point(215, 132);
            this.labelResultY.Name = "labelResultY";
            this.labelResultY.Size = new System.Drawing.Size(31, 13);
            this.labelResultY.TabIndex = 0;
            this.labelResultY.Text = "5360";
            // 
            // labelResultX
            // 
            this.labelResultX.AutoSize = true;
            this.labelResultX.Location = new System.Drawing.Point(91, 132);
            this.labelResultX.Name = "labelResultX";
            this.labelResultX.Size = new System.Drawing.Size(31, 13);
            this.labelResultX.TabIndex = 0;
            this.labelResultX.Text = "7716";
            // 
            // labelResult
            // 
            this.labelResult.AutoSize = true;
            this.labelResult.Location = new System.Drawing.Point(21, 132);
            this.labelResult.Name = "labelResult";
            this.labelResult.Size = new System.Drawing.Size(65, 13);
            this.labelResult.TabIndex = 4;
            this.labelResult.Text = "Output Size:";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(21, 84);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(42, 13);
            this.label8.TabIndex = 0;
            this.label8.Text = "Binning";
            // 
            // comboBoxBinningY
            // 
            this.comboBoxBinningY.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBinningY.FormattingEnabled = true;
            this.comboBoxBinningY.Items.AddRange(new object[] {
            "0",
            "2",
            "4",
            "8"});
            this.comboBoxBinningY.Location = new System.Drawing.Point(218, 81);
            this.comboBoxBinningY.Name = "comboBoxBinningY";
            this.comboBoxBinningY.Size = new System.Drawing.Size(100, 21);
            this.comboBoxBinningY.TabIndex = 6;
            this.comboBoxBinningY.SelectedIndexChanged += new System.EventHandler(this.comboBoxBinningY_SelectedIndexChanged);
            // 
            // comboBoxBinningX
            // 
            this.comboBoxBinningX.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBinningX.FormattingEnabled = true;
            this.comboBoxBinningX.Items.AddRange(new object[] {
            "0",
            "2",
            "4",
            "8"});
            this.comboBoxBinningX.Location = new System.Drawing.Point(94, 81);
            this.comboBoxBinningX.Name = "comboBoxBinningX";
            this.comboBoxBinningX.Size = new System.Drawing.Size(100, 21);
            this.comboBoxBinningX.TabIndex = 5;
            this.comboBoxBinningX.SelectedIndexChanged += new System.EventHandler(this.comboBoxBinningX_SelectedIndexChanged);
            // 
            // textBoxImageSizeY
            // 
            this.textBoxImageSizeY.AutoCompleteCustomSource.AddRange(new string[] {
            "5360",
            "4320",
            "3240",
            "2160",
            "1620",
            "1080",
            "720",
            "400",
            "152"});
            this.textBoxImageSizeY.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.textBoxImageSizeY.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.textBoxImageSizeY.Location = new System.Drawing.Point(218, 55);
            this.textBoxImageSizeY.MaxLength = 5;
            this.textBoxImageSizeY.Name = "textBoxImageSizeY";
            this.textBoxImageSizeY.Size = new System.Drawing.Size(100, 20);
            this.textBoxImageSizeY.TabIndex = 4;
            this.textBoxImageSizeY.Text = "5360";
            this.toolTipAdvanceWindow.SetToolTip(this.textBoxImageSizeY, "Horizontal size must be a multible of 4 times binning factor and must be greater" +
        " or equal to 152.");
            this.textBoxImageSizeY.TextChanged += new System.EventHandler(this.textBoxImageSizeY_TextChanged);
            // 
            // textBoxStartRoiY
            // 
            this.textBoxStartRoiY.Location = new System.Drawing.Point(218, 29);
            this.textBoxStartRoiY.MaxLength = 5;
            this.textBoxStartRoiY.Name = "textBoxStartRoiY";
            this.textBoxStartRoiY.Size = new System.Drawing.Size(100, 20);
            this.textBoxStartRoiY.TabIndex = 2;
            this.textBoxStartRoiY.Text = "0";
            this.toolTipAdvanceWindow.SetToolTip(this.textBoxStartRoiY, "Horizontal start point can\'t be higher than 5208 and must be a multiple of 4.");
            this.textBoxStartRoiY.TextChanged += new System.EventHandler(this.textBoxStartRoiY_TextChanged);
            // 
            // textBoxImageSizeX
            // 
            this.textBoxImageSizeX.AutoCompleteCustomSource.AddRange(new string[] {
            "7716",
            "7680",
            "3840",
            "1920",
            "1280",
            "600",
            "264"});
            this.textBoxImageSizeX.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.textBoxImageSizeX.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.textBoxImageSizeX.Location = new System.Drawing.Point(94, 55);
            this.textBoxImageSizeX.MaxLength = 5;
            this.textBoxImageSizeX.Name = "textBoxImageSizeX";
            this.textBoxImageSizeX.Size = new System.Drawing.Size(100, 20);
            this.textBoxImageSizeX.TabIndex = 3;
            this.textBoxImageSizeX.Text = "7716";
            this.toolTipAdvanceWindow.SetToolTip(this.textBoxImageSizeX, "Horizontal size must be a multible of 12 times binning factor and must be greate" +
        "r or equal to 256.");
            this.textBoxImageSizeX.TextChanged += new System.EventHandler(this.textBoxImageSizeX_TextChanged);
            // 
            // textBoxStartRoiX
            // 
            this.textBoxStartRoiX.Location = new System.Drawing.Point(94, 29);
            this.textBoxStartRoiX.MaxLength = 5;
            this.textBoxStartRoiX.Name = "textBoxStartRoiX";
            this.textBoxStartRoiX.Size = new System.Drawing.Size(100, 20);
            this.textBoxStartRoiX.TabIndex = 1;
            this.textBoxStartRoiX.Text = "0";
            this.toolTipAdvanceWindow.SetToolTip(this.textBoxStartRoiX, "Horizontal start point can\'t be higher than 7448 and must be a multiple of 4.");
            this.textBoxStartRoiX.TextChanged += new System.EventHandler(this.textBoxStartRoiX_TextChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(91, 13);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(44, 13);
            this.label10.TabIndex = 0;
            this.label10.Text = "X Value";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(215, 13);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(44, 13);
            this.label6.TabIndex = 0;
            this.label6.Text = "Y Value";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(21, 32);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(49, 13);
            this.label11.TabIndex = 0;
            this.label11.Text = "ROI start";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(21, 58);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(59, 13);
            this.label7.TabIndex = 0;
            this.label7.Text = "Image Size";
            // 
            // tabPageOIS
            // 
            this.tabPageOIS.Controls.Add(this.comboBoxModeOIS);
            this.tabPageOIS.Controls.Add(this.groupBoxCurrentPos);
            this.tabPageOIS.Controls.Add(this.panelPos);
            this.tabPageOIS.Location = new System.Drawing.Point(4, 22);
            this.tabPageOIS.Name = "tabPageOIS";
            this.tabPageOIS.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageOIS.Size = new System.Drawing.Size(353, 201);
            this.tabPageOIS.TabIndex = 4;
            this.tabPageOIS.Text = "OIS";
            this.tabPageOIS.UseVisualStyleBackColor = true;
            // 
            // comboBoxModeOIS
            // 
            this.comboBoxModeOIS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxModeOIS.FormattingEnabled = true;
            this.comboBoxModeOIS.Items.AddRange(new object[] {
            "ON with still mode w/o Pan-tilt",
            "ON with movie mode w/o Pan-tilt",
            "ON with movie mode /w Pan-tilt",
            "ON with center servo",
            "ON Circle mode",
            "OFF"});
            this.comboBoxModeOIS.Location = new System.Drawing.Point(12, 10);
            this.comboBoxModeOIS.Name = "comboBoxModeOIS";
            this.comboBoxModeOIS.Size = new System.Drawing.Size(121, 21);
            this.comboBoxModeOIS.TabIndex = 7;
            this.comboBoxModeOIS.SelectedIndexChanged += new System.EventHandler(this.comboBoxModeOIS_SelectedIndexChanged);
            // 
            // groupBoxCurrentPos
            // 
            this.groupBoxCurrentPos.Controls.Add(this.textBoxPosY);
            this.groupBoxCurrentPos.Controls.Add(this.textBoxPosX);
            this.groupBoxCurrentPos.Controls.Add(this.label12);
            this.groupBoxCurrentPos.Controls.Add(this.label9);
            this.groupBoxCurrentPos.Location = new System.Drawing.Point(12, 97);
            this.groupBoxCurrentPos.Name = "groupBoxCurrentPos";
            this.groupBoxCurrentPos.Size = new System.Drawing.Size(150, 90);
            this.groupBoxCurrentPos.TabIndex = 6;
            this.groupBoxCurrentPos.TabStop = false;
            this.groupBoxCurrentPos.Text = "Current Position";
            // 
            // textBoxPosY
            // 
            this.textBoxPosY.Location = new System.Drawing.Point(36, 46);
            this.textBoxPosY.MaxLength = 3;
            this.textBoxPosY.Name = "textBoxPosY";
            this.textBoxPosY.Size = new System.Drawing.Size(73, 20);
            this.textBoxPosY.TabIndex = 1001;
            this.textBoxPosY.Text = "0";
            this.textBoxPosY.TextChanged += new System.EventHandler(this.textBoxPosY_TextChanged);
            this.textBoxPosY.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxPosY_KeyDown);
            this.textBoxPosY.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxPosY_KeyPress);
            // 
            // textBoxPosX
            // 
            this.textBoxPosX.Location = new System.Drawing.Point(36, 17);
            this.textBoxPosX.MaxLength = 3;
            this.textBoxPosX.Name = "textBoxPosX";
            this.textBoxPosX.Size = new System.Drawing.Size(73, 20);
            this.textBoxPosX.TabIndex = 1000;
            this.textBoxPosX.Text = "0";
            this.textBoxPosX.TextChanged += new System.EventHandler(this.textBoxPosX_TextChanged);
            this.textBoxPosX.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxPosX_KeyDown);
            this.textBoxPosX.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxPosX_KeyPress);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(7, 49);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(14, 13);
            this.label12.TabIndex = 0;
            this.label12.Text = "Y";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(7, 20);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(14, 13);
            this.label9.TabIndex = 0;
            this.label9.Text = "X";
            // 
            // panelPos
            // 
            this.panelPos.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelPos.BackgroundImage")));
            this.panelPos.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.panelPos.Location = new System.Drawing.Point(173, 6);
            this.panelPos.Name = "panelPos";
            this.panelPos.Size = new System.Drawing.Size(181, 181);
            this.panelPos.TabIndex = 5;
            this.panelPos.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelPos_MouseDown);
            this.panelPos.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelPos_MouseMove);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.textBoxFileExportPrefix);
            this.tabPage1.Controls.Add(this.label5);
            this.tabPage1.Controls.Add(this.label4);
            this.tabPage1.Controls.Add(this.comboBoxFileExportFormat);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(353, 201);
            this.tabPage1.TabIndex = 3;
            this.tabPage1.Text = "File Export";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // textBoxFileExportPrefix
            // 
            this.textBoxFileExportPrefix.Location = new System.Drawing.Point(89, 52);
            this.textBoxFileExportPrefix.Name = "textBoxFileExportPrefix";
            this.textBoxFileExportPrefix.Size = new System.Drawing.Size(111, 20);
            this.textBoxFileExportPrefix.TabIndex = 3;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(19, 60);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(55, 13);
            this.label5.TabIndex = 2;
            this.label5.Text = "File Prefix ";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(16, 27);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 13);
            this.label4.TabIndex = 1;
            this.label4.Text = "File Type ";
            // 
            // comboBoxFileExportFormat
            // 
            this.comboBoxFileExportFormat.FormattingEnabled = true;
            this.comboBoxFileExportFormat.Location = new System.Drawing.Point(89, 24);
            this.comboBoxFileExportFormat.Name = "comboBoxFileExportFormat";
            this.comboBoxFileExportFormat.Size = new System.Drawing.Size(111, 21);
            this.comboBoxFileExportFormat.TabIndex = 0;
            this.comboBoxFileExportFormat.SelectedIndexChanged += new System.EventHandler(this.comboBoxFileExportFormat_SelectedIndexChanged);
            // 
            // labelGainGlobal
            // 
            this.labelGainGlobal.AutoSize = true;
            this.labelGainGlobal.Enabled = false;
            this.labelGainGlobal.Location = new System.Drawing.Point(496, 33);
            this.labelGainGlobal.Name = "labelGainGlobal";
            this.labelGainGlobal.Size = new System.Drawing.Size(47, 13);
            this.labelGainGlobal.TabIndex = 2;
            this.labelGainGlobal.Text = "Gain = 2";
            this.labelGainGlobal.Visible = false;
            // 
            // groupBoxGain
            // 
            this.groupBoxGain.Controls.Add(this.cRayCamTrackBarGainGlobal);
            this.groupBoxGain.Controls.Add(this.labelGainGlobal);
            this.groupBoxGain.Enabled = false;
            this.groupBoxGain.Location = new System.Drawing.Point(12, 245);
            this.groupBoxGain.Name = "groupBoxGain";
            this.groupBoxGain.Size = new System.Drawing.Size(604, 74);
            this.groupBoxGain.TabIndex = 139;
            this.groupBoxGain.TabStop = false;
            this.groupBoxGain.Text = "Gain";
            this.groupBoxGain.Visible = false;
            // 
            // cRayCamTrackBarGainGlobal
            // 
            this.cRayCamTrackBarGainGlobal.Delay = 80;
            this.cRayCamTrackBarGainGlobal.Enabled = false;
            this.cRayCamTrackBarGainGlobal.Linear = false;
            this.cRayCamTrackBarGainGlobal.Location = new System.Drawing.Point(6, 19);
            this.cRayCamTrackBarGainGlobal.Maximum = 1535;
            this.cRayCamTrackBarGainGlobal.Name = "cRayCamTrackBarGainGlobal";
            this.cRayCamTrackBarGainGlobal.Size = new System.Drawing.Size(484, 45);
            this.cRayCamTrackBarGainGlobal.TabIndex = 142;
            this.cRayCamTrackBarGainGlobal.TickFrequency = 128;
            this.cRayCamTrackBarGainGlobal.Value = 2;
            this.cRayCamTrackBarGainGlobal.Visible = false;
            this.cRayCamTrackBarGainGlobal.DelayedValueChanged += new System.EventHandler(this.trackBarGainGlobal_MouseUp);
            this.cRayCamTrackBarGainGlobal.ValueChanged += new System.EventHandler(this.trackBarGainGlobal_Scroll);
            // 
            // AdvanceWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(594, 331);
            this.Controls.Add(this.tabControlRx);
            this.Controls.Add(this.groupBoxGain);
            this.Controls.Add(this.groupBoxColor);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "AdvanceWindow";
            this.Text = "Advanced Settings";
            this.Shown += new System.EventHandler(this.AdvanceWindow_Shown);
            this.groupBoxColor.ResumeLayout(false);
            this.groupBoxColor.PerformLayout();
            this.tabControlRx.ResumeLayout(false);
            this.tabPageR5_R12.ResumeLayout(false);
            this.tabPageR5_R12.PerformLayout();
            this.tabPageR42.ResumeLayout(false);
            this.tabPageR42.PerformLayout();
            this.groupBoxColorGain.ResumeLayout(false);
            this.groupBoxColorGain.PerformLayout();
            this.tabPageDenoise.ResumeLayout(false);
            this.tabPageDenoise.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cRayCamTrackBarSigmaS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRayCamTrackBarSigmaR)).EndInit();
            this.tabPageROI.ResumeLayout(false);
            this.tabPageROI.PerformLayout();
            this.tabPageOIS.ResumeLayout(false);
            this.groupBoxCurrentPos.ResumeLayout(false);
            this.groupBoxCurrentPos.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.groupBoxGain.ResumeLayout(false);
            this.groupBoxGain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cRayCamTrackBarGainGlobal)).EndInit();
            this.ResumeLayout(false);

        }

        #region "Zusatzfunktionen"
        /// <summary>
        /// Stores the type and selects the matching entry. Selecting an entry fires the combo's
        /// handler, which casts the index back and stores the same value again. A value not listed
        /// in the switch is stored, but the combo's selection stays as it was.
        /// </summary>
        public void SetFileExportFormat(EExportFileType.ID eFileExportFormat)
        {
            m_eExportFileType = eFileExportFormat;
            switch (eFileExportFormat)
            {
                case EExportFileType.ID.eGPNG:
                  {
                    comboBoxFileExportFormat.SelectedIndex = 0;
                    break;
                  }
                case EExportFileType.ID.eGBMP:
                  {
                    comboBoxFileExportFormat.SelectedIndex = 1;
                      break;
                  }
                case EExportFileType.ID.eGTIFF:
                  {
                    comboBoxFileExportFormat.SelectedIndex = 2;
                      break;
                  }
                case EExportFileType.ID.eGRAW:
                  {
                    comboBoxFileExportFormat.SelectedIndex = 3;
                    break;
                  }  
            }
        }   

        public EExportFileType.ID GetFileExportFormat()
        {
          return m_eExportFileType;
        }

        /// <summary>
        /// The prefix lives only in the text box, so GetFileExportPrefix returns whatever the user
        /// has typed since.
        /// </summary>
        public void SetFileExportPrefix(string sFileExportPrefix)
        {
          textBoxFileExportPrefix.Text = sFileExportPrefix;
        }

        public string GetFileExportPrefix()
        {
          return textBoxFileExportPrefix.Text;
        }

        public bool isOpenActive()
        {
             return false;
        }

        /// <summary>
        /// Returns the last level textBoxHDRR42 parsed. If the box is currently red, this is the
        /// earlier good value, not the box's text.
        /// </summary>
        public int GetHDR()
        {
            return m_iHDR;
        }

        /// <summary>
        /// Parses the text as base-10 unsigned. On any exception, such as empty, non-digit or
        /// out-of-range text, the control turns red, *uValue is left untouched and false is
        /// returned. Success turns the control black again.
        /// </summary>
        public bool GetNumber(Control ctrl, uint *uValue)
        {
            uint i = 0;
            try
            {
                i = Convert.ToUInt32(ctrl.Text, 10);
                ctrl.ForeColor = Color.Black;
            }
            catch (Exception)
            {
                ctrl.ForeColor = Color.Red;
                return false;
            }
            *uValue = i;
            return true;
        }
        /// <summary>
        /// Same pattern, limited to 0 to 65535, so "70000" fails and leaves *ushValue unchanged.
        /// </summary>
        public bool GetNumber(Control ctrl, ushort* ushValue)
        {
            ushort i = 0;
            try
            {
                i = Convert.ToUInt16(ctrl.Text, 10);
                ctrl.ForeColor = Color.Black;
            }
            catch (Exception)
            {
                ctrl.ForeColor = Color.Red;
                return false;
            }
            *ushValue = i;
            return true;
        }
        /// <summary>
        /// Convert.ToChar takes a one-character string and returns that character, so "7" yields
        /// the character '7' (code 55), not the number 7. Any other length fails and turns the
        /// control red.
        /// </summary>
        public bool GetNumber(Control ctrl, char* cValue)
        {
            char i = '\0';
            try
            {
                i = Convert.ToChar(ctrl.Text);
                ctrl.ForeColor = Color.Black;
            }
            catch (Exception)
            {
                ctrl.ForeColor = Color.Red;
                return false;
            }
            *cValue = i;
            return true;
        }
        /// <summary>
        /// Same pattern for a signed 16-bit value, -32768 to 32767.
        /// </summary>
        public bool GetNumber(Control ctrl, short* shValue)
        {
            short i = 0;
            try
            {
                i = Convert.ToInt16(ctrl.Text, 10);
                ctrl.ForeColor = Color.Black;
            }
            catch (Exception)
            {
                ctrl.ForeColor = Color.Red;
                return false;
            }
            *shValue = i;
            return true;
        }

        public bool GetNumber(Control ctrl, int* iValue)
        {
            int i = 0;
            try
            {
                i = Convert.ToInt32(ctrl.Text, 10);
                ctrl.ForeColor = Color.Black;
            }
            catch (Exception)
            {
                ctrl.ForeColor = Color.Red;
                return false;
            }
            *iValue = i;
            return true;
        }

        public bool GetNumber(Control ctrl, double* dValue)
        {
            double d = 0;
            try
            {
                d = Convert.ToDouble(ctrl.Text);
                ctrl.ForeColor = Color.Black;
            }
            catch (Exception)
            {
                ctrl.ForeColor = Color.Red;
                return false;
            }
            *dValue = d;
            return true;
        }


        /// <summary>
        /// Both limits are inclusive, and *iReturn is written only when the value lies inside them.
        /// For example, with limits 0 to 255, the text "300" turns red and returns false, and "abc"
        /// is caught the same way.
        /// </summary>
        public bool GetNumberInLimits(TextBox tb, int *iReturn, int iLowerLimit, int iUpperLimit)
        {
          try
          { 
            if (int.Parse(tb.Text) >= iLowerLimit && int.Parse(tb.Text) <= iUpperLimit)
            {
              *iReturn = int.Parse(tb.Text);
              tb.ForeColor = Color.Black;
              return true;
            }
            else
            {
              tb.ForeColor = Color.Red;
              return false;
            }
          }
          catch (Exception)
          {
            tb.ForeColor = Color.Red;
            return false;
          }
        }

        /// <summary>
        /// Sets the minimum before the maximum and reports true in every case.
        /// </summary>
        public bool SetGainLimits(int iGainMin, int iGainMax)
        {
            cRayCamTrackBarGainGlobal.Minimum = iGainMin;
            cRayCamTrackBarGainGlobal.Maximum = iGainMax;
            return true;
        }
        #endregion
        #region "Eventhandling"

        /// <summary>
        /// Sets one camera setting; nothing happens while no camera is handed over.
        /// </summary>
        private void SetCamera(EParameter.ID eParameter, double dValue)
        {
            // Integer, unsigned and 0/1 values from callers reach the device widened to double.
            if (m_pCamDevice != null)
                m_pCamDevice->SetParameter(eParameter, dValue);
        }

        private void comboBoxFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Sends the list position: 0 RAW, 1 RAW_PROC, 2 RGB, 3 RGB_PROC.
            SetCamera(EParameter.ID.IMAGE_FORMAT, comboBoxFormat.SelectedIndex);
        }

        private void checkBoxRamTransfer_CheckedChanged(object sender, EventArgs e)
        {
            SetCamera(EParameter.ID.RAM_TRANSFER, checkBoxRamTransfer.Checked ? 1 : 0);
        }

        /// <summary>
        /// Burst mode takes its frame count from textBoxBurstMode; a count that is not a number
        /// leaves the camera as it was.
        /// </summary>
        private void checkBoxBurstMode_CheckedChanged(object sender, EventArgs e)
        {
            uint uCount = 0;
            // Unchecking sends 0 even when the count box is red; only the checked path depends on
            // parsing.
            if (!checkBoxBurstMode.Checked)
                SetCamera(EParameter.ID.BURST, 0);
            else if (GetNumber(textBoxBurstMode, &uCount))
                SetCamera(EParameter.ID.BURST, uCount);
        }

        private void buttonDevignetting_Click(object sender, EventArgs e)
        {
            // The device call's result, if it has one, is not looked at.
            if (m_pCamDevice != null)
                m_pCamDevice->Devignetting();
        }

        private void buttonWhiteImage_Click(object sender, EventArgs e)
        {
            if (m_pCamDevice != null)
                m_pCamDevice->CaptureWhiteImage();
        }

        private void comboBoxDenoise_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Sends the index in the list order, None = 0 through Bilateral_PrePost = 6.
            SetCamera(EParameter.ID.DENOISE, comboBoxDenoise.SelectedIndex);
        }

        private void cRayCamTrackBarSigmaS_ValueChanged(object sender, EventArgs e)
        {
            // The slider runs from 1 to 2000 in thousandths, so the value is 0.001 to 2.0. For
            // example, 500 sends 0.5, and the label formats it in the current culture.
            labelSigmaS.Text = "V = " + cRayCamTrackBarSigmaS.Value / 1000.0;
            SetCamera(EParameter.ID.SIGMA_S, cRayCamTrackBarSigmaS.Value / 1000.0);
        }

        private void cRayCamTrackBarSigmaR_ValueChanged(object sender, EventArgs e)
        {
            // The slider runs from 1 to 1000, so 0.001 to 1.0 is sent; the initial 10 gives 0.01.
            labelSigmaR.Text = "V = " + cRayCamTrackBarSigmaR.Value / 1000.0;
            SetCamera(EParameter.ID.SIGMA_R, cRayCamTrackBarSigmaR.Value / 1000.0);
        }

        /// <summary>
        /// On Enter the box's number goes to the camera; text that is not a number turns red.
        /// </summary>
        private void SetFromBox(TextBox tb, KeyEventArgs e, EParameter.ID eParameter)
        {
            ushort ushValue = 0;
            // The && means any key other than Enter skips parsing, so the box is not even
            // recolored until Enter. Values must fit 0 to 65535.
            if (e.KeyCode == Keys.Enter && GetNumber(tb, &ushValue))
                SetCamera(eParameter, ushValue);
        }

        /// <summary>
        /// The four R5/R12 boxes differ only in the parameter they commit.
        /// </summary>
        private void textBoxOffsetCmosis_KeyUp(object sender, KeyEventArgs e)
        {
            SetFromBox(textBoxOffsetCmosis, e, EParameter.ID.OFFSET);
        }

        private void textBoxVramp1Cmosis_KeyUp(object sender, KeyEventArgs e)
        {
            SetFromBox(textBoxVramp1Cmosis, e, EParameter.ID.VRAMP1);
        }

        private void textBoxVramp2Cmosis_KeyUp(object sender, KeyEventArgs e)
        {
            SetFromBox(textBoxVramp2Cmosis, e, EParameter.ID.VRAMP2);
        }

        private void textBoxADCRangeCmosis_KeyUp(object sender, KeyEventArgs e)
        {
            SetFromBox(textBoxADCRangeCmosis, e, EParameter.ID.ADC_RANGE);
        }

        private void checkBoxAnalogGainCmosis_CheckedChanged(object sender, EventArgs e)
        {
            SetCamera(EParameter.ID.ANALOG_GAIN_DIV3, checkBoxAnalogGainCmosis.Checked ? 1 : 0);
        }

        /// <summary>
        /// 1x to 4x.
        /// </summary>
        private void comboBoxAnalogGainCmosis_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Picking "3x" (index 2) sends 3.
            SetCamera(EParameter.ID.ANALOG_GAIN, comboBoxAnalogGainCmosis.SelectedIndex + 1);
        }

        private void checkBoxHighSpeed_CheckedChanged(object sender, EventArgs e)
        {
            SetCamera(EParameter.ID.HIGH_SPEED, checkBoxHighSpeedMode.Checked ? 1 : 0);
        }

        private void checkBoxToggleShutterR42_Click(object sender, EventArgs e)
        {
            // For a CheckBox, Click is raised after the check state toggles, so Checked is already
            // the new state. Setting Checked in code raises no Click, so these three handlers
            // react only to user clicks.
            SetCamera(EParameter.ID.SHUTTER_OPEN, checkBoxToggleShutterR42.Checked ? 1 : 0);
        }

        private void checkBoxTestPatternR42_Click(object sender, EventArgs e)
        {
            SetCamera(EParameter.ID.TEST_PATTERN, checkBoxTestPatternR42.Checked ? 1 : 0);
        }

        private void checkBoxHDRR42_Click(object sender, EventArgs e)
        {
            // Switching HDR on sends the stored m_iHDR, not the box's current text.
            SetCamera(EParameter.ID.HDR, checkBoxHDRR42.Checked ? m_iHDR : 0);
        }

        /// <summary>
        /// The level is kept for GetHDR, and goes to the camera while HDR is on.
        /// </summary>
        private void textBoxHDRR42_KeyUp(object sender, KeyEventArgs e)
        {
            int iHDR = 0;
            // Runs on every key release, so while HDR is on, typing 12 sends 1 and then 12. A bad
            // entry leaves m_iHDR unchanged.
            if (GetNumber(textBoxHDRR42, &iHDR))
            {
                m_iHDR = iHDR;
                if (checkBoxHDRR42.Checked)
                    SetCamera(EParameter.ID.HDR, m_iHDR);
            }
        }

        private void checkBox10Bit_CheckedChanged(object sender, EventArgs e)
        {
            SetCamera(EParameter.ID.BIT10, checkBox10Bit.Checked ? 1 : 0);
        }

        /// <summary>
        /// Red, Green1, Green2 and Blue go to the camera together, only when all four are numbers.
        /// </summary>
        private void buttonColorGainSet_Click(object sender, EventArgs e)
        {
            TextBox[] axBoxes = { textBoxGainRed, textBoxGainGreen1, textBoxGainGreen2, textBoxGainBlue };
            double[] adGains = new double[4];
            bool bAll = true;
            for (int i = 0; i < 4; i++)
            {
                double dGain = 0;
                // &= evaluates GetNumber on every pass, so all bad boxes turn red, not just the
                // first one.
                bAll &= GetNumber(axBoxes[i], &dGain);
                adGains[i] = dGain;
            }
            // The parameter is COLOR_GAIN_RED plus the index, so this code takes the next three
            // IDs as Green1, Green2 and Blue, in that order.
            for (int i = 0; bAll && i < 4; i++)
                SetCamera(EParameter.ID.COLOR_GAIN_RED + i, adGains[i]);
        }

        /// <summary>
        /// Fills the four color-gain boxes from the camera.
        /// </summary>
        public void GetColorGain()
        {
            if (m_pCamDevice == null)
                return;
            TextBox[] axBoxes = { textBoxGainRed, textBoxGainGreen1, textBoxGainGreen2, textBoxGainBlue };
            for (int i = 0; i < 4; i++)
                axBoxes[i].Text = Convert.ToString(m_pCamDevice->GetParameter(EParameter.ID.COLOR_GAIN_RED + i));
        }

        private static int GetBinning(ComboBox cb)
        {
            // No selection (-1) or the "0" entry gives factor 1; otherwise the item text is the
            // factor, so "4" gives 4.
            return cb.SelectedIndex <= 0 ? 1 : Convert.ToInt32(cb.SelectedItem);
        }

        /// <summary>
        /// Checks start and size against the limits the tool tips state: a start of at most 7448
        /// (X) or 5208 (Y), a multiple of 4; a width of at least 256 in multiples of 12 times the
        /// binning; a height of at least 152 in multiples of 4 times the binning; the region
        /// inside 7716 x 5360. A bad box turns red and the output size stays; otherwise the output
        /// size is shown.
        /// </summary>
        public bool CheckForROI()
        {
            int iStartX = 0, iStartY = 0, iSizeX = 0, iSizeY = 0;
            int iBinningX = GetBinning(comboBoxBinningX), iBinningY = GetBinning(comboBoxBinningY);
            // All four checks run, without short-circuiting, so every bad box is colored. A
            // rejected start leaves its value at 0, so the size is then checked against the full
            // width or height.
            bool bValid = CheckRoiValue(textBoxStartRoiX, &iStartX, 0, 7448, 4);
            bValid &= CheckRoiValue(textBoxStartRoiY, &iStartY, 0, 5208, 4);
            // The upper limit shrinks with the start. For example, start X 4000 allows a width up
            // to 3716. With binning 2 the width must be a multiple of 24, so 3840 passes (160 ×
            // 24) and 3850 fails.
            bValid &= CheckRoiValue(textBoxImageSizeX, &iSizeX, 256, 7716 - iStartX, 12 * iBinningX);
            bValid &= CheckRoiValue(textBoxImageSizeY, &iSizeY, 152, 5360 - iStartY, 4 * iBinningY);
            if (bValid)
            {
                // Integer division gives the binned output. For example, 3840 with binning 2 shows
                // 1920, and 5360 with binning 4 shows 1340.
                labelResultX.Text = Convert.ToString(iSizeX / iBinningX);
                labelResultY.Text = Convert.ToString(iSizeY / iBinningY);
            }
            return bValid;
        }

        /// <summary>
        /// *iValue is written once the value is in range, even if the multiple test then fails;
        /// CheckForROI reads the values only when all four passed. iMultiple is at least 4 here,
        /// since binning is at least 1.
        /// </summary>
        private bool CheckRoiValue(TextBox tb, int* iValue, int iLowerLimit, int iUpperLimit, int iMultiple)
        {
            if (!GetNumberInLimits(tb, iValue, iLowerLimit, iUpperLimit))
                return false;
            if (*iValue % iMultiple == 0)
                return true;
            tb.ForeColor = Color.Red;
            return false;
        }

        /// <summary>
        /// Sets region and binning on the camera, then tells the control window and the viewer.
        /// </summary>
        private void buttonSetReso_Click(object sender, EventArgs e)
        {
            // CheckForROI has just accepted each box, so the Convert.ToInt32 calls below reparse
            // numbers already checked. Binning goes to the device as a factor of 1, 2, 4 or 8.
            if (m_pCamDevice == null || !CheckForROI())
                return;
            EError.ID eError = m_pCamDevice->SetROI(Convert.ToInt32(textBoxStartRoiX.Text), Convert.ToInt32(textBoxStartRoiY.Text), Convert.ToInt32(textBoxImageSizeX.Text), Convert.ToInt32(textBoxImageSizeY.Text), GetBinning(comboBoxBinningX), GetBinning(comboBoxBinningY));
            // On a device error, the error window is shown and CustomUpdated is not raised.
            if (eError != EError.ID.NONE)
            {
                CGuitility.OpenErrorWindow(eError);
                return;
            }
            // The null-conditional call skips the event when nothing has subscribed.
            CustomUpdated?.Invoke(this, new CCustomEventArgs(EUpdateProperty.UpdateXY));
        }

        /// <summary>
        /// The six modes in the list's order.
        /// </summary>
        private void comboBoxModeOIS_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The index goes to the camera as the mode, so OFF, the sixth entry, sends 5.
            SetCamera(EParameter.ID.OIS_MODE, comboBoxModeOIS.SelectedIndex);
        }

        /// <summary>
        /// Upper bound for both OIS axes; the position boxes allow three characters.
        /// </summary>
        private const int iOisMax = 255;

        private void SetOisPosition(TextBox tb, EParameter.ID eParameter)
        {
            int iPos = 0;
            // Runs on every text change, so each keystroke or programmatic write that yields 0 to
            // 255 is sent; "300" turns red and sends nothing.
            if (GetNumberInLimits(tb, &iPos, 0, iOisMax))
                SetCamera(eParameter, iPos);
        }

        private void textBoxPosX_TextChanged(object sender, EventArgs e)
        {
            SetOisPosition(textBoxPosX, EParameter.ID.OIS_POS_X);
        }

        private void textBoxPosY_TextChanged(object sender, EventArgs e)
        {
            SetOisPosition(textBoxPosY, EParameter.ID.OIS_POS_Y);
        }

        /// <summary>
        /// Up and Down move the position by one step within 0 to 255.
        /// </summary>
        private void StepOisPosition(TextBox tb, KeyEventArgs e)
        {
            int iPos = 0;
            // Up adds 1, Down subtracts 1, and other keys are ignored. The clamp keeps 255 with Up
            // at 255 and 0 with Down at 0.
            int iStep = e.KeyCode == Keys.Up ? 1 : (e.KeyCode == Keys.Down ? -1 : 0);
            if (iStep != 0 && GetNumberInLimits(tb, &iPos, 0, iOisMax))
                tb.Text = Convert.ToString(Math.Max(0, Math.Min(iOisMax, iPos + iStep)));
        }

        private void textBoxPosX_KeyDown(object sender, KeyEventArgs e)
        {
            StepOisPosition(textBoxPosX, e);
        }

        private void textBoxPosY_KeyDown(object sender, KeyEventArgs e)
        {
            StepOisPosition(textBoxPosY, e);
        }

        /// <summary>
        /// The panel maps onto 0 to 255 on both axes.
        /// </summary>
        private void panelPos_MouseDown(object sender, MouseEventArgs e)
        {
            // MouseMove passes through here too, so only a left-button drag moves the position.
            if (e.Button != MouseButtons.Left)
                return;
            // Scales the pixel into 0 to 255 with integer math. With a 181-wide panel, x = 90
            // gives 90 × 255 / 181 = 126. During a drag, x can fall outside the panel (for example
            // -10 gives -14), so the result is clamped. The Text writes raise TextChanged, which
            // sends the position.
            textBoxPosX.Text = Convert.ToString(Math.Max(0, Math.Min(iOisMax, e.X * iOisMax / panelPos.Width)));
            textBoxPosY.Text = Convert.ToString(Math.Max(0, Math.Min(iOisMax, e.Y * iOisMax / panelPos.Height)));
        }

        private void panelPos_MouseMove(object sender, MouseEventArgs e)
        {
            panelPos_MouseDown(sender, e);
        }

        private void trackBarGainGlobal_MouseUp(object sender, EventArgs e)
        {
            // Attached to the track bar's DelayedValueChanged, so the gain is sent only when that
            // event fires, while the Scroll handler updates the label on each change.
            SetCamera(EParameter.ID.GAIN_GLOBAL, cRayCamTrackBarGainGlobal.Value);
        }
        private void buttonSetROI_Click(object sender, EventArgs e)
        {
        }
        private void checkBoxFPN_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void checkBoxDebayer_checked(object sender, EventArgs e)
        {

        }

        private void checkBoxPixelCorrectionR42_Click(object sender, EventArgs e)
        {

        }

        private void comboBoxBinningX_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Binning changes the required size multiples and the output size, so the ROI is
            // rechecked.
            CheckForROI();
        }

        private void comboBoxBinningY_SelectedIndexChanged(object sender, EventArgs e)
        {
            CheckForROI();
        }

        private void textBoxStartRoiX_TextChanged(object sender, EventArgs e)
        {
            CheckForROI();
        }

        private void textBoxBurstMode_KeyUp(object sender, KeyEventArgs e)
        {
            // The burst handler ignores its arguments, so each key release re-sends the burst
            // state: the count while checked, 0 while unchecked.
            checkBoxBurstMode_CheckedChanged(null, null);
        }

        private void textBoxStartRoiY_TextChanged(object sender, EventArgs e)
        {
            CheckForROI();
        }

        private void textBoxImageSizeX_TextChanged(object sender, EventArgs e)
        {
            CheckForROI();
        }

        private void textBoxImageSizeY_TextChanged(object sender, EventArgs e)
        {
            CheckForROI();
        }

        private void trackBarGainGlobal_Scroll(object sender, EventArgs e)
        {
            labelGainGlobal.Text = "Gain = " + cRayCamTrackBarGainGlobal.Value;
        }

        private void comboBoxFileExportFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
          // Also runs when SetFileExportFormat selects an entry, and then stores the value just
          // set.
          m_eExportFileType = (EExportFileType.ID)comboBoxFileExportFormat.SelectedIndex;
        }

        private void textBoxPosY_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void textBoxPosX_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void tabPageR42_Enter(object sender, EventArgs e)
        {
            Console.WriteLine("focus on tabPageR42");
            // Each time the R42 page is entered, the gain boxes are reloaded from the camera;
            // without a device they keep their text.
            GetColorGain(); 
        }

        private void AdvanceWindow_Shown(object sender, EventArgs e)
        {
            Console.WriteLine("focus on tabControlRx");
            // Shown fires once, on first display; if SetDevice has not been called by then, the
            // boxes stay empty until the R42 page is entered.
            GetColorGain();
        }
        #endregion
    }
}
