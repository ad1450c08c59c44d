using System.Windows.Forms;
using RayCamSDK;

/// <summary>
/// Static helpers for showing error messages; both overloads block until the user closes the box.
/// </summary>
class CGuitility
{
    public static void OpenErrorWindow(string sMessage)
    {
        MessageBox.Show(sMessage);
    }

    public static void OpenErrorWindow(string sMessage, string sWindowTitle, MessageBoxIcon eIcon)
    {
        MessageBox.Show(sMessage, sWindowTitle, MessageBoxButtons.OK, eIcon);
    }
}
