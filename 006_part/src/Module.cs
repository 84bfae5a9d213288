/*
 * Calls the native "legacy" library twice: it adds 1 and 2 and prints the sum, then logs a message
 * with the current local time and prints whether Log returned true.
 */
using System.Runtime.InteropServices;

internal class Module
{
    [DllImport("legacy", EntryPoint="Log", CharSet=CharSet.Ansi)]
    public static extern bool Log(string message, [In] [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="SYSTEMTIME_CustomMarshaler")] __boxed_System_DateTime time);
    [DllImport("legacy", EntryPoint="Add")]
    public static extern double Add(double num1, double num2);

    [System.STAThread]
    static void Main()
    {
        __boxed_System_Double sum = new __boxed_System_Double();
        sum.value_ = Add(1, 2);
        System.Console.Write("1 + 2 is ");
        System.Console.WriteLine(sum.value_);

        __boxed_System_DateTime time = new __boxed_System_DateTime();
        time.value_ = System.DateTime.Now;
        // The marshaler converts time.value_ to a SYSTEMTIME for this call and frees that memory
        // afterwards.
        if (Log("Testing with a C# string", time))
            System.Console.WriteLine("log succeeded");
        else
            System.Console.WriteLine("log failed");
    }
}
