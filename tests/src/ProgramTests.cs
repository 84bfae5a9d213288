using System;
using System.Diagnostics;
using System.IO;
using Xunit;

/// <summary>
/// Runs the console programs as their users do, with mono, and reads what they print.
/// </summary>
public class ProgramTests
{
    static string Run(string program, string directory)
    {
        ProcessStartInfo start = new ProcessStartInfo("mono", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, program));
        start.WorkingDirectory = directory;
        start.UseShellExecute = false;
        start.RedirectStandardInput = true;
        start.RedirectStandardOutput = true;
        using (Process process = Process.Start(start))
        {
            process.StandardInput.WriteLine();
            string output = process.StandardOutput.ReadToEnd();
            process.WaitForExit();
            Assert.Equal(0, process.ExitCode);
            return output;
        }
    }

    [Fact]
    public void CSUseLibraryPrintsTheSum()
    {
        Assert.Equal("4.1 + 5.9 is 10" + Environment.NewLine, Run("CSUseLibrary.exe", Path.GetTempPath()));
    }
}
