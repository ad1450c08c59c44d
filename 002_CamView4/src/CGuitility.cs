/*
 * Shows errors in message boxes; the camera overload turns an SDK error ID into text and passes it
 * to the titled overload.
 */
using System.Windows.Forms;
using RayCamSDK;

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

    /// <summary>
    /// Shows the camera's error text.
    /// </summary>
    public static unsafe void OpenErrorWindow(Jalrono.RayCam.EError.ID eError)
    {
        // The returned pointer is copied into a managed string up to its null terminator, then
        // shown with a fixed title and hand icon.
        OpenErrorWindow(new string(Module1.GetErrorText(eError)), "Camera Error", MessageBoxIcon.Hand);
    }
}
