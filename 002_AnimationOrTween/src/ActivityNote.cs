/// <summary>
/// Groups the string keys under which activity, reward, VIP and shop results are announced. Each
/// key is a const string, so its literal is copied into every place that uses it, and a listener
/// matches on the value rather than on the constant's name. Most keys end in _succ. The week-card
/// lottery is the only one with a matching _fail key. Every value in the class is distinct, so no
/// two results share a key.
/// </summary>
public class ActivityNote
{
    //活动奖励
    public const string MV_GET_AWARD_SUCC = "mv_get_award_succ";

    //活动列表
    public const string MV_GET_ACTIVITY_LIST_SUCC = "mv_get_activity_list_succ";

    //获取七日列表
    public const string MV_GET_SEVEN_DAY_LIST_SUCC = "mv_get_seven_day_list_succ";
     //领取七日奖励
    public const string MV_GET_SEVEN_DAY_REWARD_SUCC = "mv_get_seven_day_reward_succ";

    //是否可以计费
    public const string MV_GET_PAY_SUCC = "mv_get_pay_succ";
    //首冲
    public const string MV_FIRST_PAY_SUCC = "mv_first_pay_succ";

    //领取奖卡
    public const string MV_CARD_ASL_SUCC = "mv_card_asl_succ";
    //兑换奖卡
    public const string MV_CARD_ASL_EXCHANGE_SUCC = "mv_card_asl_exchange_succ";
    //VIP日工资
    public const string MV_GET_VIP_WAGE_SUCC = "mv_get_vip_wage_succ";
    //VIP成长基金兑换
    public const string MV_GET_VIP_WAGE_EXCHANGE_SUCC = "mv_get_vip_wage_exchange_succ";

    /// <summary>
    /// This key has no label of its own. Its value is the constant's name in lower case, the
    /// pattern that most keys in this class follow.
    /// </summary>
    public const string MV_SHIP_SUCC = "mv_ship_succ";
    //兑换码
    public const string MV_CODE_SUCC = "mv_code_succ";

    //兑换码奖励兑换
    public const string MV_GET_ACTIVITY_EXCHANGE_SUCC = "mv_get_activity_exchange_succ";

    //vip周卡
    public const string MV_GET_ACTIVITY_VIPWEEKCARD_SUCC = "mv_get_activity_vipweekcard_succ";

    //vip周卡刷新
    public const string MV_GET_REF_ACTIVITY_VIPWEEKCARD_SUCC = "mv_get_ref_activity_vipweekcard_succ";
    //vip周卡添加次数
    public const string MV_GET_ACTIVITY_VIPWEEKCARDADDTIMES_SUCC = "mv_get_activity_vipweekcardaddtimes_succ";
    //vip周卡抽奖
    public const string MV_GET_ACTIVITY_VIPWEEKCARD_LOTTERY_SUCC = "mv_get_activity_vipweekcard_lottery_succ";
    /// <summary>
    /// Failure counterpart of the lottery key above. The two values differ only in their last
    /// segment, so listening for one does not catch the other.
    /// </summary>
    public const string MV_GET_ACTIVITY_VIPWEEKCARD_LOTTERY_FAIL = "mv_get_activity_vipweekcard_lottery_fail";
    //vip周卡奖励列表
    public const string MV_GET_ACTIVITY_VIPWEEKCARD_REWARDLIST_SUCC = "mv_get_activity_vipweekcard_rewardlist_succ";                       

    //vipten刷新
    public const string MV_GET_ACTIVITY_VIPTEN_LIST_SUCC = "mv_get_activity_vipten_list_succ";
    //兑换vipten
    public const string MV_GET_ACTIVITY_VIPTENREWARD_SUCC = "mv_get_activity_viptenreward_succ";

    //获取跳关积分
    public const string MV_GET_ACTIVITY_JUMPBATTLE_SUCC = "mv_get_activity_jumpbattle_succ";
    //兑换跳关积分商品
    public const string MV_BUY_ACTIVITY_JUMPBATTLE_SUCC = "mv_buy_activity_jumpbattle_succ";
    //活动代言
    public const string MV_GET_ACTIVITY_OFFICIAL_LIST_SUCC = "mv_get_activity_official_list_succ";
    //设置代言活动
    public const string MV_GET_ACTIVITY_OFFICIAL_SHOW_SUCC = "mv_get_activity_official_show_succ";
    //五星战役
    public const string MV_GET_ACTIVITY_FIVESTAR_WAR_SUCC = "mv_get_fivestar_war_succ";
    /// <summary>
    /// Exchange key for the five-star event. Like the key above it, its value drops the activity
    /// segment that the constant's name carries, so any raw string match must use the value as
    /// written.
    /// </summary>
    public const string MV_GET_ACTIVITY_FIVESTAR_WAR_EXCHANGE_SUCC = "mv_get_fivestar_war_exchange_succ";


    //海选
    public const string MV_GET_ACTIVITY_SEA_REWARD_LIST_SUCC = "mv_get_activity_sea_reward_list_succ";
    //海选兑换
    public const string MV_GET_ACTIVITY_SEA_REWARD_EXCHANGE_SUCC = "mv_get_activity_sea_reward_exchange_succ";

    //月卡
    public const string MV_GET_MONTH_CARD_SUCC = "mv_get_month_card_succ";
    //月卡奖励
    public const string MV_GET_MONTH_CARD_REWARD_SUCC = "mv_get_month_card_reward_succ";
    //开宝箱
    public const string MV_GET_OPEN_BOX_SUCC = "mv_get_open_box_succ";
    //购买宝箱
    public const string MV_GET_BUY_BOX_SUCC = "mv_get_buy_box_succ";
    //奖券
    public const string MV_GET_ACTIVITY_REBATES_SUCC = "mv_get_activity_rebates_succ";

    //东海寻宝
    public const string MV_GET_SEATREASURE_LIST_SUCC = "mv_get_seatreasure_list_succ";
	/// <summary>
	/// Purchase result for the same feature as the list key above; both values share the
	/// seatreasure segment.
	/// </summary>
	public const string MV_GET_SEATREASURE_BUY_SUCC = "mv_get_seatreasure_buy_succ";

    //天降好礼
	public const string MV_GET_GOD_SEND_LIST_SUCC = "mv_get_god_send_list_succ";
	/// <summary>
	/// Lottery result paired with the list key above; both values share the god_send segment.
	/// </summary>
	public const string MV_GET_GOD_SEND_LOTTERY_SUCC = "mv_get_god_send_lottery_succ";


    //VIP海岛宝箱
    public const string MV_GET_VIP_REVEL_ISLAND_SUCC = "mv_get_vip_revel_island_succ";
    //购买海岛宝箱
    public const string MV_GET_VIP_BUT_BOX_SUCC = "mv_get_vip_but_box_succ";
    //购买宝箱钥匙
    public const string MV_GET_VIP_BUT_KEY_SUCC = "mv_get_vip_but_key_succ";
    //领取海岛宝箱奖励
    public const string MV_GET_VIP_REVEL_REWARDS_SUCC = "mv_get_vip_revel_rewards_succ";

    /// <summary>
    /// Box-purchase key kept apart from the vip_but_box key above. The values differ, so the two
    /// results arrive under separate keys.
    /// </summary>
    public const string MV_GET_BUY_REVEL_BOX_SUCC = "mv_get_buy_revel_box_succ";
}
