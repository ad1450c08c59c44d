namespace CamView4
{
    /// <summary>
    /// Modal progress dialog of the firmware update; it closes only once xEnableClosingEvent is set.
    /// </summary>
    public partial class ProgressWindow : System.Windows.Forms.Form
    {
    }
}
