namespace CamView4
{
    partial class RegisterRxWindow
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(global::CamView4.RegisterRxWindow));
            this.propertyGridCamera = new System.Windows.Forms.PropertyGrid();
            this.buttonUploadToCam = new System.Windows.Forms.Button();
            this.buttonDownloadFromCam = new System.Windows.Forms.Button();
            this.imageListIcons = new System.Windows.Forms.ImageList( this.components );
            this.SuspendLayout();
            // 
            // propertyGridCamera
            // 
            this.propertyGridCamera.Dock = System.Windows.Forms.DockStyle.Top;
            this.propertyGridCamera.Font = new System.Drawing.Font( "Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( ( byte )( 0 ) ) );
            this.propertyGridCamera.Location = new System.Drawing.Point( 0, 0 );
            this.propertyGridCamera.Name = "propertyGridCamera";
            this.propertyGridCamera.PropertySort = System.Windows.Forms.PropertySort.Categorized;
            this.propertyGridCamera.Size = new System.Drawing.Size( 423, 492 );
            this.propertyGridCamera.TabIndex = 0;
            this.propertyGridCamera.PropertyValueChanged += new System.Windows.Forms.PropertyValueChangedEventHandler( this.propertyGridCamera_PropertyValueChanged );
            // 
            // buttonUploadToCam
            // 
            this.buttonUploadToCam.Enabled = false;
            this.buttonUploadToCam.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonUploadToCam.ImageKey = "camera-upload.ico";
            this.buttonUploadToCam.ImageList = this.imageListIcons;
            this.buttonUploadToCam.Location = new System.Drawing.Point( 128, 498 );
            this.buttonUploadToCam.Name = "buttonUploadToCam";
            this.buttonUploadToCam.Size = new System.Drawing.Size( 125, 38 );
            this.buttonUploadToCam.TabIndex = 1;
            this.buttonUploadToCam.Text = "Upload to Camera";
            this.buttonUploadToCam.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonUploadToCam.UseVisualStyleBackColor = true;
            this.buttonUploadToCam.Click += new System.EventHandler( this.buttonUploadToCam_Click );
            // 
            // buttonDownloadFromCam
            // 
            this.buttonDownloadFromCam.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonDownloadFromCam.ImageKey = "camera-download.ico";
            this.buttonDownloadFromCam.ImageList = this.imageListIcons;
            this.buttonDownloadFromCam.Location = new System.Drawing.Point( 259, 498 );
            this.buttonDownloadFromCam.Name = "buttonDownloadFromCam";
            this.buttonDownloadFromCam.Size = new System.Drawing.Size( 152, 37 );
            this.buttonDownloadFromCam.TabIndex = 2;
            this.buttonDownloadFromCam.Text = "Download from Camera";
            this.buttonDownloadFromCam.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonDownloadFromCam.UseVisualStyleBackColor = true;
            this.buttonDownloadFromCam.Click += new System.EventHandler( this.buttonDownloadFromCam_Click );
            // 
            // imageListIcons
            // 
            this.imageListIcons.ImageStream = ( ( System.Windows.Forms.ImageListStreamer )( resources.GetObject( "imageListIcons.ImageStream" ) ) );
            this.imageListIcons.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListIcons.Images.SetKeyName( 0, "camera-upload.ico" );
            this.imageListIcons.Images.SetKeyName( 1, "camera-download.ico" );
            // 
            // RegisterRxWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size( 423, 548 );
            this.Controls.Add( this.buttonDownloadFromCam );
            this.Controls.Add( this.buttonUploadToCam );
            this.Controls.Add( this.propertyGridCamera );
            this.Icon = ( ( System.Drawing.Icon )( resources.GetObject( "$this.Icon" ) ) );
            this.MinimumSize = new System.Drawing.Size( 340, 586 );
            this.Name = "RegisterRxWindow";
            this.Text = "Register";
            this.ResumeLayout( false );

        }


        #endregion


        private System.Windows.Forms.PropertyGrid propertyGridCamera;
        private RxRegister rxRegister;
        private System.Windows.Forms.Button buttonUploadToCam;
        private System.Windows.Forms.Button buttonDownloadFromCam;
        private unsafe Jalrono.RayCam.IDevice* m_pxUsbDevice;
        private unsafe Jalrono.RayCam.IDeviceExtended* m_pxUsbDeviceExtended;
        private System.Windows.Forms.ImageList imageListIcons;
        private void propertyGridCamera_PropertyValueChanged( object s, System.Windows.Forms.PropertyValueChangedEventArgs e )
        {
            buttonUploadToCam.Enabled = true;
        }
    }
}
