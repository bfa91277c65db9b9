using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Data.Common; 
using System.Data.OleDb; 


using System.Data.Odbc; 
using System.Net.NetworkInformation;
using System.Net.Mail; 


namespace QuaneNix
{
    public enum AnimateWindowStyle
    {       /// Roll from left to right.
        AW_HOR_POSITIVE = 0x00000001,
        /// Roll from right to left.
        AW_HOR_NEGATIVE = 0x00000002,
        /// Roll from top to bottom.
        AW_VER_POSITIVE = 0x00000004,
        /// Roll from bottom to top.
        AW_VER_NEGATIVE = 0x00000008,
        /// Expand from the center of the window.
        AW_CENTER = 0x00000010,
        /// Animate using slide.
        AW_SLIDE = 0x00040000,
        /// Animate using alpha blending.
        AW_BLEND = 0x00080000
    };
    public enum MEDIA_TYPE
    {
        Unknown,                // Format is unknown
        F5_1Pt2_512,            // 5.25", 1.2MB,  512 bytes/sector
        F3_1Pt44_512,           // 3.5",  1.44MB, 512 bytes/sector
        F3_2Pt88_512,           // 3.5",  2.88MB, 512 bytes/sector
        F3_20Pt8_512,           // 3.5",  20.8MB, 512 bytes/sector
        F3_720_512,             // 3.5",  720KB,  512 bytes/sector
        F5_360_512,             // 5.25", 360KB,  512 bytes/sector
        F5_320_512,             // 5.25", 320KB,  512 bytes/sector
        F5_320_1024,            // 5.25", 320KB,  1024 bytes/sector
        F5_180_512,             // 5.25", 180KB,  512 bytes/sector
        F5_160_512,             // 5.25", 160KB,  512 bytes/sector
        RemovableMedia,         // Removable media other than floppy
        FixedMedia,             // Fixed hard disk media
        F3_120M_512,            // 3.5", 120M Floppy
        F3_640_512,             // 3.5" ,  640KB,  512 bytes/sector
        F5_640_512,             // 5.25",  640KB,  512 bytes/sector
        F5_720_512,             // 5.25",  720KB,  512 bytes/sector
        F3_1Pt2_512,            // 3.5" ,  1.2Mb,  512 bytes/sector
        F3_1Pt23_1024,          // 3.5" ,  1.23Mb, 1024 bytes/sector
        F5_1Pt23_1024,          // 5.25",  1.23MB, 1024 bytes/sector
        F3_128Mb_512,           // 3.5" MO 128Mb   512 bytes/sector
        F3_230Mb_512,           // 3.5" MO 230Mb   512 bytes/sector
        F8_256_128              // 8",     256KB,  128 bytes/sector
    }
    /// <summary>
    /// Sequential layout keeps the field order for native calls. Only Cylinders is public, so
    /// callers can read just that field.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct DISK_GEOMETRY
    {
        public Int64 Cylinders;
        private MEDIA_TYPE MediaType;
        private UInt32 TracksPerCylinder;
        private UInt32 SectorsPerTrack;
        private UInt32 BytesPerSector;
    }
    [StructLayout(LayoutKind.Sequential)]
    public struct PARTITION_INFORMATION
    {
        public Int64 StartingOffset;
        public Int64 PartitionLength;
        public Int32 HiddenSectors;
        public Int32 PartitionNumber;
        public Byte PartitionType;
        [MarshalAs(UnmanagedType.U1)] public Boolean BootIndicator;
        [MarshalAs(UnmanagedType.U1)] public Boolean RecognizedPartition;
        [MarshalAs(UnmanagedType.U1)] public Boolean RewritePartition;
    }
    /// <summary>
    /// Managed arrays in a sequential struct have no MarshalAs size, so this struct does not match
    /// a fixed native buffer when marshalled by value.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct MEDIA_SERIAL_NUMBER_DATA
    {
        public Int64 SerialNumberLength;
        public Int64 Result;
        public Int64[] Reserved;
        public Char[] SerialNumberData;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct CHANGER_PRODUCT_DATA
    {
        public Byte[] VendorId;
        public Byte[] ProductId;
        public Byte[] Revision;
        public Byte[] SerialNumber;
        Byte DeviceType;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct HW_PROFILE_INFO
    {

        public IntPtr dwDockInfo;

        /// <summary>
        /// ByValTStr with SizeConst gives fixed inline character buffers of 40 and 80, including
        /// the terminator.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 40)]
        public string szHwProfileGuid;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 80)]
        public string szHwProfileName;

    }
    /// <summary>
    /// Takes a date and returns its text form.
    /// </summary>
    public delegate string GetCal(DateTime dt);

    public delegate void Procedure();
    /// <summary>
    /// Maps one string value to another.
    /// </summary>
    public delegate string ProcessMe(string Value);
    /// <summary>
    /// Returns true when a string value is accepted.
    /// </summary>
    public delegate bool Filter(string Value);
    /// <summary>
    /// Lets a caller add data to a PrintReport before it is used.
    /// </summary>
    public delegate void adddata(printing.PrintReport pr);

}
