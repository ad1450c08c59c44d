// Stand-in for the camera hardware: one simulated camera of each sensor type that the register sets
// know (R5, R12, R42). It keeps every setting and reports it back, streams at the frame rate it is
// set to, counts delivered and dropped frames, computes each frame from its settings (exposure and
// gain as brightness, region and binning as size), keeps a register image per sensor and takes a
// firmware image in blocks.
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;

namespace Jalrono.RayCam
{
    internal unsafe class SimulatedCamera
    {
        internal static readonly List<SimulatedCamera> All = new List<SimulatedCamera>
        {
            new SimulatedCamera(0, 5, 7716, 5364, 128),
            new SimulatedCamera(1, 12, 7716, 5364, 128),
            new SimulatedCamera(2, 42, 7716, 5364, 0x3402)
        };

        internal readonly int SensorType;
        internal readonly string Name;
        internal readonly string SerialNumber;
        internal readonly string FirmwareVersion = "1.0.0";
        internal readonly IntPtr Extended;
        internal byte[] ReceivedFirmware = new byte[0];

        private readonly object m_xLock = new object();
        private readonly double[] m_adSettings = new double[(int)EParameter.ID.COUNT];
        private readonly uint[] m_auRegisters;
        private readonly int m_iMaxWidth;
        private readonly int m_iMaxHeight;
        private readonly AutoResetEvent m_xNewFrame = new AutoResetEvent(false);
        private MemoryStream m_xFirmware;
        private Thread m_xStreamThread;
        private volatile bool m_bStreaming;
        private byte[] m_aucFrame;
        private bool m_bFrameTaken = true;
        private uint m_uFrameNumber;
        private int m_iWidth, m_iHeight;
        private DateTime m_xRateStart = DateTime.Now;
        private uint m_uRateStartCount;

        internal uint GoodFrames;
        internal uint BadFrames;
        internal double ReceivedFPS;

        internal SimulatedCamera(int iIndex, int iType, int iMaxWidth, int iMaxHeight, int iRegisterCount)
        {
            SensorType = iType;
            Name = "RayCam R" + iType + " (simulated)";
            SerialNumber = "SIM-R" + iType + "-0001";
            m_iMaxWidth = iMaxWidth;
            m_iMaxHeight = iMaxHeight;
            m_auRegisters = new uint[iRegisterCount];
            IDeviceExtended* pExtended = (IDeviceExtended*)Marshal.AllocHGlobal(sizeof(IDeviceExtended));
            pExtended->m_iIndex = iIndex;
            Extended = (IntPtr)pExtended;
            m_adSettings[(int)EParameter.ID.EXPOSURE] = 0.033;
            m_adSettings[(int)EParameter.ID.EXPOSURE_MIN] = 0.00001;
            m_adSettings[(int)EParameter.ID.FRAMERATE] = 25;
            m_adSettings[(int)EParameter.ID.FRAMERATE_MIN] = 1;
            m_adSettings[(int)EParameter.ID.FRAMERATE_MAX] = 30;
            m_adSettings[(int)EParameter.ID.FOCUS_MACRO] = 1023;
            m_adSettings[(int)EParameter.ID.FOCUS_INFINITY] = 0;
            m_adSettings[(int)EParameter.ID.GAIN] = 1;
            m_adSettings[(int)EParameter.ID.SHUTTER_OPEN] = 1;
            for (int i = (int)EParameter.ID.COLOR_GAIN_RED; i <= (int)EParameter.ID.COLOR_GAIN_BLUE; i++)
                m_adSettings[i] = 1;
            m_adSettings[(int)EParameter.ID.EXPOSURE_MAX] = 1.0 / 25;
            SetRoi(0, 0, 960, 540, 1, 1);
        }

        internal double Temperature { get { return 35.5 + SensorType / 10.0; } }

        internal void Open()
        {
            GoodFrames = BadFrames = 0;
        }

        internal void Close()
        {
            StopStream();
        }

        internal double Get(EParameter.ID eParameter)
        {
            lock (m_xLock)
                return m_adSettings[(int)eParameter];
        }

