using System.Runtime.InteropServices;

internal class Module
{
    /// <summary>
    /// The message is marshaled as an ANSI string, and the time argument is converted by the named
    /// custom marshaler.
    /// </summary>
    [DllImport("legacy", EntryPoint="Log", CharSet=CharSet.Ansi)]
    public static extern bool Log(string message, [In] [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="SYSTEMTIME_CustomMarshaler")] __boxed_System_DateTime time);
    /// <summary>
    /// Both doubles pass by value, so no conversion is needed.
    /// </summary>
    [DllImport("legacy", EntryPoint="Add")]
    public static extern double Add(double num1, double num2);
}
