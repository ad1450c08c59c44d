/*
 * Exercises the advanced settings window, the register table window, register change lists,
 * firmware upload and the info text. Each test drives private handlers and fields through the
 * reflection helpers in H, then reads back what the open camera or window reports. Every UI test
 * starts a control window with a camera chosen by index, acts on it and ends with H.Close. The
 * extern alias part1 lets one test hold register classes from a second referenced assembly to the
 * same rules as the CamView4 ones.
 */
extern alias part1;

using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using CamView4;
using Jalrono.RayCam;
using Xunit;

public unsafe class AdvancedRegisterFirmwareTests
{
    /// <summary>
    /// Opens the advanced window through its menu handler and only then reads m_xAdvancedSettings,
    /// so the returned window is the one the menu just opened.
    /// </summary>
    private static AdvanceWindow Advanced(ControlWindow xWindow)
    {
        H.Call(xWindow, "advancedModeToolStripMenuItem_Click", null, EventArgs.Empty);
        return H.Get<AdvanceWindow>(xWindow, "m_xAdvancedSettings");
    }

    [Fact]
    public void AdvancedControlsChangeWhatTheCameraReports()
    {
        ControlWindow xWindow = H.Start(1);
        AdvanceWindow xAdvanced = Advanced(xWindow);
        // Setting a combo box index or a checkbox state runs its change handler directly, so no
        // extra call is needed. Text boxes instead wait for Enter through their KeyUp handler.
        H.Get<ComboBox>(xAdvanced, "comboBoxFormat").SelectedIndex = 2;
        Assert.Equal(2, H.Camera(xWindow, EParameter.ID.IMAGE_FORMAT));
        // The burst text is set before the box is ticked, and the camera is expected to report 7
        // once it is ticked.
        H.Get<TextBox>(xAdvanced, "textBoxBurstMode").Text = "7";
        H.Get<CheckBox>(xAdvanced, "checkBoxBurstMode").Checked = true;
        Assert.Equal(7, H.Camera(xWindow, EParameter.ID.BURST));
        // A non-numeric burst entry submitted with Enter must leave the earlier value 7 in the
        // camera.
        H.Get<TextBox>(xAdvanced, "textBoxBurstMode").Text = "x";
        H.Call(xAdvanced, "textBoxBurstMode_KeyUp", null, H.Enter);
        Assert.Equal(7, H.Camera(xWindow, EParameter.ID.BURST));
        H.Get<ComboBox>(xAdvanced, "comboBoxDenoise").SelectedIndex = 6;
        Assert.Equal(6, H.Camera(xWindow, EParameter.ID.DENOISE));
        // Track bar value 250 is expected to reach the camera as 0.25, a factor of 1000, compared
        // to nine decimal places.
        H.Get<RxRayCamControl.CRayCamTrackBar>(xAdvanced, "cRayCamTrackBarSigmaS").Value = 250;
        Assert.Equal(0.25, H.Camera(xWindow, EParameter.ID.SIGMA_S), 9);
        H.Get<TextBox>(xAdvanced, "textBoxVramp1Cmosis").Text = "109";
        H.Call(xAdvanced, "textBoxVramp1Cmosis_KeyUp", null, H.Enter);
        Assert.Equal(109, H.Camera(xWindow, EParameter.ID.VRAMP1));
        // Index 3 of the analog gain list is expected to give a camera value of 4, so the list
        // position and the gain value differ.
        H.Get<ComboBox>(xAdvanced, "comboBoxAnalogGainCmosis").SelectedIndex = 3;
        Assert.Equal(4, H.Camera(xWindow, EParameter.ID.ANALOG_GAIN));
        H.Get<TextBox>(xAdvanced, "textBoxHDRR42").Text = "8";
        H.Call(xAdvanced, "textBoxHDRR42_KeyUp", null, H.Enter);
        // The HDR level is checked through the window's own GetHDR rather than through a camera
        // parameter.
        Assert.Equal(8, xAdvanced.GetHDR());
        H.Get<TextBox>(xAdvanced, "textBoxGainRed").Text = "1.5";
        H.Call(xAdvanced, "buttonColorGainSet_Click", null, EventArgs.Empty);
        Assert.Equal(1.5, H.Camera(xWindow, EParameter.ID.COLOR_GAIN_RED), 9);
        // A left click at the panel's full width is expected to set the X position to 255.
        H.Call(xAdvanced, "panelPos_MouseDown", null, new MouseEventArgs(MouseButtons.Left, 1, H.Get<Panel>(xAdvanced, "panelPos").Width, 0, 0));
        Assert.Equal(255, H.Camera(xWindow, EParameter.ID.OIS_POS_X));
        H.Close(xWindow);
    }