        internal EError.ID Set(EParameter.ID eParameter, double dValue)
        {
            lock (m_xLock)
            {
                switch (eParameter)
                {
                    case EParameter.ID.EXPOSURE:
                        if (dValue < Get(EParameter.ID.EXPOSURE_MIN) || dValue > Get(EParameter.ID.EXPOSURE_MAX))
                            return EError.ID.INVALID_PARAMETER;
                        break;
                    case EParameter.ID.FRAMERATE:
                        if (dValue < Get(EParameter.ID.FRAMERATE_MIN) || dValue > Get(EParameter.ID.FRAMERATE_MAX))
                            return EError.ID.INVALID_PARAMETER;
                        m_adSettings[(int)EParameter.ID.EXPOSURE_MAX] = 1.0 / dValue;
                        if (Get(EParameter.ID.EXPOSURE) > 1.0 / dValue)
                            m_adSettings[(int)EParameter.ID.EXPOSURE] = 1.0 / dValue;
                        break;
                    case EParameter.ID.EXPOSURE_MIN:
                    case EParameter.ID.EXPOSURE_MAX:
                    case EParameter.ID.FRAMERATE_MIN:
                    case EParameter.ID.FRAMERATE_MAX:
                    case EParameter.ID.FOCUS_MACRO:
                    case EParameter.ID.FOCUS_INFINITY:
                    case EParameter.ID.WIDTH:
                    case EParameter.ID.HEIGHT:
                    case EParameter.ID.COUNT:
                        return EError.ID.REFUSED;
                    default:
                        if (dValue < 0)
                            return EError.ID.INVALID_PARAMETER;
                        break;
                }
                m_adSettings[(int)eParameter] = dValue;
                return EError.ID.NONE;
            }
        }

        /// <summary>Sizes are in sensor pixels; binning 0 or 1 means none.</summary>
        internal EError.ID SetRoi(int iStartX, int iStartY, int iSizeX, int iSizeY, int iBinningX, int iBinningY)
        {
            iBinningX = Math.Max(1, iBinningX);
            iBinningY = Math.Max(1, iBinningY);
            if (iStartX < 0 || iStartY < 0 || iSizeX < iBinningX || iSizeY < iBinningY
                || iStartX + iSizeX > m_iMaxWidth || iStartY + iSizeY > m_iMaxHeight)
                return EError.ID.INVALID_PARAMETER;
            lock (m_xLock)
            {
                m_adSettings[(int)EParameter.ID.WIDTH] = iSizeX / iBinningX;
                m_adSettings[(int)EParameter.ID.HEIGHT] = iSizeY / iBinningY;
            }
            return EError.ID.NONE;
        }

        internal EError.ID StartStream()
        {
            if (m_bStreaming)
                return EError.ID.NONE;
            m_bStreaming = true;
            m_xStreamThread = new Thread(StreamLoop) { IsBackground = true };
            m_xStreamThread.Start();
            return EError.ID.NONE;
        }

        internal EError.ID StopStream()
        {
            m_bStreaming = false;
            if (m_xStreamThread != null)
                m_xStreamThread.Join();
            m_xStreamThread = null;
            ReceivedFPS = 0;
            return EError.ID.NONE;
        }

        internal EError.ID Trigger()
        {
            if (m_bStreaming)
                return EError.ID.REFUSED;
            NewFrame();
            return EError.ID.NONE;
        }

        private void StreamLoop()
        {
            DateTime xNext = DateTime.Now;
            while (m_bStreaming)
            {
                NewFrame();
                xNext = xNext.AddSeconds(1.0 / Get(EParameter.ID.FRAMERATE));
                TimeSpan xWait = xNext - DateTime.Now;
                if (xWait > TimeSpan.Zero)
                    Thread.Sleep(xWait);
                else
                    xNext = DateTime.Now;
            }
        }

        /// <summary>A frame not taken before the next one is ready counts as dropped.</summary>
        private void NewFrame()
        {
            byte[] aucFrame = Compute(out int iWidth, out int iHeight);
            lock (m_xLock)
            {
                if (!m_bFrameTaken)
                    BadFrames++;
                m_aucFrame = aucFrame;
                m_iWidth = iWidth;
                m_iHeight = iHeight;
                m_uFrameNumber++;
                m_bFrameTaken = false;
            }
            m_xNewFrame.Set();
        }

