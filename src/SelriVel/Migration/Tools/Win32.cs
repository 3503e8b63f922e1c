/*
 * Declares the shell32 SHGetFileInfo import and the SHFILEINFO struct it fills, along with flag
 * values for requesting a file's icon in large or small size.
 */
using System;
using System.Runtime.InteropServices;

namespace SelriVel.Migration.Tools
{
    class Win32
    {

        // Get File Info Declare

        public const uint SHGFI_ICON = 0x000000100;     // get icon
        /// <summary>
        /// Large is zero, so SHGFI_ICON on its own yields the large icon; OR in SHGFI_SMALLICON to
        /// get the small one.
        /// </summary>
        public const uint SHGFI_LARGEICON = 0x000000000;     // get large icon
        public const uint SHGFI_SMALLICON = 0x000000001;     // get small icon
            /// <summary>
            /// cbSizeFileInfo should be the marshalled size of SHFILEINFO. Under Win32 rules the
            /// icon handle returned in hIcon belongs to the caller, who releases it with
            /// DestroyIcon.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("shell32.dll", EntryPoint = "SHGetFileInfo")]
            public static extern IntPtr SHGetFileInfo(string pszPath,
                                                        uint dwFileAttributes,
                                                        ref SHFILEINFO psfi,
                                                        uint cbSizeFileInfo,
                                                        uint uFlags);
        // End of Get File Info Declare

        /// <summary>
        /// File information filled by SHGetFileInfo.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
        public struct SHFILEINFO
        {
            public IntPtr hIcon;
            public int iIcon;
            public uint dwAttributes;
            /// <summary>
            /// The 260 and 80 sizes must match the native struct's fixed buffers, or the fields
            /// after them shift and the struct size passed in no longer fits.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
            public string szDisplayName;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 80)]
            public string szTypeName;
        }
    }
}
