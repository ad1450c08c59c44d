namespace CamView4
{
    partial class ProgressWindow
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;
        public System.Threading.ManualResetEvent xVisibleEvent;
        private System.Windows.Forms.ProgressBar progressBarProgress;
        private System.Windows.Forms.Label labelWorking;
        private System.Windows.Forms.Label labelText;
        public System.Threading.AutoResetEvent xEnableClosingEvent;

        public ProgressWindow()
        {
            bool bContructed = false;
            try
            {
                InitializeComponent();

                xVisibleEvent = new System.Threading.ManualResetEvent( false );
                xEnableClosingEvent = new System.Threading.AutoResetEvent( false );
                bContructed = true;
            }
            finally
            {
                if( bContructed == false )
                {
                    base.Dispose( true );
                }
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose( bool disposing )
        {
            if( disposing && ( components != null ) )
            {
                ( ( System.IDisposable )components ).Dispose();
            }
            if( disposing )
            {
                xVisibleEvent.Close();
                xEnableClosingEvent.Close();
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code

        public int iProgressValue
        {
            get
            {
                return ( progressBarProgress.Value );
            }
            set
            {
                if( value <= progressBarProgress.Maximum && value >= progressBarProgress.Minimum )
                {
                    progressBarProgress.Value = value;
                }
            }
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.progressBarProgress = new System.Windows.Forms.ProgressBar();
            this.labelWorking = new System.Windows.Forms.Label();
            this.labelText = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // progressBarProgress
            // 
            this.progressBarProgress.Location = new System.Drawing.Point( 69, 9 );
            this.progressBarProgress.Name = "progressBarProgress";
            this.progressBarProgress.Size = new System.Drawing.Size( 363, 17 );
            this.progressBarProgress.TabIndex = 0;
            // 
            // labelWorking
            // 
            this.labelWorking.AutoSize = true;
            this.labelWorking.Location = new System.Drawing.Point( 12, 9 );
            this.labelWorking.Name = "labelWorking";
            this.labelWorking.Size = new System.Drawing.Size( 51, 13 );
            this.labelWorking.TabIndex = 1;
            this.labelWorking.Text = "Progress:";
            // 
            // labelText
            // 
            this.labelText.AutoSize = true;
            this.labelText.Location = new System.Drawing.Point( 15, 39 );
            this.labelText.Name = "labelText";
            this.labelText.Size = new System.Drawing.Size( 387, 26 );
            this.labelText.TabIndex = 2;
            this.labelText.Text = "Update in Progress. This can take up to 2 minutes. Please do not disconnect the\r\n" +
                "camera or close the programm during this process.";
            this.labelText.Click += new System.EventHandler( this.labelText_Click );
            // 
            // ProgressWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size( 444, 76 );
            this.Controls.Add( this.labelText );
            this.Controls.Add( this.labelWorking );
            this.Controls.Add( this.progressBarProgress );
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximumSize = new System.Drawing.Size( 450, 100 );
            this.MinimumSize = new System.Drawing.Size( 450, 100 );
            this.Name = "ProgressWindow";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Firmware Update";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler( this.ProgressWindow_FormClosing );
            this.Shown += new System.EventHandler( this.ProgressWindow_Shown );
            this.ResumeLayout( false );
            this.PerformLayout();

        }


        private void ProgressWindow_Shown( object sender, System.EventArgs e )
        {
            xVisibleEvent.Set();
        }

        private void ProgressWindow_FormClosing( object sender, System.Windows.Forms.FormClosingEventArgs e )
        {
            if( xEnableClosingEvent.WaitOne( 0 ) == true )
            {
                xVisibleEvent.Reset();
            }
            else
            {
                e.Cancel = true;
            }
        }

        #endregion

        private void labelText_Click( object sender, System.EventArgs e )
        {
        }
    }
}
