using UnityEngine;

/// <summary>
/// Notification names for login: server choice, registration, role creation, nickname and faction
/// changes, and third party login. They cover the steps between connecting and entering the game
/// server.
/// </summary>
public class LoginNote
{
    /// <summary>
    /// 选择服务
    /// </summary>
    public const string MV_START_CHOOSE_SERVER = "mv_start_choose_server";

    /// <summary>
    /// 进入强攻
    /// </summary>
    public const string MV_START_ENTER_FORCE = "mv_start_enter_force";

    /// <summary>
    /// 账号注册成功
    /// </summary>
    public const string MV_REGISTER_SUCC = "mv_register_succ";

    /// <summary>
    /// 选择游戏服成功
    /// </summary>
    public const string MV_CHOOSE_GAME_SERVER_SUCC = "mv_choose_game_server_succ";

    /// <summary>
    /// 游戏昵称成功
    /// </summary>
    public const string MV_ROLE_NICK_SUCC = "mv_role_nick_succ";


    /// <summary>
    /// 进入游戏服务器成功
    /// </summary>
    public const string MV_ENTER_GAME_SERVER_SUCC = "mv_enter_game_server_succ";


    /// <summary>
    /// 请求游戏服务器列表成功
    /// </summary>
    public const string MV_GET_GAME_SERVER_LIST_SUCC = "mv_get_game_server_list_succ";


    /// <summary>
    /// 请求创建用户名返回
    /// </summary>
    public const string MV_GET_CREATE_ROLE_SUCC = "mv_get_create_role_succ";


    /// <summary>
    /// 请求推荐游戏用户名返回
    /// </summary>
    public const string MV_GET_PER_CREATE_ROLE_SUCC = "mv_get_per_create_role_succ";


    /// <summary>
    /// 修改昵称成功
    /// </summary>
    public const string MV_MODIFY_NICK_SUCC = "mv_modify_nick_succ";


    /// <summary>
    /// 修改势力成功
    /// </summary>
    public const string MV_MODIFY_FORCE_SUCC = "mv_modify_force_succ";


    /// <summary>
    /// 腾讯登陆成功
    /// </summary>
    public const string MV_TENCENT_MSDK_LOGIN_SUCC = "mv_tencent_msdk_login_succ";

}
