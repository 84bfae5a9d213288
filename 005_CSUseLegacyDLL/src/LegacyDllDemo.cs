/*
 * Calls two functions from a native library: it prints the sum from Add, then passes a string and
 * the current local time, converted to a SYSTEMTIME, to Log and reports its result.
 */
using System;
using System.Runtime.InteropServices;

namespace CSUseLegacyDLL
{
    class LegacyDllDemo
    {
        // import two functions from legacy library
        [DllImport("legacy.dll", EntryPoint = "Log", CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
        private extern static bool Log(String message, ref SYSTEMTIME time);

        [DllImport("legacy.dll", EntryPoint = "Add")]
        private extern static double Add(double num1, double num2);

        /// <summary>
        /// Narrows each DateTime part to 16 bits; 14:05:09.250 gives wHour 14, wMinute 5, wSecond
        /// 9, wMilliseconds 250.
        /// </summary>
        private static SYSTEMTIME MakeSystemTimeFromDateTime(DateTime dt)
        {
            // With no initializer, every field must be assigned before the return.
            SYSTEMTIME time;
            time.wYear = (System.Int16)dt.Year;
            time.wMonth = (System.Int16)dt.Month;
            // Sunday maps to 0 and Saturday to 6.
            time.wDayOfWeek = (System.Int16)dt.DayOfWeek;
            time.wDay = (System.Int16)dt.Day;
            time.wHour = (System.Int16)dt.Hour;
            time.wMinute = (System.Int16)dt.Minute;
            time.wSecond = (System.Int16)dt.Second;
            time.wMilliseconds = (System.Int16)dt.Millisecond;

            return time;
        }

        [STAThread]
        static void Main(string[] args)
        {
            // Test with some simple params
            Console.Write("1 + 2 is ");
            // The integers widen to double, so this prints 3.
            Console.WriteLine(Add(1, 2));

            // Test passing a string and a struct to a function that returns a bool
            String message = "Testing with a C# string";

            SYSTEMTIME time = MakeSystemTimeFromDateTime(DateTime.Now);
            // The struct goes by reference, so the native side receives a pointer to it.
            if (Log(message, ref time))
                Console.WriteLine("log succeeded");
            else
                Console.WriteLine("log failed");
        }
    }
}
