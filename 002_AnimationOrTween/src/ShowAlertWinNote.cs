/*
 * One notification key for requesting that an Alert dialog be shown.
 */
using UnityEngine;

public class ShowAlertWinNote 
{    
    /// <summary>
    /// 显示警告框，参数为callBack（Alert.AlertResultHandler）,txt(正文),isTop(是否置顶，这个参数可选，可以没有）
    /// </summary>
    public const string MV_SHOW_ALERT_WIN = "mv_show_alert_win";    
}
