/*
 * Maps string keys to display text for the UI. Each key is a static readonly field whose value is
 * the key text itself. The private dictionary pairs those keys with Chinese display strings. Get
 * returns the matching text or, when there is no entry, returns the key unchanged, so a missing
 * entry shows up as raw key text instead of throwing. The table is fixed during type
 * initialization, and nothing shown adds to it or changes it.
 */
using System.Collections.Generic;

public class Lang
{
	/// <summary>
	/// The field values double as dictionary keys, and lookup is by string value. Callers can pass
	/// either the field or the same literal, as long as the literal matches the field's value.
	/// </summary>
	public static readonly string card_group = "card_group";
	public static readonly string card_force_1 = "card_force_1";
	public static readonly string card_force_2 = "card_force_2";
	public static readonly string card_force_3 = "card_force_3";
	public static readonly string card_force_4 = "card_force_4";
	public static readonly string card_force_5 = "card_force_5";
	public static readonly string rune_force_1 = "rune_force_1";
	public static readonly string rune_force_2 = "rune_force_2";
	public static readonly string rune_force_3 = "rune_force_3";
	public static readonly string rune_force_4 = "rune_force_4";
	
	/// <summary>
	/// Sort option keys. Each name ends with the same direction suffix as a comparator in EFormula
	/// (idxDESC, starASC/DESC, costASC/DESC, cdASC/DESC, lvlASC/DESC, evoASC/DESC), but nothing
	/// here links a key to a comparator.
	/// </summary>
	public static readonly string card_sort_idxDESC = "card_sort_idxDESC";
	public static readonly string card_sort_starASC = "card_sort_starASC";
	public static readonly string card_sort_starDESC = "card_sort_starDESC";
	public static readonly string card_sort_costASC = "card_sort_costASC";
	public static readonly string card_sort_costDESC = "card_sort_costDESC";
	public static readonly string card_sort_cdASC = "card_sort_cdASC";
	public static readonly string card_sort_cdDESC = "card_sort_cdDESC";
	public static readonly string card_sort_lvlASC = "card_sort_lvlASC";
	public static readonly string card_sort_lvlDESC = "card_sort_lvlDESC";
	public static readonly string card_sort_evoASC = "card_sort_evoASC";
	public static readonly string card_sort_evoDESC = "card_sort_evoDESC";
	
	/// <summary>
	/// Star filter keys numbered 1-5. show_all is the unfiltered option and has its own entry.
	/// </summary>
	public static readonly string show_all = "show_all";
	public static readonly string show_1_star = "show_1_star";
	public static readonly string show_2_star = "show_2_star";
	public static readonly string show_3_star = "show_3_star";
	public static readonly string show_4_star = "show_4_star";
	public static readonly string show_5_star = "show_5_star";
	
	/*卡牌显示*/
	public static readonly string show_card_force_1 = "show_card_force_1";
	/// <summary>
	/// Card faction filters run from 1 to 5, matching the five card_force keys, while the rune
	/// faction keys below run only from 1 to 4.
	/// </summary>
	public static readonly string show_card_force_2 = "show_card_force_2";
	public static readonly string show_card_force_3 = "show_card_force_3";
	public static readonly string show_card_force_4 = "show_card_force_4";
	public static readonly string show_card_force_5 = "show_card_force_5";
	
	/// <summary>
	/// Evolution filter keys, numbered 1-5 like the star filters.
	/// </summary>
	public static readonly string show_card_evo_1 = "show_card_evo_1";
	public static readonly string show_card_evo_2 = "show_card_evo_2";
	public static readonly string show_card_evo_3 = "show_card_evo_3";
	public static readonly string show_card_evo_4 = "show_card_evo_4";
	public static readonly string show_card_evo_5 = "show_card_evo_5";
	
	public static readonly string show_rune_force_1 = "show_rune_force_1";
	public static readonly string show_rune_force_2 = "show_rune_force_2";
	public static readonly string show_rune_force_3 = "show_rune_force_3";
	public static readonly string show_rune_force_4 = "show_rune_force_4";
	