    [Fact]
    public void RoiRulesRefuseABadRegionAndSetResolutionResizesTheFrames()
    {
        // Start X values 6 and 8000 are both marked red. With start 0, a width of 240 is refused
        // while the result label is expected to read 7716.
        ControlWindow xWindow = H.Start(1);
        AdvanceWindow xAdvanced = Advanced(xWindow);
        TextBox xStartX = H.Get<TextBox>(xAdvanced, "textBoxStartRoiX");
        TextBox xSizeX = H.Get<TextBox>(xAdvanced, "textBoxImageSizeX");
        TextBox xSizeY = H.Get<TextBox>(xAdvanced, "textBoxImageSizeY");
        Label xResultX = H.Get<Label>(xAdvanced, "labelResultX");
        xStartX.Text = "6";
        Assert.Equal(Color.Red, xStartX.ForeColor);
        xStartX.Text = "8000";
        Assert.Equal(Color.Red, xStartX.ForeColor);
        xStartX.Text = "0";
        xSizeX.Text = "240";
        Assert.Equal(Color.Red, xSizeX.ForeColor);
        Assert.Equal("7716", xResultX.Text);
        xSizeX.Text = "1920";
        xSizeY.Text = "1080";
        // Binning index 1 on X turns the 1920 width into the 960 shown, which later becomes the
        // camera width. Y binning at index 3 makes 1080 invalid, so it is reset to index 0 before
        // the resolution is applied, leaving a height of 1080.
        H.Get<ComboBox>(xAdvanced, "comboBoxBinningX").SelectedIndex = 1;
        Assert.Equal("960", xResultX.Text);
        H.Get<ComboBox>(xAdvanced, "comboBoxBinningY").SelectedIndex = 3;
        Assert.Equal(Color.Red, xSizeY.ForeColor);
        H.Get<ComboBox>(xAdvanced, "comboBoxBinningY").SelectedIndex = 0;
        H.Call(xAdvanced, "buttonSetReso_Click", null, EventArgs.Empty);
        Assert.Equal(960, H.Camera(xWindow, EParameter.ID.WIDTH));
        Assert.Equal(1080, H.Camera(xWindow, EParameter.ID.HEIGHT));
        H.Close(xWindow);
    }

    [Fact]
    public void RegisterWindowUploadsEditsAndDownloadsThemForEachCamera()
    {
        // Runs the same edit, upload, clear and download cycle for all three camera indices.
        // Camera 2 uses register 0x203 and the others use register 122, each exposed as a writable
        // property named after its address.
        foreach (int iCamera in new[] { 0, 1, 2 })
        {
            ControlWindow xWindow = H.Start(iCamera);
            H.Call(xWindow, "registerToolStripMenuItem_Click", null, EventArgs.Empty);
            RegisterRxWindow xRegisters = H.Get<RegisterRxWindow>(xWindow, "m_xRegisterRxTable");
            RxRegister xSet = H.Get<RxRegister>(xRegisters, "rxRegister");
            int iAddress = iCamera == 2 ? 0x203 : 122;
            PropertyDescriptor xProperty = TypeDescriptor.GetProperties(xSet)[iCamera == 2 ? "propReg0x203" : "propReg122"];
            Assert.False(xProperty.IsReadOnly);
            // Convert.ChangeType fits the value 3 to whatever type the register property has, so
            // the same call works for each camera's register set.
            xProperty.SetValue(xSet, Convert.ChangeType(3, xProperty.PropertyType));
            H.Call(xRegisters, "buttonUploadToCam_Click", null, EventArgs.Empty);
            // Zeroing the local copy before downloading shows that the 3 read afterwards came back
            // from the camera and not from the earlier edit.
            xSet.pushAllRegs[iAddress] = 0;
            H.Call(xRegisters, "buttonDownloadFromCam_Click", null, EventArgs.Empty);
            Assert.Equal(3u, xSet.pushAllRegs[iAddress]);
            H.Close(xWindow);
        }
        // Register 0 of the R12 set is expected to be read-only, unlike the registers edited
        // above.
        Assert.True(TypeDescriptor.GetProperties(new R12Register())["propReg0"].IsReadOnly);
    }

