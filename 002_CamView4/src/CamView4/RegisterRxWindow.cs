/*
 * Picks a register set by sensor type, fills it from the camera, and lets a property grid edit it.
 * Every exchange goes through the same steps: ListRegisters fills a fresh change list from the
 * set, and the extended device reads or writes that list. After a read, TakeInRegisters applies
 * the values to the set.
 */
using System;
using System.Windows.Forms;
using Jalrono.RayCam;

namespace CamView4
{
    /// <summary>
    /// Shows the register set of the open camera in a property grid and exchanges it with the camera.
    /// </summary>
    public unsafe partial class RegisterRxWindow : Form
    {
        /// <summary>
        /// uType is the camera's sensor type (5, 12 or 42), which picks the register set.
        /// </summary>
        public RegisterRxWindow(IDevice* pxUsbDevice, uint uType)
        {
            InitializeComponent();
            m_pxUsbDevice = pxUsbDevice;
            m_pxUsbDeviceExtended = pxUsbDevice->GetExtended();
            // Any type other than 5 or 12 gets the R42 set, not only 42.
            switch (uType)
            {
                case 5:
                    rxRegister = new R5Register();
                    break;
                case 12:
                    rxRegister = new R12Register();
                    break;
                default:
                    rxRegister = new R42Register();
                    break;
            }
            // Values are read before the grid gets the set, so the grid first shows camera values.
            // If the read fails, TakeInRegisters is skipped, the set keeps its initial values and
            // an error window opens.
            ReadFromCamera();
            propertyGridCamera.SelectedObject = rxRegister;
        }

        private void ReadFromCamera()
        {
            RegisterChangeList xRegs = new RegisterChangeList();
            rxRegister.ListRegisters(&xRegs);
            EError.ID eError = m_pxUsbDeviceExtended->ReadRegisters(&xRegs);
            if (eError == EError.ID.NONE)
                rxRegister.TakeInRegisters(&xRegs);
            else
                CGuitility.OpenErrorWindow(eError);
        }

        private void buttonDownloadFromCam_Click(object sender, EventArgs e)
        {
            ReadFromCamera();
            // The grid does not notice values that change underneath it, so it must be refreshed
            // after a read.
            propertyGridCamera.Refresh();
        }

        private void buttonUploadToCam_Click(object sender, EventArgs e)
        {
            RegisterChangeList xRegs = new RegisterChangeList();
            rxRegister.ListRegisters(&xRegs);
            EError.ID eError = m_pxUsbDeviceExtended->WriteRegisters(&xRegs);
            // A successful write disables the upload button. A failed write leaves it enabled and
            // opens an error window.
            if (eError == EError.ID.NONE)
                buttonUploadToCam.Enabled = false;
            else
                CGuitility.OpenErrorWindow(eError);
        }
    }
}
