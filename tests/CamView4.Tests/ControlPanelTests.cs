/*
 * Checks that the main window's exposure, frame rate, focus, gain, denoise, shutter, resolution,
 * white image and HDR controls reach the camera and that mistyped text is refused. Each test sets
 * control values, calls their handlers through reflection and reads the device's parameters back.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CamView4;
using Jalrono.RayCam;
using RxRayCamControl;
using Xunit;

public unsafe class ControlPanelTests
{
    [Fact]
    public void ExposureTextSetsTheCameraAndAMistypedOneIsRefused()
    {
        ControlWindow xWindow = H.Start(1);
        // Exposure text carries a unit: "2 ms" is expected as 0.002 and "500 us" as 0.0005. Text
        // without a number and "5 s" both turn the box red, and the camera keeps 0.0005.
        xWindow.textBoxExposure.Text = "2 ms";
        H.Call(xWindow, "textBoxExposure_KeyUp", null, H.Enter);
        Assert.Equal(0.002, H.Camera(xWindow, EParameter.ID.EXPOSURE), 9);
        xWindow.textBoxExposure.Text = "500 us";
        H.Call(xWindow, "textBoxExposure_KeyUp", null, H.Enter);
        Assert.Equal(0.0005, H.Camera(xWindow, EParameter.ID.EXPOSURE), 9);
        xWindow.textBoxExposure.Text = "fast";
        H.Call(xWindow, "textBoxExposure_KeyUp", null, H.Enter);
        Assert.Equal(Color.Red, xWindow.textBoxExposure.ForeColor);
        xWindow.textBoxExposure.Text = "5 s";
        H.Call(xWindow, "textBoxExposure_KeyUp", null, H.Enter);
        Assert.Equal(Color.Red, xWindow.textBoxExposure.ForeColor);
        Assert.Equal(0.0005, H.Camera(xWindow, EParameter.ID.EXPOSURE), 9);
        H.Close(xWindow);
    }

    [Fact]
    public void ExposureBarSetsTheConvertedExposure()
    {
        ControlWindow xWindow = H.Start(1);
        // The bar's own GetConverted supplies the expected exposure, so the test does not depend
        // on the bar's scale. Bar value 1000 must still stay below 0.02.
        xWindow.cRayCamTrackBarExposure.Value = 1000;
        H.Call(xWindow, "trackBarExposure_MouseUp", null, EventArgs.Empty);
        Assert.Equal(xWindow.cRayCamTrackBarExposure.GetConverted(), H.Camera(xWindow, EParameter.ID.EXPOSURE), 9);
        Assert.True(H.Camera(xWindow, EParameter.ID.EXPOSURE) < 0.04 / 2);
        H.Close(xWindow);
    }

    [Fact]
    public void FrameRateFromTextAndBarAndALowerRateLimitsTheExposure()
    {
        ControlWindow xWindow = H.Start(0);
        TextBox xBox = H.Get<TextBox>(xWindow, "textBoxFPS");
        // A rate of 10 FPS is expected to cap the maximum exposure at 0.1, which is 1/10 s, one
        // frame period.
        xBox.Text = "10 FPS";
        H.Call(xWindow, "textBoxFPS_KeyUp", null, H.Enter);
        Assert.Equal(10, H.Camera(xWindow, EParameter.ID.FRAMERATE));
        Assert.Equal(0.1, H.Camera(xWindow, EParameter.ID.EXPOSURE_MAX), 9);
        xBox.Text = "ten";
        H.Call(xWindow, "textBoxFPS_KeyUp", null, H.Enter);
        Assert.Equal(Color.Red, xBox.ForeColor);
        // The rate bar's 30 is expected in the camera to within six decimals.
        xWindow.cRayCamTrackBarFramerate.Value = 30;
        H.Call(xWindow, "trackBarFramerate_MouseUp", null, EventArgs.Empty);
        Assert.Equal(30, H.Camera(xWindow, EParameter.ID.FRAMERATE), 6);
        H.Close(xWindow);
    }

    [Fact]
    public void FocusGainDenoiseShutterResolutionAndWhiteImageReachTheCamera()
    {
        ControlWindow xWindow = H.Start(2);
        // The macro button is followed by the focus bar's MouseUp handler, after which the focus
        // is expected to be 1023.
        H.Call(xWindow, "buttonMacro_Click", null, EventArgs.Empty);
        H.Call(xWindow, "trackBarFocus_MouseUp", null, EventArgs.Empty);
        Assert.Equal(1023, H.Camera(xWindow, EParameter.ID.FOCUS));
        xWindow.cRayCamTrackBarGain.Value = 512;
        // The gain bar's delayed change handler is called directly, and 512 is then expected in
        // the camera.
        H.Call(xWindow, "cRayCamTrackBarGain_DelayedValueChanged", null, EventArgs.Empty);
        Assert.Equal(512, H.Camera(xWindow, EParameter.ID.GAIN));
        // Here denoise index 2 is expected to give camera value 3, whereas the advanced window's
        // index 6 gave 6.
        xWindow.comboBoxDenoise.SelectedIndex = 2;
        Assert.Equal(3, H.Camera(xWindow, EParameter.ID.DENOISE));
        H.Get<CheckBox>(xWindow, "checkBoxGlobalShutter").Checked = true;
        Assert.Equal(1, H.Camera(xWindow, EParameter.ID.GLOBAL_SHUTTER));
        // Resolution index 3 is expected to select 1920 by 1080.
        H.Get<ComboBox>(xWindow, "comboBoxResolution").SelectedIndex = 3;
        Assert.Equal(1920, H.Camera(xWindow, EParameter.ID.WIDTH));
        Assert.Equal(1080, H.Camera(xWindow, EParameter.ID.HEIGHT));
        H.Call(xWindow, "buttonWhiteImage_Click", null, EventArgs.Empty);
        Assert.Equal(1, H.Camera(xWindow, EParameter.ID.WHITE_IMAGE));
        H.Close(xWindow);
    }

    [Fact]
    public void HDRTogglesWithTheAdvancedWindowsLevelAndSwapsTheImage()
    {
        ControlWindow xWindow = H.Start(2);
        Button xHDR = H.Get<Button>(xWindow, "buttonHDR");
        // The first click turns HDR on at level 5 with the HDR.png image. The second click sets it
        // back to 0 with HDR_Off.png.
        H.Call(xWindow, "buttonHDR_Click", null, EventArgs.Empty);
        Assert.Equal(5, H.Camera(xWindow, EParameter.ID.HDR));
        Assert.Equal("HDR.png", xHDR.ImageKey);
        H.Call(xWindow, "buttonHDR_Click", null, EventArgs.Empty);
        Assert.Equal(0, H.Camera(xWindow, EParameter.ID.HDR));
        Assert.Equal("HDR_Off.png", xHDR.ImageKey);
        H.Close(xWindow);
    }

    [Fact]
    public void ExposureAndGainShowInTheFramesBrightness()
    {
        ControlWindow xWindow = H.Start(0);
        // Reads the last byte of a frame before and after raising gain to 1024 and exposure to 10
        // ms. The byte must differ, showing the settings reach the pixel data.
        IDevice* pDevice = xWindow.GetDevice();
        CRxImage* pImage = CRxImage.Create();
        pDevice->TriggerImage();
        pDevice->GetImage(pImage, 1000);
        byte ucBefore = pImage->pucData[pImage->uByteCount - 1];
        xWindow.cRayCamTrackBarGain.Value = 1024;
        H.Call(xWindow, "cRayCamTrackBarGain_DelayedValueChanged", null, EventArgs.Empty);
        xWindow.textBoxExposure.Text = "10 ms";
        H.Call(xWindow, "textBoxExposure_KeyUp", null, H.Enter);
        pDevice->TriggerImage();
        pDevice->GetImage(pImage, 1000);
        Assert.NotEqual(ucBefore, pImage->pucData[pImage->uByteCount - 1]);
        H.Close(xWindow);
    }
}