        internal EError.ID GetImage(CRxImage* pImage, int iTimeoutMs)
        {
            if (!m_xNewFrame.WaitOne(iTimeoutMs))
                return EError.ID.TIMEOUT;
            lock (m_xLock)
            {
                pImage->Fill(m_iWidth, m_iHeight, (EImageFormat.ID)(int)Get(EParameter.ID.IMAGE_FORMAT), m_uFrameNumber, m_aucFrame);
                m_bFrameTaken = true;
                GoodFrames++;
                double dSeconds = (DateTime.Now - m_xRateStart).TotalSeconds;
                if (dSeconds >= 1)
                {
                    ReceivedFPS = (GoodFrames - m_uRateStartCount) / dSeconds;
                    m_xRateStart = DateTime.Now;
                    m_uRateStartCount = GoodFrames;
                }
            }
            return EError.ID.NONE;
        }

        /// <summary>
        /// A diagonal gradient (a checkerboard while a test pattern is on), scaled by exposure
        /// against 33 ms and by gain; a white image flattens it. RGB formats weigh each channel by
        /// its color gain.
        /// </summary>
        private byte[] Compute(out int iWidth, out int iHeight)
        {
            lock (m_xLock)
            {
                iWidth = (int)Get(EParameter.ID.WIDTH);
                iHeight = (int)Get(EParameter.ID.HEIGHT);
                double dLevel = Get(EParameter.ID.EXPOSURE) / 0.033 * (1 + Get(EParameter.ID.GAIN) / 512.0);
                if (Get(EParameter.ID.SHUTTER_OPEN) == 0)
                    dLevel = 0;
                bool bTestPattern = Get(EParameter.ID.TEST_PATTERN) != 0;
                bool bFlat = Get(EParameter.ID.WHITE_IMAGE) != 0;
                EImageFormat.ID eFormat = (EImageFormat.ID)(int)Get(EParameter.ID.IMAGE_FORMAT);
                int iChannels = eFormat == EImageFormat.ID.RGB || eFormat == EImageFormat.ID.RGB_PROC ? 3 : 1;
                double[] adChannel = iChannels == 1 ? new[] { 1.0 } : new[]
                {
                    Get(EParameter.ID.COLOR_GAIN_BLUE),
                    (Get(EParameter.ID.COLOR_GAIN_GREEN1) + Get(EParameter.ID.COLOR_GAIN_GREEN2)) / 2,
                    Get(EParameter.ID.COLOR_GAIN_RED)
                };
                byte[] aucFrame = new byte[iWidth * iHeight * iChannels];
                for (int y = 0; y < iHeight; y++)
                {
                    for (int x = 0; x < iWidth; x++)
                    {
                        double dBase = bTestPattern ? (((x / 32) + (y / 32)) % 2) * 255
                            : bFlat ? 128 : 255.0 * (x + y) / (iWidth + iHeight);
                        for (int c = 0; c < iChannels; c++)
                            aucFrame[(y * iWidth + x) * iChannels + c] = (byte)Math.Min(255, dBase * dLevel * adChannel[c]);
                    }
                }
                return aucFrame;
            }
        }

        internal EError.ID ExchangeRegisters(RegisterChangeList* pxRegs, bool bWrite)
        {
            lock (m_xLock)
            {
                m_auRegisters[Math.Min(127, m_auRegisters.Length - 1)] = (uint)Temperature;
                for (int i = 0; i < pxRegs->iCount; i++)
                {
                    int iAddress = pxRegs->aushAddress[i];
                    if (iAddress >= m_auRegisters.Length)
                        return EError.ID.INVALID_PARAMETER;
                    if (bWrite)
                        m_auRegisters[iAddress] = pxRegs->auValue[i];
                    else
                        pxRegs->auValue[i] = m_auRegisters[iAddress];
                }
            }
            return EError.ID.NONE;
        }

        internal EError.ID BeginFirmware(uint uSize)
        {
            if (uSize == 0 || m_bStreaming)
                return EError.ID.REFUSED;
            m_xFirmware = new MemoryStream();
            return EError.ID.NONE;
        }

        internal EError.ID WriteFirmware(byte* pucBlock, uint uLength)
        {
            if (m_xFirmware == null)
                return EError.ID.REFUSED;
            byte[] aucBlock = new byte[uLength];
            Marshal.Copy((IntPtr)pucBlock, aucBlock, 0, (int)uLength);
            m_xFirmware.Write(aucBlock, 0, aucBlock.Length);
            return EError.ID.NONE;
        }

        internal EError.ID EndFirmware()
        {
            if (m_xFirmware == null)
                return EError.ID.REFUSED;
            ReceivedFirmware = m_xFirmware.ToArray();
            m_xFirmware = null;
            return EError.ID.NONE;
        }
    }
}