	/// <summary>
	/// Bulk-selection keys by star, followed by the group display toggles. cancle_show_in_group has
	/// to be written exactly as declared, because the field value is the dictionary key.
	/// </summary>
	public static readonly string select_all_1_star = "select_all_1_star";
	public static readonly string select_all_2_star = "select_all_2_star";
	public static readonly string select_all_3_star = "select_all_3_star";
	public static readonly string select_all_4_star = "select_all_4_star";
	public static readonly string select_all_5_star = "select_all_5_star";
	public static readonly string show_in_group = "show_in_group";
	public static readonly string cancle_show_in_group = "cancle_show_in_group";
	
	public static readonly string Illustration_head_tip = "Illustration_head_tip";
	/// <summary>
	/// The field name and its value differ. The key is ghostship_fight_tip, so Get("fight_tip")
	/// finds no entry and returns "fight_tip" unchanged; always pass Lang.fight_tip.
	/// </summary>
	public static readonly string fight_tip = "ghostship_fight_tip";
	public static readonly string maze_reset_times_tip = "maze_reset_times_tip";
	public static readonly string maze_goto_next_tip = "maze_goto_next_tip";
	public static readonly string rank_times_tip = "rank_times_tip";
	public static readonly string remove_friend_tip = "remove_friend_tip";
	public static readonly string mail_send_tip = "mail_send_tip";
	public static readonly string funId_unlock = "funId_unlock";
	public static readonly string friend_incd_tip = "friend_incd_tip";
	public static readonly string card_config_alert = "card_config_alert";
	public static readonly string rune_config_alert = "rune_config_alert";
	public static readonly string battle_record_alert = "battle_record_alert";
	public static readonly string gay_apply_alert = "gay_apply_alert";
	
	/// <summary>
	/// A generic resource-shortage key is declared next to specific shortage keys for cards, beili
	/// and coin, and each has its own text.
	/// </summary>
	public static readonly string need_tip = "need_tip";
	public static readonly string need_card_tip = "need_card_tip";
	public static readonly string need_beili_tip = "need_beili_tip";
	public static readonly string need_coin_tip = "need_coin_tip";
	public static readonly string quit_tip = "quit_tip";
	
	/*诸界伐魔状态*/
	public static readonly string HegemonyStatus_0 = "HegemonyStatus_0";
	/// <summary>
	/// Status text is keyed by a numeric suffix of 0 or 1. Only those two statuses have entries, so
	/// any other suffix falls through to the raw key.
	/// </summary>
	public static readonly string HegemonyStatus_1 = "HegemonyStatus_1";
	/// <summary>
	/// The value's casing differs from the field name, and the dictionary uses the default
	/// case-sensitive comparer. Only the exact text HegemonyCoinRefTip matches.
	/// </summary>
	public static readonly string hegemonycoinreftip = "HegemonyCoinRefTip";
	
	/*公会-踢出公会*/
	public static readonly string guild_kick_tip = "guild_kick_tip";
	/*公会-转让会长*/
	public static readonly string guild_tran_tip = "guild_tran_tip";
	/*公会-发送留言*/
	public static readonly string guild_send_tip = "guild_send_tip";
	
	/// <summary>
	/// Map mode tips. The text of map_tip_1 names a guild level threshold, but that number exists
	/// only in the display string and nothing here checks it.
	/// </summary>
	public static readonly string guild_map_tip_close = "guild_map_tip_close";
	public static readonly string guild_night_map_tip_close = "guild_night_map_tip_close";
	public static readonly string map_night_showalert_tip = "map_night_showalert_tip";
	public static readonly string map_tip_1 = "map_tip_1";
	public static readonly string map_tip_2 = "map_tip_2";
	public static readonly string map_tip_3 = "map_tip_3";
	
	/*藏宝图各冒险类型标题*/
	public static readonly string map_advent_title_1 = "map_advent_title_1";
	/// <summary>
	/// The adventure titles 1-8 contain embedded newline escapes. Each one renders as a title line
	/// followed by one or more reward lines.
	/// </summary>
	public static readonly string map_advent_title_2 = "map_advent_title_2";
	public static readonly string map_advent_title_3 = "map_advent_title_3";
	public static readonly string map_advent_title_4 = "map_advent_title_4";
	public static readonly string map_advent_title_5 = "map_advent_title_5";
	public static readonly string map_advent_title_6 = "map_advent_title_6";
	public static readonly string map_advent_title_7 = "map_advent_title_7";
	public static readonly string map_advent_title_8 = "map_advent_title_8";
	
