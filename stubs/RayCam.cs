// Stand-in for the camera SDK (namespace Jalrono.RayCam), which cannot be had here. The device is
// not rebuilt: IDriver lists simulated cameras (SimulatedCamera.cs) and IDevice hands each call on
// to one of them. The program holds these types as unmanaged pointers, so each struct carries only
// an index into the managed table of simulated cameras and lives in unmanaged memory.
using System;
using System.Runtime.InteropServices;

namespace Jalrono.RayCam
{
    public static class EError
    {
        public enum ID { NONE = 0, NO_DEVICE, NOT_OPEN, TIMEOUT, INVALID_PARAMETER, REFUSED }
    }

    public static class EImageFormat
    {
        public enum ID { RAW = 0, RAW_PROC = 1, RGB = 2, RGB_PROC = 3 }
    }

    public static class EExportFileType
    {
        public enum ID { eGPNG = 0, eGBMP = 1, eGTIFF = 2, eGRAW = 3 }
    }

    /// <summary>The settings a camera keeps; GetParameter reports each one back.</summary>
    public static class EParameter
    {
        public enum ID
        {
            EXPOSURE, EXPOSURE_MIN, EXPOSURE_MAX, FRAMERATE, FRAMERATE_MIN, FRAMERATE_MAX,
            FOCUS, FOCUS_MACRO, FOCUS_INFINITY, GAIN, GAIN_GLOBAL, DENOISE, SIGMA_S, SIGMA_R, HDR,
            GLOBAL_SHUTTER, IMAGE_FORMAT, RAM_TRANSFER, BURST, WHITE_IMAGE, DEVIGNETTING,
            OFFSET, VRAMP1, VRAMP2, ADC_RANGE, ANALOG_GAIN, ANALOG_GAIN_DIV3, HIGH_SPEED,
            SHUTTER_OPEN, TEST_PATTERN, BIT10, COLOR_GAIN_RED, COLOR_GAIN_GREEN1, COLOR_GAIN_GREEN2,
            COLOR_GAIN_BLUE, OIS_MODE, OIS_POS_X, OIS_POS_Y, WIDTH, HEIGHT, COUNT
        }
    }

    /// <summary>One frame in unmanaged memory: size, format and pixel bytes.</summary>
    public unsafe struct CRxImage
    {
        public int iWidth;
        public int iHeight;
        public EImageFormat.ID eFormat;
        public uint uFrameNumber;
        public uint uByteCount;
        public byte* pucData;

        public static CRxImage* Create()
        {
            CRxImage* pImage = (CRxImage*)Marshal.AllocHGlobal(sizeof(CRxImage));
            *pImage = default(CRxImage);
            return pImage;
        }

        public int GetBytesPerPixel()
        {
            return eFormat == EImageFormat.ID.RGB || eFormat == EImageFormat.ID.RGB_PROC ? 3 : 1;
        }

        internal void Fill(int iNewWidth, int iNewHeight, EImageFormat.ID eNewFormat, uint uNumber, byte[] aucPixels)
        {
            if (pucData == null || uByteCount < (uint)aucPixels.Length)
            {
                if (pucData != null)
                    Marshal.FreeHGlobal((IntPtr)pucData);
                pucData = (byte*)Marshal.AllocHGlobal(aucPixels.Length);
            }
            iWidth = iNewWidth;
            iHeight = iNewHeight;
            eFormat = eNewFormat;
            uFrameNumber = uNumber;
            uByteCount = (uint)aucPixels.Length;
            Marshal.Copy(aucPixels, 0, (IntPtr)pucData, aucPixels.Length);
        }

        public void CopyFrom(CRxImage* pSource)
        {
            byte[] aucPixels = new byte[pSource->uByteCount];
            Marshal.Copy((IntPtr)pSource->pucData, aucPixels, 0, aucPixels.Length);
            Fill(pSource->iWidth, pSource->iHeight, pSource->eFormat, pSource->uFrameNumber, aucPixels);
        }
    }

    /// <summary>Register addresses with their values, handed between a register set and a camera.</summary>
    public unsafe struct RegisterChangeList
    {
        public const int Capacity = 256;
        public int iCount;
        public fixed ushort aushAddress[Capacity];
        public fixed uint auValue[Capacity];

        public bool Add(ushort ushAddress, uint uValue)
        {
            if (iCount >= Capacity)
                return false;
            aushAddress[iCount] = ushAddress;
            auValue[iCount] = uValue;
            iCount++;
            return true;
        }
    }

    public unsafe struct IDriver
    {
        private int m_iOpen;

