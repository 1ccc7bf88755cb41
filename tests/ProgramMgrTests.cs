/*
 * Tests process checks on a Unix host: IsApplicationAlreadyRunning counts processes by name, and
 * RunProcess starts a script whose arguments can be read back.
 */
using System.Diagnostics;
using System.IO;
using System.Threading;
using Xunit;

public class ProgramMgrTests
{
    [Fact]
    public void IsApplicationAlreadyRunning_CountsTheCallerOnlyAfterRun()
    {
        string name = "dcs" + Path.GetRandomFileName().Substring(0, 8);
        string program = Path.Combine(Path.GetTempPath(), name);
        // A copy of sleep under a random name gives a process name no other process shares.
        File.Copy("/bin/sleep", program);
        Process first = Process.Start(program, "30");
        Process second = null;
        try
        {
            // Gives the process time to appear in the process list.
            Thread.Sleep(300);
            Assert.False(ProgramMgr.IsApplicationAlreadyRunning(name));
            // With the flag set, a single copy is enough to count as running.
            Assert.True(ProgramMgr.IsApplicationAlreadyRunning(name, true));

            second = Process.Start(program, "30");
            Thread.Sleep(300);
            Assert.True(ProgramMgr.IsApplicationAlreadyRunning(name));
        }
        finally
        {
            first.Kill();
            if (second != null) second.Kill();
        }
    }

    [Fact]
    public void RunProcess_StartsTheProgramWithNewWindow()
    {
        string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        Directory.CreateDirectory(dir);
        string script = Path.Combine(dir, "updater.sh");
        string output = Path.Combine(dir, "args.txt");
        // The script writes to a temp file and then renames it, so the polling loop never reads a
        // half-written file.
        File.WriteAllText(script, "#!/bin/sh\necho \"$@\" > " + output + ".tmp && mv " + output + ".tmp " + output + "\n");
        Process.Start("chmod", "+x " + script).WaitForExit();

        ProgramMgr.RunProcess(script, false);

        // Waits up to 100 × 100 ms, about 10 seconds, for the output to appear.
        for (int i = 0; i < 100 && !File.Exists(output); i++)
        {
            Thread.Sleep(100);
        }
        // RunProcess passes "-newwindow" as the program's only argument.
        Assert.Equal("-newwindow", File.ReadAllText(output).Trim());
    }
}
