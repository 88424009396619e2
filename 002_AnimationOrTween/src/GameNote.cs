using UnityEngine;

/// <summary>
/// Core game flow notifications: restart, network state, preload, server connections and forced
/// update.
/// </summary>
public class GameNote
{
    /// <summary>
    /// Requests a full restart of the game flow.
    /// </summary>
    public const string GAME_RESTART = "game_restart";

    /// <summary>
    /// 网络错误
    /// </summary>
    public const string NETWORK_ERROR = "network_error";

    /// <summary>
    /// 预加载完成
    /// </summary>
    public const string PRE_LOAD_OK = "pre_load_ok";

    /// <summary>
    /// 连接LoginServer成功
    /// </summary>
    public const string LS_CONNECT_SUCC = "ls_connect_succ";

    /// <summary>
    /// 连接GameServer成功
    /// </summary>
    public const string GS_CONNECT_SUCC = "gs_connect_succ";

    /// <summary>
    /// XMLload完毕
    /// </summary>
    public const string XML_LOAD_SUCC = "xml_load_succ";

    /// <summary>
    /// 客户端强制更新
    /// </summary>
    public const string CLIENT_FORCE_UPDATE = "client_force_update";

    /// <summary>
    /// 网络断开，返回主登录界面
    /// </summary>
    public const string GS_DISCONNECT_HANDLE = "gs_disconnect_handle";

    /// <summary>
    /// 关闭webview
    /// </summary>
    public const string MV_CLOSE_WEBVIEW = "mv_close_webview";

}
