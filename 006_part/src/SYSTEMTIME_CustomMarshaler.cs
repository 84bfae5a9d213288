/*
 * Converts a wrapped DateTime into a native SYSTEMTIME block for native calls. The runtime gets
 * the shared instance from GetInstance, then pairs each MarshalManagedToNative with
 * CleanUpNativeData on the same pointer.
 */
using System;
using System.Runtime.InteropServices;

public partial class SYSTEMTIME_CustomMarshaler : ICustomMarshaler
{
    static SYSTEMTIME_CustomMarshaler marshaler;

    public static ICustomMarshaler GetInstance(string cookie)
    {
        // Created on the first request and reused after that; the cookie is ignored.
        if (marshaler == null)
        {
            marshaler = new SYSTEMTIME_CustomMarshaler();
        }
        return marshaler;
    }

    /// <summary>
    /// Writes the time as a Win32 SYSTEMTIME into a block 4 bytes longer than the struct and hands
    /// native code the address 4 bytes into it.
    /// </summary>
    public IntPtr MarshalManagedToNative(object ManagedObj)
    {
        DateTime time = ((__boxed_System_DateTime)ManagedObj).value_;
        // Eight shorts (16 bytes) in SYSTEMTIME order, with the day of the week third; for
        // example, a Monday gives 1 in that slot.
        short[] fields = { (short)time.Year, (short)time.Month, (short)time.DayOfWeek, (short)time.Day,
                           (short)time.Hour, (short)time.Minute, (short)time.Second, (short)time.Millisecond };
        IntPtr pNativeData = new IntPtr(Marshal.AllocCoTaskMem(4 + 16).ToInt64()+4);
        Marshal.Copy(fields, 0, pNativeData, fields.Length);
        return pNativeData;
    }

    public void CleanUpNativeData(IntPtr pNativeData)
    {
		// Steps back 4 bytes to reach the start of the block allocated in MarshalManagedToNative.
		Marshal.FreeCoTaskMem(new IntPtr(pNativeData.ToInt64()-4));
    }

    public object MarshalNativeToManaged(IntPtr pNativeData)
    {
        return null;
    }

    public void CleanUpManagedData(object ManagedObj)
    {
    }

    public int GetNativeDataSize()
    {
        return 0;
    }
}
