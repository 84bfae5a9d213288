using System;
using System.Diagnostics;
using System.IO;
using Xunit;

/// <summary>
/// Runs the console programs as their users do, with mono, and reads what they print.
/// </summary>
public class ProgramTests
{
    /// <summary>
    /// Starts a program that the build placed beside the tests, its standard streams redirected.
    /// </summary>
    internal static Process Start(string program, string arguments, string directory)
    {
        ProcessStartInfo start = new ProcessStartInfo("mono", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, program) + " " + arguments);
        start.WorkingDirectory = directory;
        start.UseShellExecute = false;
        start.RedirectStandardInput = true;
        start.RedirectStandardOutput = true;
        return Process.Start(start);
    }

    static string Run(string program, string directory)
    {
        using (Process process = Start(program, "", directory))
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

    /// <summary>
    /// The legacy DLL's Log writes the time it is handed, field by field, so the current date and
    /// hour in legacy.log show the SYSTEMTIME reached it in the right order.
    /// </summary>
    [Theory]
    [InlineData("CSUseLegacyDLL.exe")]
    [InlineData("part.exe")]
    public void LegacyProgramAddsAndLogs(string program)
    {
        string directory = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        Directory.CreateDirectory(directory);
        string output = Run(program, directory);

        Assert.Equal("1 + 2 is 3" + Environment.NewLine + "log succeeded" + Environment.NewLine, output);
        string line = File.ReadAllText(Path.Combine(directory, "legacy.log"));
        Assert.StartsWith(DateTime.Now.ToString("yyyy-MM-dd HH:"), line);
        Assert.EndsWith(" Testing with a C# string\n", line);
    }
}