	public static readonly string chip_tip = "chip_tip";
	
	public static readonly string time_reward_tip = "time_reward_tip";

	/// <summary>
	/// Registration messages for an empty username, an empty password and mismatched passwords.
	/// This class only supplies the text; the checks happen elsewhere.
	/// </summary>
	public static readonly string register_tip_1 = "register_tip_1";
	public static readonly string register_tip_2 = "register_tip_2";
	public static readonly string register_tip_3 = "register_tip_3";
	
	public static readonly string ghost_ship_tip = "ghost_ship_tip";
	public static readonly string ghost_ship_tip_ref = "ghost_ship_tip_ref";
	public static readonly string map_lottery_tip = "map_lottery_tip";
	public static readonly string zxdb_tip = "zxdb_tip";
	public static readonly string lqcg_tip = "lqcg_tip";
	
	/// <summary>
	/// Chat messages. The text of chat_tip_3 states a 30-character limit, but that limit appears
	/// only in the display string and this class checks no lengths.
	/// </summary>
	public static readonly string chat_tip_1 = "chat_tip_1";
	public static readonly string chat_tip_2 = "chat_tip_2";
	public static readonly string chat_tip_3 = "chat_tip_3";
	public static readonly string chat_tip_4 = "chat_tip_4";
	
	/// <summary>
	/// Despite sharing the need_ prefix with the shortage keys, need_tip_coin's text reports a
	/// successful coin exchange. Pick keys by their entry, not by their name.
	/// </summary>
	public static readonly string need_tip_coin = "need_tip_coin";
	public static readonly string payment_iap_err = "payment_iap_err";
	public static readonly string code_exchage_tip = "code_exchage_tip";
	public static readonly string bind_tip = "bind_tip";
	public static readonly string strength_tip = "strength_tip";
	public static readonly string vip_tip = "vip_tip";
	public static readonly string hailoushi_tip = "hailoushi_tip";
	public static readonly string loginbyothers_tip = "loginbyothers_tip";
	public static readonly string not_open_tip = "not_open_tip";
	public static readonly string restart_tip = "restart_tip";
	public static readonly string chest_get_tip = "chest_get_tip";
	public static readonly string ghostpush_tip = "ghostpush_tip";
	/// <summary>
	/// vip_ten_exchange_tip maps to the same text as lqcg_tip, so different keys do not always mean
	/// different messages.
	/// </summary>
	public static readonly string vip_ten_exchange_tip = "vip_ten_exchange_tip";
	
	public static readonly string buy_jump = "buy_jump";
	public static readonly string exchange_succ = "exchange_succ";
	public static readonly string add_advent_times_succ = "add_advent_times_succ";
	public static readonly string lifecard_tip = "lifecard_tip";
	public static readonly string coin_tip = "coin_tip";
	public static readonly string fragment_tip = "fragment_tip";
	public static readonly string seatreasure_buy_tip = "seatreasure_buy_tip";
	
