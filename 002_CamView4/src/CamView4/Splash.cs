/*
 * Shows a borderless loading form with a moving progress bar and a task label while startup work
 * runs elsewhere. BeginSplash starts a background worker whose handler shows the shared form,
 * signals a ManualResetEvent so the caller can go on, then pumps messages until EndSplash requests
 * cancellation, after which it hides and closes the form. Message updates the task label, passing
 * the call to the form's thread with BeginInvoke when needed. The static form, worker and event
 * are reused across runs, and a fresh form is built once the old one is disposed.
 */
#region Namespace Imports

using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Media;
using System.Threading;

#endregion

namespace CamView4
{
    public class Splash : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Label version_label;
        private System.Windows.Forms.Timer timerSplash;
        private System.Windows.Forms.ProgressBar progressBar_Load;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label currentTask_label;

        /// <summary>
        /// Created when the type is first used, so its constructor also makes the first worker.
        /// </summary>
        private static Splash sm_xSplashScreen = new Splash();
        private static ManualResetEvent sm_xStartEvent;
        private int m_iProgressBar;
        private static bool m_bCancelled;
        private static BackgroundWorker sm_xBackgroundWorker;

        public delegate void Delegate_String(string sText);

        /// <summary>The program's version, shown here and in Help > Info.</summary>
        public const string Version = "4.1.20.0";

        public Splash()
        {
            try
            {
                this.InitializeComponent();
                this.version_label.Text = Version;
                // Each new Splash replaces the static worker, so the worker runs the handler of
                // the form built last.
                sm_xBackgroundWorker = new BackgroundWorker();
                sm_xBackgroundWorker.DoWork += new DoWorkEventHandler(this.backgroundWorker1_DoWork);
                sm_xBackgroundWorker.WorkerSupportsCancellation = true;
                this.m_iProgressBar = 0;
            }
            catch
            {
                // Releases the partly built form before the exception is rethrown.
                base.Dispose(true);
                throw;
            }
        }

        public static void BeginSplash()
        {
            Splash.Canceled = false;
            // A second call while a run is in progress does nothing.
            if (!sm_xBackgroundWorker.IsBusy)
            {
                // An earlier EndSplash closed and disposed the form, so a new one is made for this
                // run; its constructor also makes the new worker.
                if (sm_xSplashScreen.IsDisposed)
                {
                    sm_xSplashScreen = new Splash();
                }
                if (sm_xStartEvent != null)
                {
                    sm_xStartEvent.Close();
                }
                sm_xStartEvent = new ManualResetEvent(false);
                sm_xBackgroundWorker.RunWorkerAsync();
                // Blocks the caller until the handler has called Show, so BeginSplash returns only
                // once the form is visible.
                sm_xStartEvent.WaitOne();
            }
        }

        public static void EndSplash()
        {
            sm_xBackgroundWorker.CancelAsync();
        }

        public static string Message
        {
            set
            {
                if (sm_xSplashScreen.InvokeRequired)
                {
                    // The lambda re-enters this setter, which on the form's thread takes the else
                    // branch.
                    sm_xSplashScreen.BeginInvoke(new Delegate_String(sText => Splash.Message = sText), new object[] { value });
                }
                else
                {
                    sm_xSplashScreen.currentTask_label.Text = value;
                    // Each direct update holds the calling thread for 300 ms.
                    Thread.Sleep(300);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    if (this.components != null)
                    {
                        this.components.Dispose();
                    }
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                base.Dispose(false);
            }
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Splash));
            this.version_label = new System.Windows.Forms.Label();
            this.timerSplash = new System.Windows.Forms.Timer(this.components);
            this.progressBar_Load = new System.Windows.Forms.ProgressBar();
            this.currentTask_label = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // version_label
            // 
            this.version_label.AutoSize = true;
            this.version_label.BackColor = System.Drawing.Color.Transparent;
            this.version_label.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.version_label.Location = new System.Drawing.Point(397, 191);
            this.version_label.Name = "version_label";
            this.version_label.Size = new System.Drawing.Size(44, 13);
            this.version_label.TabIndex = 0;
            this.version_label.Text = "X.X.X.X";
            // 
            // timerSplash
            // 
            this.timerSplash.Interval = 20;
            this.timerSplash.Tick += new System.EventHandler(this.TimerSplash_tick);
            // 
            // progressBar_Load
            // 
            this.progressBar_Load.Location = new System.Drawing.Point(-1, 262);
            this.progressBar_Load.Name = "progressBar_Load";
            this.progressBar_Load.Size = new System.Drawing.Size(602, 14);
            this.progressBar_Load.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.progressBar_Load.TabIndex = 1;
            // 
            // currentTask_label
            // 
            this.currentTask_label.AutoSize = true;
            this.currentTask_label.BackColor = System.Drawing.Color.Transparent;
            this.currentTask_label.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.currentTask_label.Location = new System.Drawing.Point(12, 284);
            this.currentTask_label.Name = "currentTask_label";
            this.currentTask_label.Size = new System.Drawing.Size(94, 13);
            this.currentTask_label.TabIndex = 2;
            this.currentTask_label.Text = "My Current Task...";
            // 
            // Splash
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(600, 400);
            this.Controls.Add(this.currentTask_label);
            this.Controls.Add(this.progressBar_Load);
            this.Controls.Add(this.version_label);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Splash";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "RayCamView Loading Screen";
            this.Activated += new System.EventHandler(this.Splash_activated);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void Splash_activated(object sender, EventArgs e)
        {
            this.timerSplash.Enabled = true;
        }

        /// <summary>
        /// With the 20 ms interval the counter climbs from 1 to 100 in about two seconds, then one
        /// tick resets it to 0 and the climb restarts.
        /// </summary>
        private void TimerSplash_tick(object sender, EventArgs e)
        {
            if (this.m_iProgressBar < 100)
            {
                this.progressBar_Load.Value = ++this.m_iProgressBar;
            }
            else
            {
                this.m_iProgressBar = 0;
            }
        }

        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            sm_xSplashScreen.Show();
            sm_xStartEvent.Set();
            // If cancellation was already requested, the form is hidden at once.
            if (!sm_xBackgroundWorker.CancellationPending)
            {
                do
                {
                    // Pumps messages for the form shown on this thread, so timer ticks and queued
                    // Message updates run.
                    Application.DoEvents();
                }
                while (!sm_xBackgroundWorker.CancellationPending);
            }
            sm_xSplashScreen.Hide();
            sm_xSplashScreen.Close();
        }

        private static bool Canceled
        {
            get
            {
                return m_bCancelled;
            }
            set
            {
                m_bCancelled = value;
            }
        }
    }
}
