/*
 * Stores window sizes, positions, monitor indices, a maximize flag and screenshot and export
 * strings as named values under one subkey of HKEY_CURRENT_USER. Each property goes through
 * ReadSetting or WriteSetting. Those helpers use the handle held in m_xKey while one is open, and
 * otherwise open and dispose a key for that single access. Callers can wrap a batch of accesses in
 * OpenKey and CloseKey so they share one writable handle. Every registry exception is swallowed,
 * so reads fall back to defaults or null and failed writes are dropped silently.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using Microsoft.Win32;

namespace RayCam
{
    internal class RegistrySettings : System.IDisposable
    {
        /// <summary>
        /// A null or empty sSubKey selects the fixed default path. The subkey is first opened
        /// read-only only to test that it exists, and is created if it is missing, so later
        /// per-call opens normally find it.
        /// </summary>
        public RegistrySettings( string sSubKey )
        {
            m_xKey = null;

            String strSubKey;
            if(string.IsNullOrEmpty(sSubKey))
                strSubKey = "Software\\Dorbemex\\RxRayCam";
            else
                strSubKey = sSubKey;

            // Set before the try, so the instance keeps a usable path even when the existence
            // check or the creation throws.
            m_sSubKey = strSubKey;

            try
            {
                RegistryKey xKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey( strSubKey );
                if( xKey == null )
                {
                    Microsoft.Win32.Registry.CurrentUser.CreateSubKey( m_sSubKey ).Close();
                }
                else
                {
                    xKey.Close();
                }
            }
            catch( System.Exception )
            {
                return;
            }
        }

        private void Cleanup()
        {
            if( m_xKey != null )
            {
                m_xKey.Close();
                m_xKey = null;
            }
        }

        /// <summary>
        /// Opens the subkey writable and keeps the handle until CloseKey or Dispose. If the subkey
        /// is missing, OpenSubKey returns null, m_xKey stays null and every access goes back to
        /// opening its own key.
        /// </summary>
        public void OpenKey()
        {
            try
            {
                m_xKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey( m_sSubKey, true );
            }
            catch( System.Exception )
            {
            }
        }

        public void CloseKey()
        {
            if( m_xKey != null )
            {
                m_xKey.Close();
                m_xKey = null;
            }
        }

        /// <summary>
        /// The int properties return 0 when the value is absent. GetValue then returns the boxed
        /// default 0, and when the subkey cannot be opened ReadSetting returns null, which
        /// Convert.ToInt32 also turns into 0.
        /// </summary>
        public int CheckSizeControlHeight
        {
            get
            {
                return System.Convert.ToInt32( ReadSetting( "ConSizeHeight", 0 ) );
            }

            set
            {
                WriteSetting<int>( "ConSizeHeight", value, Microsoft.Win32.RegistryValueKind.DWord );
            }
        }

        public int CheckSizeControlWidth
        {
            get
            {
                return System.Convert.ToInt32( ReadSetting( "ConSizeWidth", 0 ) );
            }

            set
            {
                WriteSetting<int>( "ConSizeWidth", value, Microsoft.Win32.RegistryValueKind.DWord );
            }
        }

        public int CheckPositionControlX
        {
            get
            {
                return System.Convert.ToInt32( ReadSetting( "ConPosX", 0 ) );
            }

            set
            {
                WriteSetting<int>( "ConPosX", value, Microsoft.Win32.RegistryValueKind.DWord );
            }
        }

        public int CheckPositionControlY
        {
            get
            {
                return System.Convert.ToInt32( ReadSetting( "ConPosY", 0 ) );
            }

            set
            {
                WriteSetting<int>( "ConPosY", value, Microsoft.Win32.RegistryValueKind.DWord );
            }
        }

        public int CheckMonitorControl
        {
            get
            {
                return System.Convert.ToInt32( ReadSetting( "ConMon", 0 ) );
            }

            set
            {
                WriteSetting<int>( "ConMon", value, Microsoft.Win32.RegistryValueKind.DWord );
            }
        }

        public int CheckSizeViewHeight
        {
            get
            {
                return System.Convert.ToInt32( ReadSetting( "ViewSizeHeight", 0 ) );
            }

            set
            {
                WriteSetting<int>( "ViewSizeHeight", value, Microsoft.Win32.RegistryValueKind.DWord );
            }
        }

        public int CheckSizeViewWidth
        {
            get
            {
                return System.Convert.ToInt32( ReadSetting( "ViewSizeWidth", 0 ) );
            }

            set
            {
                WriteSetting<int>( "ViewSizeWidth", value, Microsoft.Win32.RegistryValueKind.DWord );
            }
        }

        public int CheckPositionViewX
        {
            get
            {
                return System.Convert.ToInt32( ReadSetting( "ViewPosX", 0 ) );
            }

            set
            {
                WriteSetting<int>( "ViewPosX", value, Microsoft.Win32.RegistryValueKind.DWord );
            }
        }

        public int CheckPositionViewY
        {
            get
            {
                return System.Convert.ToInt32( ReadSetting( "ViewPosY", 0 ) );
            }

            set
            {
                WriteSetting<int>( "ViewPosY", value, Microsoft.Win32.RegistryValueKind.DWord );
            }
        }

        public int CheckMonitorView
        {
            get
            {
                return System.Convert.ToInt32( ReadSetting( "ViewMon", 0 ) );
            }

            set
            {
                WriteSetting<int>( "ViewMon", value, Microsoft.Win32.RegistryValueKind.DWord );
            }
        }

        /// <summary>
        /// Written as a DWord; read back through ReadBool, so any nonzero stored number counts as
        /// true.
        /// </summary>
        public bool CheckMaxView
        {
            get
            {
                return ReadBool( "ViewMax", false );
            }

            set
            {
                WriteSetting<bool>( "ViewMax", value, Microsoft.Win32.RegistryValueKind.DWord );
            }
        }

        /// <summary>
        /// The string properties return null when the value is absent or the read fails.
        /// </summary>
        public string CheckScreenshotName
        {
            get
            {
                return ( string )ReadSetting( "ScreenshotName", null );
            }

            set
            {
                WriteSetting<string>( "ScreenshotName", value, Microsoft.Win32.RegistryValueKind.String );
            }
        }

        public string CheckExportFileType
        {
            get
            {
                return ( string )ReadSetting( "ExportFileType", null );
            }

            set
            {
                WriteSetting<string>( "ExportFileType", value, Microsoft.Win32.RegistryValueKind.String );
            }
        }

        public string CheckExportFilePrefix
        {
            get
            {
                return ( string )ReadSetting( "ExportFilePrefix", null );
            }

            set
            {
                WriteSetting<string>( "ExportFilePrefix", value, Microsoft.Win32.RegistryValueKind.String );
            }
        }

        /// <summary>
        /// The boxed bDefault converts to 1 or 0, so a missing value yields bDefault. A conversion
        /// error yields false whatever bDefault is.
        /// </summary>
        public bool ReadBool( string sName, bool bDefault )
        {
            try
            {
                return System.Convert.ToInt32( ReadSetting( sName, bDefault ) ) != 0;
            }
            catch( System.Exception )
            {
            }
            return ( false );
        }

        /// <summary>
        /// Returns null, not oDefault, when the subkey cannot be opened. In that case OpenSubKey
        /// gives null, GetValue throws, and the catch swallows it.
        /// </summary>
        public object ReadSetting( string sName, object oDefault )
        {
            //try to read value from the registry, if it fails use the default
            RegistryKey xKey = null;
            try
            {
                if( m_xKey != null )
                {
                    xKey = m_xKey;
                }
                else
                {
                    xKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey( m_sSubKey, false );
                }

                return xKey.GetValue( sName, oDefault );
            }
            catch( System.Exception )
            {
            }
            finally
            {
                // Disposes only a handle opened in this call, so a key held by OpenKey stays open
                // for later accesses.
                if( xKey != null && m_xKey == null )
                {
                    xKey.Dispose();
                }
            }
            return ( null );
        }

        /// <summary>
        /// Without a held key, this opens the subkey writable for the one write. If that open fails
        /// or returns null, the exception is caught and nothing is stored.
        /// </summary>
        public void WriteSetting<TValue>( string sName, TValue tValue, Microsoft.Win32.RegistryValueKind eKind )
        {
            RegistryKey xKey = null;
            try
            {
                if( m_xKey != null )
                {
                    xKey = m_xKey;
                }
                else
                {
                    xKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey( m_sSubKey, true );
                }
                xKey.SetValue( sName, tValue, eKind );
            }
            catch( System.Exception )
            {
            }
            finally
            {
                // As in ReadSetting, only a handle opened by this call is disposed here.
                if( xKey != null && m_xKey == null )
                {
                    xKey.Dispose();
                }
            }
        }

        /// <summary>
        /// Only the held handle needs releasing, because the per-call handles are already disposed
        /// inside each access.
        /// </summary>
        protected virtual void Dispose( [System.Runtime.InteropServices.MarshalAs( System.Runtime.InteropServices.UnmanagedType.U1 )] bool bDisposing )
        {
            if( bDisposing == true )
            {
                if( m_xKey != null )
                {
                    m_xKey.Close();
                    m_xKey = null;
                }
            }
        }

        #region IDisposable Members

        public void Dispose()
        {
            Dispose( true );
            System.GC.SuppressFinalize( this );
        }

        #endregion

        /// <summary>
        /// Non-null only between a successful OpenKey and CloseKey or Dispose. While it is null,
        /// each access opens its own key.
        /// </summary>
        private Microsoft.Win32.RegistryKey m_xKey;
        /// <summary>
        /// Path relative to HKEY_CURRENT_USER, fixed at construction.
        /// </summary>
        private String m_sSubKey;
    }
}