    [Fact]
    public void ChangeListsHandOverFlaggedRegistersOnceAndTakeInOnlyExchangedOnes()
    {
        // Of registers 115 and 0, only 115 is handed over; register 0 is the read-only one. A
        // second GetChanged returns false, so handing over clears the change marks.
        R12Register xR12 = new R12Register();
        xR12.propReg115 = 13;
        xR12.propReg0 = 5;
        RegisterChangeList xList = new RegisterChangeList();
        Assert.True(xR12.GetChanged(&xList));
        Assert.Equal(1, xList.iCount);
        Assert.Equal(115, xList.aushAddress[0]);
        RegisterChangeList xAgain = new RegisterChangeList();
        Assert.False(xR12.GetChanged(&xAgain));

        // SetChanged takes in a list where 0x203 and 0x204 are both 9. Only 0x203 is stored, and
        // 0x204 stays 0.
        R42Register xR42 = new R42Register();
        RegisterChangeList xCamera = new RegisterChangeList();
        xCamera.Add(0x203, 9);
        xCamera.Add(0x204, 9);
        Assert.True(xR42.SetChanged(&xCamera));
        Assert.Equal(9u, xR42.pushAllRegs[0x203]);
        Assert.Equal(0u, xR42.pushAllRegs[0x204]);
        // A fresh R5 set reports no changes even when it is given the list filled above.
        Assert.False(new R5Register().GetChanged(&xCamera));

        // The part1 classes are expected to follow the same rules: an edit at 0x101 is handed
        // over, and their R5 set takes nothing from the list.
        part1::CamView4.R42Register xPart1 = new part1::CamView4.R42Register();
        xPart1.propReg0x101 = 2;
        RegisterChangeList xPart1List = new RegisterChangeList();
        Assert.True(xPart1.GetChanged(&xPart1List));
        Assert.Equal(0x101, xPart1List.aushAddress[0]);
        Assert.False(new part1::CamView4.R5Register().SetChanged(&xCamera));
    }

    [Fact]
    public void FirmwareUpdateSendsTheFileAndClosesTheDialog()
    {
        // A temp file of 10000 seeded random bytes becomes the configuration path. The device must
        // receive exactly those bytes, and the progress window must end at 100.
        ControlWindow xWindow = H.Start(1);
        string sFile = Path.GetTempFileName();
        byte[] aucFile = new byte[10000];
        new Random(1).NextBytes(aucFile);
        File.WriteAllBytes(sFile, aucFile);
        H.Set(xWindow, "m_sFpgaConfigName", sFile);
        H.Call(xWindow, "updateFirmwareToolStripMenuItem_Click", null, EventArgs.Empty);
        Assert.Equal(aucFile, xWindow.GetDevice()->GetReceivedFirmware());
        Assert.Equal(100, H.Get<ProgressWindow>(xWindow, "xProgressWindow").iProgressValue);
        H.Close(xWindow);
    }

    [Fact]
    public void AMissingFirmwareFileEndsInAMessage()
    {
        ControlWindow xWindow = H.Start(1);
        // A path that does not exist must show a message containing "could not be read".
        // H.Messages collects and closes that box so the test does not block.
        H.Set(xWindow, "m_sFpgaConfigName", "/nonexistent/fpga_config.bin");
        var asTexts = H.Messages(() => H.Call(xWindow, "updateFirmwareToolStripMenuItem_Click", null, EventArgs.Empty));
        Assert.Contains(asTexts, s => s != null && s.Contains("could not be read"));
        H.Close(xWindow);
    }

    [Fact]
    public void InfoShowsTheVersionAndTheCamerasDetails()
    {
        // Camera 2's info text is expected to hold the program version, its serial string and a
        // temperature in °C.
        ControlWindow xWindow = H.Start(2);
        string sInfo = xWindow.GetInfoText();
        Assert.Contains(Splash.Version, sInfo);
        Assert.Contains("SIM-R42-0001", sInfo);
        Assert.Contains("°C", sInfo);
        H.Close(xWindow);
    }
}
