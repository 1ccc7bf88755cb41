/*
 * Holds process-wide settings and shared manager instances, and offers helpers that detect running
 * instances, start another executable and exit.
 */
using System.Diagnostics;

static class ProgramMgr
{
    /// <summary>
    /// No initializer here, so it stays null until assigned; ImgMgr prepends it to every image
    /// path.
    /// </summary>
    public static string AppPath;
    public static string FTPUpdater_FileName = "DCSOnline.exe";
    public static string GameUpdater_FileName = "DCSGame.exe";
    public static string FTP_Name = "鑽石角子";

    public static string LoginUrl = "https://gateway.example/gatewayservice/call_api?CodeName=nwl&ServicesID=10009";
    public static string AccountURL = "https://portal.example/index-8-1.asp";
    public static string OfficialURL = "https://portal.example/index-8-1.asp";
    public static string Arguments = "-newwindow";

    public static DataMgr m_DataMgr = new DataMgr();
    /// <summary>
    /// Static initializers run in textual order and the ImgMgr constructor reads the file names
    /// above, so this line must stay after them.
    /// </summary>
    public static ImgMgr m_ImgMgr = new ImgMgr();

    public static void Close()
    {
        try
        {
             System.Environment.Exit(System.Environment.ExitCode);
        }
        catch { }
    }

    public static bool IsApplicationAlreadyRunning(string iAppName, bool iCheckAfterRun = false)
    {
        Process[] processes = Process.GetProcessesByName(iAppName);

        if (iCheckAfterRun == false)
        {
            // The default mode ignores one match, as when the caller's own process is among them;
            // with iCheckAfterRun, a single match already counts as running.
            if (processes.Length > 1) return true;
            else return false;
        }
        else
        {
            if (processes.Length >= 1) return true;
            else return false;
        }
    }

    public static void RunProcess(string iPath, bool iIsCloseSelf = true)
    {
        Process myProcess = new Process();
        myProcess.StartInfo.FileName = iPath;
        myProcess.StartInfo.Arguments = Arguments;
        myProcess.Start();
        
        if(iIsCloseSelf) Close();
    }
}
