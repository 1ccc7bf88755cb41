/// <summary>
/// Enumerations for status messages, error conditions, web navigation results and image indexes;
/// none sets explicit values, so each member's number is its position counting from zero.
/// </summary>
public enum ShowMessage
{
    UPDATE_COMPLETED,
    DOWNLOADING_FILE,
    WRITING_FILE,
    DECOMPRESS_FILE
}

/// <summary>
/// The first three members repeat LoadFileErrorCode in the same order, so their numbers match, but
/// converting between the two types still needs a cast.
/// </summary>
public enum ErrorCode
{
    NO_FILE,
    NO_CONTENT,
    NO_VAILD_CONTENT,
    NO_GAME_EXE,
    GAME_ALREADY_RUNNING,
    FTP_ALREADY_RUNNING,
    CANT_CONNECT_ISP_URL,
    CANT_DOWNLOAD_GAMEUPDATER,
    CANT_RUN_GAMEUPDATER_DIRECT
}

public enum WebNavigateErrCode
{
    NONE,
    TIMEOUT,
    ERROR,
    NAVIGATION_CANCEL,
    OTHER
}

/// <summary>
/// ANIMATION1 through ANIMATION10 have consecutive values, so inserting any member earlier shifts
/// every later index.
/// </summary>
public enum ImgNo
{
    CONTRACT_BG,
    ISP_BG,
    FTPFORM_BG,
    MAINFORM_BG,

    FORCEUPDATE_BG,
    EXIT_BG,

    AGREE_BTN_D,
    AGREE_BTN_H,

    DISAGREE_BTN_D,
    DISAGREE_BTN_H,

    OK_BTN_D,
    OK_BTN_H,

    ACCOUNT_BTN_D,
    ACCOUNT_BTN_H,

    OFFICIAL_BTN_D,
    OFFICIAL_BTN_H,

    UPDATE_BTN_D,
    UPDATE_BTN_H,

    FORCEUPDATE_BTN_D,
    FORCEUPDATE_BTN_H,

    EXIT_BTN_D,
    EXIT_BTN_H,

    RUN_BTN_D,
    RUN_BTN_H,

    PROGRESS_BAR_A,
    PROGRESS_BAR_B,

    COMFIRM_BTN_D,
    COMFIRM_BTN_H,

    CANCEL_BTN_D,
    CANCEL_BTN_H,

    REPAIRWINDRV_BTN_D,
    REPAIRWINDRV_BTN_H,

    RUN_BTN_AFTER_CLICK,
    EXIT_BTN_AFTER_CLICK,

    ANIMATION1,
    ANIMATION2,
    ANIMATION3,
    ANIMATION4,
    ANIMATION5,
    ANIMATION6,
    ANIMATION7,
    ANIMATION8,
    ANIMATION9,
    ANIMATION10,

}
