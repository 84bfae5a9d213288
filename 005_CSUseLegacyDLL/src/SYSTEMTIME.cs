using System;
using System.Runtime.InteropServices;

namespace CSUseLegacyDLL
{
    /// <summary>
    /// The Win32 SYSTEMTIME layout that the legacy DLL's Log reads.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    struct SYSTEMTIME
    {
        public Int16 wYear;
        public Int16 wMonth;
        public Int16 wDayOfWeek;
        public Int16 wDay;
        public Int16 wHour;
        public Int16 wMinute;
        public Int16 wSecond;
        public Int16 wMilliseconds;
    }
}
