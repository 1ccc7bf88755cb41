/*
 * Maps image identifiers to relative file paths and loads images and the window icon from under
 * ProgramMgr.AppPath. The constructor fills the map with one of two image sets, chosen by which of
 * two executables is running, so lookups succeed only for keys of that set. The loaders show an
 * error box and return null when a file is absent. GetProgressBarWidth builds on GetImg to measure
 * one progress bar image.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;

internal class ImgMgr
{
    /// <summary>
    /// Relative to ProgramMgr.AppPath, hence the leading backslash; the same holds for every path
    /// stored in m_ImgPathDic.
    /// </summary>
    string m_LogoIconPath;
    Dictionary<ImgNo, string> m_ImgPathDic = new Dictionary<ImgNo, string>();

    public ImgMgr()
    {

        m_LogoIconPath = @"\System\DCS.ico";

        Process currentProcess = Process.GetCurrentProcess();
        // Process names carry no extension, so the configured file name has ".exe" stripped before
        // comparing; for example "DCSOnline.exe" becomes "DCSOnline". A process matching neither
        // name leaves the map empty.
        if (currentProcess.ProcessName == ProgramMgr.FTPUpdater_FileName.Replace(".exe", ""))
        {
            m_ImgPathDic.Add(ImgNo.ISP_BG, @"\FTP\ftp_bg_02b.png");
            m_ImgPathDic.Add(ImgNo.OK_BTN_D, @"\FTP\isp_but_D_001b.bmp");
            m_ImgPathDic.Add(ImgNo.OK_BTN_H, @"\FTP\isp_but_H_001b.bmp");         
            m_ImgPathDic.Add(ImgNo.FTPFORM_BG, @"\FTP\logo_01b.png");
            m_ImgPathDic.Add(ImgNo.PROGRESS_BAR_A, @"\FTP\ftp_bar_001b.png");
        }

        else if (currentProcess.ProcessName == ProgramMgr.GameUpdater_FileName.Replace(".exe", ""))
        {
            // Only this branch registers PROGRESS_BAR_B, which GetProgressBarWidth reads.
            m_ImgPathDic.Add(ImgNo.CONTRACT_BG, @"\FTP\ftp_bg_01b.png"); 
            m_ImgPathDic.Add(ImgNo.MAINFORM_BG, @"\FTP\FTP_BG.png"); 
            m_ImgPathDic.Add(ImgNo.FORCEUPDATE_BG, @"\FTP\ftp_bg_05b.png"); 
            m_ImgPathDic.Add(ImgNo.EXIT_BG, @"\FTP\ftp_bg_04b.png");
            m_ImgPathDic.Add(ImgNo.AGREE_BTN_D, @"\FTP\ftp_but_D_01b.bmp");
            m_ImgPathDic.Add(ImgNo.AGREE_BTN_H, @"\FTP\ftp_but_H_01b.bmp");
            m_ImgPathDic.Add(ImgNo.DISAGREE_BTN_D, @"\FTP\ftp_but_D_02b.bmp");
            m_ImgPathDic.Add(ImgNo.DISAGREE_BTN_H, @"\FTP\ftp_but_H_02b.bmp");

            m_ImgPathDic.Add(ImgNo.ACCOUNT_BTN_D, @"\FTP\ftp_but_D_03b.bmp");
            m_ImgPathDic.Add(ImgNo.ACCOUNT_BTN_H, @"\FTP\ftp_but_H_03b.bmp");
            m_ImgPathDic.Add(ImgNo.OFFICIAL_BTN_D, @"\FTP\ftp_but_D_04b.bmp");
            m_ImgPathDic.Add(ImgNo.OFFICIAL_BTN_H, @"\FTP\ftp_but_H_04b.bmp");

            m_ImgPathDic.Add(ImgNo.UPDATE_BTN_H, @"\FTP\ftp_but_H_05b.bmp");
            
            m_ImgPathDic.Add(ImgNo.FORCEUPDATE_BTN_D,  @"\FTP\force_normal.png"); 
            m_ImgPathDic.Add(ImgNo.FORCEUPDATE_BTN_H, @"\FTP\force_light.png"); 

            m_ImgPathDic.Add(ImgNo.EXIT_BTN_D, @"\FTP\leave_normal.png");
            m_ImgPathDic.Add(ImgNo.EXIT_BTN_H, @"\FTP\leave_light.png");
            m_ImgPathDic.Add(ImgNo.EXIT_BTN_AFTER_CLICK, @"\FTP\leave_down.png"); 

            m_ImgPathDic.Add(ImgNo.RUN_BTN_D, @"\FTP\implement_normal.png");
            m_ImgPathDic.Add(ImgNo.RUN_BTN_H, @"\FTP\implement_light.png");
            m_ImgPathDic.Add(ImgNo.RUN_BTN_AFTER_CLICK, @"\FTP\implement_down.png");
            m_ImgPathDic.Add(ImgNo.PROGRESS_BAR_B, @"\FTP\ftp_bar_001a.png");

            m_ImgPathDic.Add(ImgNo.COMFIRM_BTN_D, @"\FTP\ftp_but_D_15b.bmp");
            m_ImgPathDic.Add(ImgNo.COMFIRM_BTN_H, @"\FTP\ftp_but_H_15b.bmp");
            m_ImgPathDic.Add(ImgNo.CANCEL_BTN_D, @"\FTP\ftp_but_D_16b.bmp");
            m_ImgPathDic.Add(ImgNo.CANCEL_BTN_H, @"\FTP\ftp_but_H_16b.bmp");

            m_ImgPathDic.Add(ImgNo.REPAIRWINDRV_BTN_D, @"\FTP\ftp_but_D_17b.bmp");
            m_ImgPathDic.Add(ImgNo.REPAIRWINDRV_BTN_H, @"\FTP\ftp_but_H_17b.bmp");

            m_ImgPathDic.Add(ImgNo.ANIMATION1, @"\FTP\animation1.png");
            m_ImgPathDic.Add(ImgNo.ANIMATION2, @"\FTP\animation2.png");
            m_ImgPathDic.Add(ImgNo.ANIMATION3, @"\FTP\animation3.png");
            m_ImgPathDic.Add(ImgNo.ANIMATION4, @"\FTP\animation4.png");
            m_ImgPathDic.Add(ImgNo.ANIMATION5, @"\FTP\animation5.png");
            m_ImgPathDic.Add(ImgNo.ANIMATION6, @"\FTP\animation6.png");
            m_ImgPathDic.Add(ImgNo.ANIMATION7, @"\FTP\animation7.png");
            m_ImgPathDic.Add(ImgNo.ANIMATION8, @"\FTP\animation8.png");
            m_ImgPathDic.Add(ImgNo.ANIMATION9, @"\FTP\animation9.png");
            m_ImgPathDic.Add(ImgNo.ANIMATION10, @"\FTP\animation10.png");
        }
    }

    public Image GetImg(ImgNo iImgNo)
    {
        // The indexer throws KeyNotFoundException for an ImgNo the constructor did not add for
        // this process, before any file check.
        string imgName = m_ImgPathDic[iImgNo];
        Image img = null;
        if (File.Exists(ProgramMgr.AppPath + imgName))
        {
            // The returned Image belongs to the caller, who must dispose it, and each call loads a
            // fresh copy from disk.
            img = Image.FromFile(ProgramMgr.AppPath + imgName);
        }
        else
        {
            // A missing file produces a message box and a null result rather than an exception.
            MessageMgr.ShowMessage(ErrorCode.NO_FILE, ProgramMgr.AppPath + imgName);
        }

        return img;
    }

    public Icon GetIcon()
    {
        Icon iconImg = null;
        // Same pattern as GetImg: a missing icon shows an error box and returns null.
        if (File.Exists(ProgramMgr.AppPath + m_LogoIconPath))
        {
            iconImg = new Icon(ProgramMgr.AppPath + m_LogoIconPath);
        }
        else
        {
            MessageMgr.ShowMessage(ErrorCode.NO_FILE, ProgramMgr.AppPath + m_LogoIconPath);
        }

        return iconImg;
    }

    public int GetProgressBarWidth()
    {
        // Outside the process whose branch registers this key, the lookup throws instead of
        // returning 0.
        Image img = GetImg(ImgNo.PROGRESS_BAR_B);
        if (img != null)
        {
            // The image is loaded only to read its width and is disposed on return; a result of 0
            // means the file was missing.
            using (img) return img.Width;
        }
        return 0;
    }
}
