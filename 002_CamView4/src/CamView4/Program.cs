using System;
using System.Windows.Forms;

namespace CamView4
{
    internal static class Program
    {
        /// <summary>
        /// Shows the splash while the control window is built, then runs the control window.
        /// </summary>
        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            Splash.BeginSplash();
            Splash.Message = "Starting CamView " + Splash.Version + "...";
            ControlWindow xControlWindow = new ControlWindow();
            Splash.EndSplash();
            Application.Run(xControlWindow);
        }
    }
}
