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
}
