/*
 * Checks that MessageMgr returns the text stored at each enum value's position.
 */
using Xunit;

public class MessageMgrTests
{
    [Fact]
    public void Messages_AreTakenAtTheirEnumPosition()
    {
        Assert.Equal("找不到檔案:", MessageMgr.GetErrorMessage(ErrorCode.NO_FILE));
        Assert.Equal("遊戲無法直接啟動，請開啟更新程式", MessageMgr.GetErrorMessage(ErrorCode.CANT_RUN_GAMEUPDATER_DIRECT));
        Assert.Equal("正在下載檔案: ", MessageMgr.GetMessage(ShowMessage.DOWNLOADING_FILE));
    }
}
