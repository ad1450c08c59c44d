/*
 * Checks saving: each export type writes one file with the frame's content, numbering skips
 * existing files, F12 in the viewer saves, an unwritable folder ends in a message, settings
 * survive a restart, and the advanced window's export choice is used. Most tests save into a fresh
 * temp folder through H.Save, which waits for the screenshot button to come back.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using CamView4;
using Jalrono.RayCam;
using Xunit;

public unsafe class SaveTests
{
    private static string NewFolder()
    {
        // A GUID in the name gives each test its own empty folder, so file counts and numbering
        // start from zero.
        string sFolder = Path.Combine(Path.GetTempPath(), "camview-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(sFolder);
        return sFolder;
    }

    [Fact]
    public void SavingWritesOneFileOfEachTypeWithTheFramesPixels()
    {
        ControlWindow xWindow = H.Start(1);
        string sFolder = NewFolder();
        // This test gives the folder with a trailing backslash and the others give it without one;
        // both are expected to work.
        H.Set(xWindow, "m_sScreenshotFolderPath", sFolder + "\\");
        H.Set(xWindow, "m_sFileExportPrefix", "Image_");
        // Format 0 at 960 by 540 is set before streaming, so the raw file is expected to hold 960
        // * 540 = 518400 bytes, one per pixel.
        xWindow.GetDevice()->SetParameter(EParameter.ID.IMAGE_FORMAT, 0);
        xWindow.GetDevice()->SetResolution(960, 540);
        H.Call(xWindow, "buttonStream_Click", null, EventArgs.Empty);
        // One save per export type, in enum order, gives numbers 0000 to 0003 with png, bmp, tif
        // and raw. Array.Sort puts the list in that same order.
        foreach (EExportFileType.ID eType in Enum.GetValues(typeof(EExportFileType.ID)))
        {
            H.Set(xWindow, "m_eFileExportFormat", eType);
            H.Save(xWindow);
        }
        string[] asFiles = Directory.GetFiles(sFolder);
        Array.Sort(asFiles);
        Assert.Equal(new[] { "Image_0000.png", "Image_0001.bmp", "Image_0002.tif", "Image_0003.raw" }, Array.ConvertAll(asFiles, Path.GetFileName));
        using (Bitmap xPng = new Bitmap(asFiles[0]))
        {
            Assert.Equal(960, xPng.Width);
            // The bottom-right pixel must be redder than the top-left one, so the saved frame is
            // not uniform.
            Assert.True(xPng.GetPixel(959, 539).R > xPng.GetPixel(0, 0).R);
        }
        Assert.Equal(960 * 540, new FileInfo(asFiles[3]).Length);
        H.Close(xWindow);
    }

    [Fact]
    public void SavingAfterOnePictureWritesThatPicture()
    {
        ControlWindow xWindow = H.Start(1);
        string sFolder = NewFolder();
        H.Set(xWindow, "m_sScreenshotFolderPath", sFolder);
        xWindow.GetDevice()->SetResolution(960, 540);
        // Without streaming, the single picture taken must be the one saved, at its 960 by 540
        // size.
        H.Call(xWindow, "buttonOnePicture_Click", null, EventArgs.Empty);
        H.Pump(500);
        H.Save(xWindow);
        using (Bitmap xPng = new Bitmap(Directory.GetFiles(sFolder)[0]))
        {
            Assert.Equal(new Size(960, 540), xPng.Size);
        }
        H.Close(xWindow);
    }

    [Fact]
    public void SavingPassesOverAFileThatIsThereAlready()
    {
        ControlWindow xWindow = H.Start(0);
        string sFolder = NewFolder();
        // A file already named Image_0000.png must be left alone, and the save goes to the next
        // number, 0001.
        File.WriteAllText(Path.Combine(sFolder, "Image_0000.png"), "earlier run");
        H.Set(xWindow, "m_sScreenshotFolderPath", sFolder);
        H.Set(xWindow, "m_sFileExportPrefix", "Image_");
        H.Set(xWindow, "m_eFileExportFormat", EExportFileType.ID.eGPNG);
        H.Call(xWindow, "buttonStream_Click", null, EventArgs.Empty);
        H.Save(xWindow);
        Assert.Equal("earlier run", File.ReadAllText(Path.Combine(sFolder, "Image_0000.png")));
        Assert.True(File.Exists(Path.Combine(sFolder, "Image_0001.png")));
        H.Close(xWindow);
    }

    [Fact]
    public void F12InTheViewerSavesAnImage()
    {
        ControlWindow xWindow = H.Start(0);
        string sFolder = NewFolder();
        H.Set(xWindow, "m_sScreenshotFolderPath", sFolder);
        H.Call(xWindow, "buttonStream_Click", null, EventArgs.Empty);
        // F12 goes to the viewer's key handler, and exactly one file is expected within up to 10
        // s.
        H.Call(xWindow.m_xRawForm, "ViewerWindow_KeyDown", null, new KeyEventArgs(Keys.F12));
        H.Until(() => Directory.GetFiles(sFolder).Length > 0, 10000);
        Assert.Single(Directory.GetFiles(sFolder));
        H.Close(xWindow);
    }

    [Fact]
    public void AFolderThatCannotBeWrittenEndsInAMessage()
    {
        ControlWindow xWindow = H.Start(1);
        H.Set(xWindow, "m_sScreenshotFolderPath", "/nonexistent/folder/");
        H.Call(xWindow, "buttonStream_Click", null, EventArgs.Empty);
        // The failed save must show a message containing "could not be written" and then enable
        // the screenshot button again.
        var asTexts = H.Messages(() => H.Save(xWindow));
        Assert.Contains(asTexts, s => s != null && s.Contains("could not be written"));
        Assert.True(H.Get<Button>(xWindow, "buttonScreenshot").Enabled);
        H.Close(xWindow);
    }

    [Fact]
    public void ExportTypePrefixAndWindowPlacesSurviveARestart()
    {
        // Deleting the key first gives the settings class an empty store, which must read back
        // height 0 and no screenshot name.
        const string sNothingStored = "Software\\CamView4Tests\\NothingStored";
        Microsoft.Win32.Registry.CurrentUser.DeleteSubKeyTree(sNothingStored, false);
        object xFirstRun = Activator.CreateInstance(typeof(ControlWindow).Assembly.GetType("RayCam.RegistrySettings"), sNothingStored);
        Assert.Equal(0, xFirstRun.GetType().GetProperty("CheckSizeControlHeight").GetValue(xFirstRun));
        Assert.Null(xFirstRun.GetType().GetProperty("CheckScreenshotName").GetValue(xFirstRun));

        // The format, prefix, window location and viewer bounds set here are expected after a
        // second start, and the stored screenshot folder must exist. PNG and Image_ are restored
        // at the end because these values carry over to later starts.
        ControlWindow xWindow = H.Start(-1);
        H.Set(xWindow, "m_eFileExportFormat", EExportFileType.ID.eGTIFF);
        H.Set(xWindow, "m_sFileExportPrefix", "Run_");
        xWindow.Location = new Point(120, 80);
        xWindow.m_xRawForm.Bounds = new Rectangle(500, 60, 640, 400);
        H.Close(xWindow);

        ControlWindow xAgain = H.Start(-1);
        Assert.Equal(EExportFileType.ID.eGTIFF, H.Get<EExportFileType.ID>(xAgain, "m_eFileExportFormat"));
        Assert.Equal("Run_", H.Get<string>(xAgain, "m_sFileExportPrefix"));
        Assert.Equal(new Point(120, 80), xAgain.Location);
        Assert.Equal(new Rectangle(500, 60, 640, 400), xAgain.m_xRawForm.Bounds);
        Assert.True(Directory.Exists(H.Get<string>(xAgain, "m_sScreenshotFolderPath")));
        H.Set(xAgain, "m_eFileExportFormat", EExportFileType.ID.eGPNG);
        H.Set(xAgain, "m_sFileExportPrefix", "Image_");
        H.Close(xAgain);
    }

    [Fact]
    public void TheAdvancedWindowsExportTypeIsTheSavedFilesType()
    {
        ControlWindow xWindow = H.Start(0);
        string sFolder = NewFolder();
        H.Set(xWindow, "m_sScreenshotFolderPath", sFolder);
        H.Call(xWindow, "advancedModeToolStripMenuItem_Click", null, EventArgs.Empty);
        AdvanceWindow xAdvanced = H.Get<AdvanceWindow>(xWindow, "m_xAdvancedSettings");
        // Index 1 of the advanced export list is expected to mean BMP, and the prefix set there is
        // used in the saved name.
        H.Get<ComboBox>(xAdvanced, "comboBoxFileExportFormat").SelectedIndex = 1;
        xAdvanced.SetFileExportPrefix("Adv_");
        H.Call(xWindow, "buttonStream_Click", null, EventArgs.Empty);
        H.Save(xWindow);
        Assert.Equal("Adv_0000.bmp", Path.GetFileName(Directory.GetFiles(sFolder)[0]));
        H.Close(xWindow);
    }
}
