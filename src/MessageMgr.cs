/*
 * Holds fixed user-facing text in arrays indexed by enum values and shows errors in message boxes
 * on the default desktop. Each array's entry order must match the numeric values of the enum used
 * to index it.
 */
using System.Windows.Forms;

internal class MessageMgr
{
    static string m_Caption = "FTP發生錯誤";
    static string m_WebCaption = "Website Error";
    static string[] m_errorMessage = new string[] 
    { 
        "找不到檔案:", 
        "下載檔案內容失敗:", 
        "下載檔案內容格式不符:",
        "缺少遊戲執行檔，請重新下載主程式",
        "請先關閉遊戲，再進行更新",
        "請勿重複執行FTP程式",
        "伺服器忙線中，請稍後再試",
        "FTP更新啟動失敗",
        "遊戲無法直接啟動，請開啟更新程式"
    };

    static string[] m_showMessage = new string[]
    {
        "更新完成",
        "正在下載檔案: ",
        "檔案寫入中: ",
        "檔案解壓縮中: "
    };

    /// <summary>
    /// Public, so other code reads these prompts directly by index.
    /// </summary>
    public static string[] m_PopUpMessage = new string[]
    {
        "按下強制更新之後，將會花些許時間下載所有檔案。\r\n \r\n 您確定要這樣做嗎？",
        "您確定要離開？"
    };

    public static string[] m_WebNavigateErrMessage = new string[]
    {
       "\nPlease Contact BeldaVio Customer Service.", 
       "TimeOut.", 
       "Error!!", 
       "Navigation Canceled.",
       "Website Navigate Error."
    };

    public static void ShowMessage(ErrorCode iErrorCode, string iAddStr = null)
    {
        // iAddStr, usually a path, is appended after the message; null adds nothing.
        MessageBox.Show(m_errorMessage[(int)iErrorCode] + iAddStr, m_Caption, MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
    }

    public static string GetMessage(ShowMessage iShowMessage)
    {
        return m_showMessage[(int)iShowMessage];
    }

    public static string GetErrorMessage(ErrorCode iErrorCode)
    {
        return m_errorMessage[(byte)iErrorCode];
    }

    public static void ShowWebNavigateErrMsg(WebNavigateErrCode iErrorCode)
    {
        // Element 0 serves as a trailer appended to every message, so code 1 displays "TimeOut."
        // followed by that line.
        MessageBox.Show(m_WebNavigateErrMessage[(int)iErrorCode] + m_WebNavigateErrMessage[0], m_WebCaption, MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
    }
}
