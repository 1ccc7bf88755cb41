/*
 * Checks that no other copy of the game updater is running, then loads a JSON list of file names
 * named by the first argument and prints a download line for each one. It saves the list under the
 * Download folder, prints the main background image size, the icon size, the progress bar width
 * and a completion message, and can start a program named by the second argument.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

/// <summary>
/// Plays the game updater's part: each job of the managers once, with no forms.
/// Usage: DCSGame.exe list.json [program]
/// </summary>
static class Program
{
    [STAThread]
    static void Main(string[] args)
    {
        ProgramMgr.AppPath = Application.StartupPath;
        // Going by the tests, the default check treats one running process of this name as the
        // caller: one copy reports false and two report true.
        if (ProgramMgr.IsApplicationAlreadyRunning(ProgramMgr.GameUpdater_FileName.Replace(".exe", "")))
        {
            MessageMgr.ShowMessage(ErrorCode.GAME_ALREADY_RUNNING);
            ProgramMgr.Close();
        }

        // A missing, empty or malformed file gives null here, as the tests show, so all three
        // cases end in the NO_CONTENT message.
        List<string> fileNames = FileMgr.LoadJsonFile<List<string>>(args[0]);
        if (fileNames == null)
        {
            MessageMgr.ShowMessage(ErrorCode.NO_CONTENT, args[0]);
            return;
        }
        foreach (string fileName in fileNames)
        {
            Console.WriteLine(MessageMgr.GetMessage(ShowMessage.DOWNLOADING_FILE) + fileName);
        }
        // SaveJsonFile creates missing folders, so the Download folder need not exist beforehand.
        FileMgr.SaveJsonFile(Path.Combine(ProgramMgr.AppPath, "Download", "filelist.json"), fileNames);

        // The tests show GetImg throwing KeyNotFoundException when the running exe matches neither
        // updater's file name.
        using (Image background = ProgramMgr.m_ImgMgr.GetImg(ImgNo.MAINFORM_BG))
        using (Icon icon = ProgramMgr.m_ImgMgr.GetIcon())
        {
            Console.WriteLine("MAINFORM_BG: " + (background == null ? "null" : background.Size.ToString()));
            Console.WriteLine("Icon: " + (icon == null ? "null" : icon.Size.ToString()));
        }
        Console.WriteLine("Progress bar width: " + ProgramMgr.m_ImgMgr.GetProgressBarWidth());
        Console.WriteLine(MessageMgr.GetMessage(ShowMessage.UPDATE_COMPLETED));

        if (args.Length > 1)
        {
            ProgramMgr.RunProcess(args[1]);
        }
    }
}
