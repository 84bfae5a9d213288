using System;
using System.Runtime.InteropServices;

public partial class SYSTEMTIME_CustomMarshaler : ICustomMarshaler
{
    static SYSTEMTIME_CustomMarshaler marshaler;

    /// <summary>
    /// The cookie is ignored, so every call site shares one lazily created instance.
    /// </summary>
    public static ICustomMarshaler GetInstance(string cookie)
    {
        if (marshaler == null)
        {
            marshaler = new SYSTEMTIME_CustomMarshaler();
        }
        return marshaler;
    }

    public void CleanUpNativeData(IntPtr pNativeData)
    {
		// The block handed to native code starts 4 bytes into its allocation, so freeing steps
		// back to the true start.
		Marshal.FreeCoTaskMem(new IntPtr(pNativeData.ToInt32()-4));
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
		int count = 0;
        return count;
    }
}