        public static IDriver* Create()
        {
            IDriver* pDriver = (IDriver*)Marshal.AllocHGlobal(sizeof(IDriver));
            pDriver->m_iOpen = 0;
            return pDriver;
        }

        public EError.ID Open()
        {
            m_iOpen = 1;
            return SimulatedCamera.All.Count == 0 ? EError.ID.NO_DEVICE : EError.ID.NONE;
        }

        public void Close()
        {
            m_iOpen = 0;
            foreach (SimulatedCamera xCamera in SimulatedCamera.All)
                xCamera.Close();
        }

        public int GetDeviceCount()
        {
            return m_iOpen == 0 ? 0 : SimulatedCamera.All.Count;
        }

        public string GetDeviceName(int iIndex)
        {
            return SimulatedCamera.All[iIndex].Name;
        }

        public EError.ID OpenDevice(int iIndex, IDevice** ppDevice)
        {
            if (m_iOpen == 0)
                return EError.ID.NOT_OPEN;
            if (iIndex < 0 || iIndex >= SimulatedCamera.All.Count)
                return EError.ID.NO_DEVICE;
            SimulatedCamera.All[iIndex].Open();
            IDevice* pDevice = (IDevice*)Marshal.AllocHGlobal(sizeof(IDevice));
            pDevice->m_iIndex = iIndex;
            *ppDevice = pDevice;
            return EError.ID.NONE;
        }

        /// <summary>The IDevice stays allocated, so a late call through it meets a closed camera.</summary>
        public void CloseDevice(IDevice* pDevice)
        {
            pDevice->Camera.Close();
        }
    }

    public unsafe struct IDevice
    {
        internal int m_iIndex;

        internal SimulatedCamera Camera { get { return SimulatedCamera.All[m_iIndex]; } }

        public int GetSensorType() { return Camera.SensorType; }
        public string GetName() { return Camera.Name; }
        public string GetSerialNumber() { return Camera.SerialNumber; }
        public string GetFirmwareVersion() { return Camera.FirmwareVersion; }
        public double GetTemperature() { return Camera.Temperature; }

        public EError.ID SetParameter(EParameter.ID eParameter, double dValue) { return Camera.Set(eParameter, dValue); }
        public double GetParameter(EParameter.ID eParameter) { return Camera.Get(eParameter); }

        public EError.ID SetResolution(int iWidth, int iHeight) { return Camera.SetRoi(0, 0, iWidth, iHeight, 1, 1); }

        public EError.ID SetROI(int iStartX, int iStartY, int iSizeX, int iSizeY, int iBinningX, int iBinningY)
        {
            return Camera.SetRoi(iStartX, iStartY, iSizeX, iSizeY, iBinningX, iBinningY);
        }

        public EError.ID CaptureWhiteImage() { return Camera.Set(EParameter.ID.WHITE_IMAGE, 1); }
        public EError.ID Devignetting() { return Camera.Set(EParameter.ID.DEVIGNETTING, 1); }

        public EError.ID StartStream() { return Camera.StartStream(); }
        public EError.ID StopStream() { return Camera.StopStream(); }
        public EError.ID TriggerImage() { return Camera.Trigger(); }

        public EError.ID GetImage(CRxImage* pImage, int iTimeoutMs) { return Camera.GetImage(pImage, iTimeoutMs); }

        public void GetCounters(uint* puGood, uint* puBad)
        {
            *puGood = Camera.GoodFrames;
            *puBad = Camera.BadFrames;
        }

        public double GetReceivedFPS() { return Camera.ReceivedFPS; }

        public IDeviceExtended* GetExtended() { return (IDeviceExtended*)Camera.Extended; }

        public EError.ID BeginFirmwareUpdate(uint uSize) { return Camera.BeginFirmware(uSize); }
        public EError.ID WriteFirmwareBlock(byte* pucBlock, uint uLength) { return Camera.WriteFirmware(pucBlock, uLength); }
        public EError.ID EndFirmwareUpdate() { return Camera.EndFirmware(); }
        public byte[] GetReceivedFirmware() { return Camera.ReceivedFirmware; }
    }

    /// <summary>Register access of a camera: values of the listed addresses are read or written.</summary>
    public unsafe struct IDeviceExtended
    {
        internal int m_iIndex;

        public EError.ID ReadRegisters(RegisterChangeList* pxRegs)
        {
            return SimulatedCamera.All[m_iIndex].ExchangeRegisters(pxRegs, false);
        }

        public EError.ID WriteRegisters(RegisterChangeList* pxRegs)
        {
            return SimulatedCamera.All[m_iIndex].ExchangeRegisters(pxRegs, true);
        }
    }
}
