/*
 * Main passes zero arguments to WinMain, which runs Form1 until it closes, then returns 0 as exit
 * code.
 */
using System;
using System.Windows.Forms;

internal class Module
{
    [STAThread]
    private static int Main()
    {
        return WinMain(IntPtr.Zero, IntPtr.Zero, IntPtr.Zero, 0);
    }

    public static int WinMain(IntPtr hInstance, IntPtr hPrevInstance,
         IntPtr lpCmdLine, int nCmdShow)
    {
        Application.Run(new AdvancedUI.Form1());
        return 0;
    }
}
