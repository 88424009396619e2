/*
 * Static global state shared across the game: manager references, server and link settings, login
 * values and session flags. Nothing here initializes the managers. GameInit.Start assigns ui,
 * audio, pay, res, color, facade, guide, gserver and clientInfo, so they stay null until it runs.
 */
using UnityEngine;
using Net;

public class Common
{
	/*-----ManagerClass-------*/

	public static UIManager ui;
	public static AppFacade facade;
	public static GameServer gserver;
	public static AssetsManager res;
	public static EColor color;
	public static WPPayment.Payment pay;
	public static int tencentPay;
	public static AudioManager audio;
	public static GuideManager guide;

	public static string resHost = "http://res-cdn.example/res/";

	/*---------for game server----------*/
	public static string gHost = "192.168.1.19";
	public static int gPort = 20300;
	public static string pay_mo9_url = "http://203.0.113.10:8084/mo9.pay";
	public static string pay_alipay_url = "http://203.0.113.11:8084/alipay.pay";

	public static string token = string.Empty;
	/// <summary>
	/// GameInit.Start replaces devId with the Android device ID when that call succeeds, and
	/// replaces devId2 with an ID kept in PlayerPrefs.
	/// </summary>
	public static string devId = "dev_test";
	public static string devId2 = "dev_test2";

	public static int clientVersion = -1;

	/*---------for resource data------------*/
	public static readonly string AssetsUrl = string.Empty;
	
	/*---------for Link--------------*/
	public static string appStoreUrl = string.Empty;
	public static readonly string url_bbs = "http://forum.example/game/bbs";
	public static readonly string url_tencent = "http://t.qq.com/example_game";
	public static readonly string url_sina = "http://weibo.com/example_game";
	/*---------for game display-------------*/
	public static bool IsShowGonggao = true;
	
	/*---------tencent qq/wx login into game in------------*/
	public static string q_openId = string.Empty;
	/// <summary>
	/// These fields and q_openId are filled from the comma-separated login string parsed by
	/// MsdkCallBack. q_platform starts as "0" rather than empty.
	/// </summary>
	public static string q_openKey = string.Empty;
	public static string q_payToken = string.Empty;
	public static string q_appId = string.Empty;
	public static string q_pf = string.Empty;
	public static string q_pfKey = string.Empty;
	public static string q_appKey = string.Empty;
	public static string q_platform = "0";
	
	
	/*-------------for server command------------------*/
	public static int remoteResVersion;
	public static GameVerStruct remoteVersion;
	public static ClientInfo clientInfo;
	public static bool IsAutoLogin;
	/// <summary>
	/// GameInit sets IsAutoReconnect when the application pauses and clears it on focus.
	/// </summary>
	public static bool IsAutoReconnect;
	public static bool IsInBattleLastRecord;
	public static bool isInBattle;
	public static bool IsInPayment;

	public static readonly bool IsRelease = false;
}