	/// <summary>
	/// The collection initializer adds entries one at a time with Add, so a repeated key would
	/// throw during Lang's type initialization and leave every member of Lang unusable. Static
	/// initializers run in textual order, so this dictionary must stay after the key fields: if it
	/// were declared earlier, the keys would still be null and Add would throw. Every key field
	/// declared above has an entry here.
	/// </summary>
	private static Dictionary<string, string> mDic = new Dictionary<string,string>()
	{
		{ card_group, "卡组" },
		
		{ card_force_1, "阵营：御姐" },
		{ card_force_2, "阵营：萝莉" },
		{ card_force_3, "阵营：萌幼" },
		{ card_force_4, "阵营：乙女" },
		{ card_force_5, "阵营：御兄" },
		
		{ rune_force_1, "灵符：天道" },
		{ rune_force_2, "灵符：妖道" },
		{ rune_force_3, "灵符：魔道" },
		{ rune_force_4, "灵符：鬼道" },
		
		{ show_in_group, "显示在编卡组" },
		{ cancle_show_in_group, "取消在编卡组" },
		
		{ show_all, "显示全部" },
		{ show_1_star, "只显示一星" },
		{ show_2_star, "只显示二星" },
		{ show_3_star, "只显示三星" },
		{ show_4_star, "只显示四星" },
		{ show_5_star, "只显示五星" },
		
		/*卡牌显示*/
		{ show_card_force_1, "只显示御姐势力" },
		{ show_card_force_2, "只显示萝莉势力" },
		{ show_card_force_3, "只显示萌幼势力" },
		{ show_card_force_4, "只显示乙女势力" },
		{ show_card_force_5, "只显示御兄势力" },
		
		{ show_card_evo_1, "只显示超一星卡牌" },
		{ show_card_evo_2, "只显示超二星卡牌" },
		{ show_card_evo_3, "只显示超三星卡牌" },
		{ show_card_evo_4, "只显示超四星卡牌" },
		{ show_card_evo_5, "只显示超五星卡牌" },
		
		{ show_rune_force_1, "只显示天道" },
		{ show_rune_force_2, "只显示妖道" },
		{ show_rune_force_3, "只显示魔道" },
		{ show_rune_force_4, "只显示鬼道" },
		
		{ select_all_1_star, "全选一星" },
		{ select_all_2_star, "全选二星" },
		{ select_all_3_star, "全选三星" },
		{ select_all_4_star, "全选四星" },
		{ select_all_5_star, "全选五星" },
		
		{ card_sort_idxDESC,"按获得先后顺序" },
		{ card_sort_starASC, "按照星级低至高排列" },
		{ card_sort_starDESC, "按照星级高至低排列" },
		{ card_sort_costASC, "按照COST低至高排列" },
		{ card_sort_costDESC, "按照COST高至低排列" },
		{ card_sort_cdASC, "按照等待时间短至长排列" },
		{ card_sort_cdDESC, "按照等待时间长至短排列" },
		{ card_sort_lvlASC, "按照强化级别低至高排列" },
		{ card_sort_lvlDESC, "按照强化级别高至低排列" },
		{ card_sort_evoASC, "按照超进化等级低至高排列" },
		{ card_sort_evoDESC, "按照超进化等级高至低排列" },
		
		{ Illustration_head_tip,"头像更换成功！" },
		{ fight_tip, "休息中，请耐心等待！您也可以使用魔晶立即结束冷却时间！" },
		{ maze_reset_times_tip, "魔界探险重置成功！通关次数越多奖励也越丰厚！" },
		{ maze_goto_next_tip, "进入新区域！" },
		{ rank_times_tip, "今日挑战次数已满！" },
		{ remove_friend_tip, "好友解除成功！" },
		{ mail_send_tip, "邮件发送成功！" },
		{ funId_unlock, "当前功能未解锁！" },
		{ card_config_alert, "需要保存卡牌设置吗？" },
		{ rune_config_alert, "需要保存灵符设置吗？" },
		{ friend_incd_tip, "无法卸载休息中的好友！" },
		{ need_tip, "没有足够的资源！" },
		{ battle_record_alert, "战报分享成功！" },
		{ gay_apply_alert, "好友申请已发送，等待验证！" },
		{ quit_tip, "真的要退出游戏么？" },
		
		{ HegemonyStatus_0, "休战中" },
		{ HegemonyStatus_1, "战斗中" },
		{ hegemonycoinreftip, "【重置加成状态】" },
		
		{ guild_kick_tip, "踢出公会成功！" },
		{ guild_tran_tip, "转让会长成功！" },
		{ guild_send_tip, "发送留言成功！" },
		
		{ guild_map_tip_close, "未开通公会" },
		{ guild_night_map_tip_close, "未开启黑夜模式" },
		{ map_night_showalert_tip, "不满足进入黑夜模式条件！" },
		{ map_tip_1, "从现在起您的公会达到5级就能开启黑夜模式！" },
		{ map_tip_2, "您的公会开启了黑夜模式，请选择进入何种模式的藏宝图进行冒险！" },
		{ map_tip_3, "您的公会未开启黑夜模式！" },
		
		{ map_advent_title_1, "东土之鬼\n携带卷轴" },
		{ map_advent_title_2, "邪恶/肉嘟嘟触手\n携带少量威望点" },
		{ map_advent_title_3, "西天欲妖\n携带魔晶" },
		{ map_advent_title_4, "蠕动穿越触手\n携带少量威望点\n携带卡牌碎片" },
		{ map_advent_title_5, "南水魅魔\n携带体力药" },
		{ map_advent_title_6, "SM暴虐触手\n携带中量威望点\n携带卡牌碎片" },
		{ map_advent_title_7, "北风淫僧\n携带随机卡牌" },
		{ map_advent_title_8, "莲华爆体触手\n携带大量威望点\n携带卡牌碎片" },
		
		{ chip_tip, "碎片兑换次数已满！" },
		{ time_reward_tip, "当前在线时间奖励已领取！" },
		
		{ register_tip_1, "用户名不能为空！" },
		{ register_tip_2, "密码不能为空！" },
		{ register_tip_3, "密码不一致！" },
		
		{ ghost_ship_tip, "恭喜你击败了触手，奖励在宝箱查收！" },
		{ ghost_ship_tip_ref, "该触手不得刷新！" },
		{ map_lottery_tip, "当前关卡全三星后才能参与抽奖" },
		{ zxdb_tip, "今日在线得宝已领取完毕！" },
		{ lqcg_tip, "奖励领取成功！" },
		
		{ chat_tip_1, "聊天内容不得为空！" },
		{ chat_tip_2, "聊天间隔过短不得刷屏哦！" },
		{ chat_tip_3, "聊天内容不得超过30字！" },
		{ chat_tip_4, "系统频道不支持聊天哦！" },
		
		{ need_tip_coin, "金币兑换成功！" },
		{ payment_iap_err, "支付出现问题稍后重试！" },
		{ code_exchage_tip, "激活码兑换成功！" },
		{ bind_tip, "恭喜你绑定成功！" },
		{ strength_tip, "含有高级材料,是否继续？" },
		{ vip_tip, "点亮属于你的尊贵VIP图标！" },
		{ hailoushi_tip, "妹晶兑换成功！" },
		{ loginbyothers_tip, "账号在其他设备上登录，点击重新登录！" },
		{ restart_tip, "确定退出登录？" },
		{ chest_get_tip, "宝箱领取成功！" },
		{ ghostpush_tip, "不得超过最多可选好友数！" },
		{ not_open_tip, "暂未开放尽请期待！" },
		{ vip_ten_exchange_tip, "奖励领取成功！" },
		
		{ buy_jump, "活动开启成功！" },
		{ exchange_succ, "兑换成功！" },
		{ lifecard_tip, "卷轴兑换成功！" },
		{ fragment_tip, "万能碎片兑换成功！" },
		{ coin_tip, "魔晶兑换成功！" },
		{ add_advent_times_succ, "冒险力增加成功！" },
		{ seatreasure_buy_tip, "奖励购买成功，查看宝箱领取" },
		{ need_card_tip, "卷轴不足！" },
		{ need_beili_tip, "金币不足，获得更多资源！" },
		{ need_coin_tip, "魔晶不足，获得更多资源！" }
	};
	
	/// <summary>
	/// Returns the display text for key, or the key itself when there is no entry. For example,
	/// Get(Lang.quit_tip) returns the quit confirmation text, while Get("unknown") returns
	/// "unknown". A null key throws ArgumentNullException from ContainsKey.
	/// </summary>
	public static string Get(string key)
	{
		// This check keeps keys without an entry from reaching the indexer, which would throw
		// KeyNotFoundException.
		if (mDic.ContainsKey(key))
		{
			return mDic[key];
		}
		// Returning the key means a missing entry shows the raw key text on screen instead of
		// failing.
		return key;
	}
}
