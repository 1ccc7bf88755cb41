/*
 * Tests which image files ImgMgr loads, depending on which updater's file name matches the running
 * test process. Each test points AppPath at a new temp folder, writes bitmaps of known widths
 * there and checks the sizes it gets back. The constructor and Dispose set and restore
 * ProgramMgr's static fields around each test.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using Xunit;

/// <summary>
/// These tests change ProgramMgr's static fields, so they stay in one class and run one after another.
/// </summary>
public class ImgMgrTests : System.IDisposable
{
    /// <summary>
    /// The static values are saved here so Dispose can restore them after each test.
    /// </summary>
    string m_FTPUpdater_FileName = ProgramMgr.FTPUpdater_FileName;
    string m_GameUpdater_FileName = ProgramMgr.GameUpdater_FileName;
    string m_AppPath = ProgramMgr.AppPath;
    /// <summary>
    /// Setting an updater's file name to this value makes ImgMgr treat the test process as that
    /// updater.
    /// </summary>
    string m_ThisExe = Process.GetCurrentProcess().ProcessName + ".exe";

    public ImgMgrTests()
    {
        ProgramMgr.AppPath = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        Directory.CreateDirectory(ProgramMgr.AppPath);
    }

    public void Dispose()
    {
        ProgramMgr.FTPUpdater_FileName = m_FTPUpdater_FileName;
        ProgramMgr.GameUpdater_FileName = m_GameUpdater_FileName;
        ProgramMgr.AppPath = m_AppPath;
    }

    /// <summary>
    /// Only the width varies, so the loaded size shows which file was read.
    /// </summary>
    static void SaveBitmap(string iPath, int iWidth)
    {
        using (Bitmap bitmap = new Bitmap(iWidth, 3))
        {
            bitmap.Save(iPath, ImageFormat.Png);
        }
    }

    [Fact]
    public void GetImg_InNeitherUpdater_Throws()
    {
        Assert.Throws<KeyNotFoundException>(() => new ImgMgr().GetImg(ImgNo.MAINFORM_BG));
    }

    [Fact]
    public void GetImg_InFTPUpdater_LoadsItsProgressBar()
    {
        ProgramMgr.FTPUpdater_FileName = m_ThisExe;
        // In the FTP updater, PROGRESS_BAR_A comes from ftp_bar_001b.png.
        SaveBitmap(ProgramMgr.AppPath + @"\FTP\ftp_bar_001b.png", 7);

        using (Image img = new ImgMgr().GetImg(ImgNo.PROGRESS_BAR_A))
        {
            Assert.Equal(new Size(7, 3), img.Size);
        }
    }

    [Fact]
    public void GameUpdater_GivesProgressBarWidthAndIcon()
    {
        ProgramMgr.GameUpdater_FileName = m_ThisExe;
        // In the game updater, the progress bar width is the width of ftp_bar_001a.png, here 11.
        SaveBitmap(ProgramMgr.AppPath + @"\FTP\ftp_bar_001a.png", 11);
        using (FileStream stream = File.Create(ProgramMgr.AppPath + @"\System\DCS.ico"))
        {
            // The stock application icon stands in for DCS.ico so its size can be compared.
            SystemIcons.Application.Save(stream);
        }
        ImgMgr imgMgr = new ImgMgr();

        Assert.Equal(11, imgMgr.GetProgressBarWidth());
        using (Icon icon = imgMgr.GetIcon())
        {
            Assert.Equal(SystemIcons.Application.Size, icon.Size);
        }
    }
}
