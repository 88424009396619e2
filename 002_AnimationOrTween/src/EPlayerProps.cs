/// <summary>
/// Numeric ids for player stats. The numbering skips 28, so code that walks these ids as a dense
/// range would hit an unused slot. Being const, any renumbering only takes effect in callers once
/// they are recompiled.
/// </summary>
public class EPlayerProps
{
	/*人物等级*/
	public const int level = 1;
	/*人物等级经验*/
	public const int levelExp = 2;
	/*体力*/
	public const int energy = 3;
	/*魔晶*/
	public const int coin = 4;
	/*金币*/
	public const int beili = 5;
	/*卷轴*/
	public const int lifeCard = 6;
	/*头像*/
	public const int avatar = 7;
	/*攻击*/
	public const int heroHp = 8;
	/*费用*/
	public const int heroCost = 9;
	/*造型升级经验*/
	public const int heroLevelExp = 10;
	/*最大强化数*/
	public const int heroGayNum = 11;
	/*推船上限*/
	public const int heroPushShipMax = 12;
	/*当前卡组个数*/
	public const int heroCardSlot = 13;
	/*下次解锁卡组位置级别*/
	public const int heroNextLockCardSlotLevel = 14;
	/*当前灵符位个数*/
	public const int heroManaSlot = 15;
	/*下次解锁灵符位级别*/
	public const int heroNextLockRuneSlotLevel = 16;
	/*生物封印位个数*/
	public const int heroGayCardNum = 17;
	/*下次解锁进化位级别*/
	public const int heroNextLockGaySlotLevel = 18;
	/*开启的卡组数量*/
	public const int heroCardGroupNum = 19;
	/*邀请码个数*/
	public const int inviteNum = 20;
	
	/*强化功能解锁*/
	public const int unlockStrengthen = 21;
	/*PK竞技场功能解锁*/
	public const int unlockPk = 22;
	/*寄生功能解锁*/
	public const int unlockVisit = 23;
	/*强化生物功能解锁*/
	public const int unlockGayCard = 24;
	/*公会功能解锁*/
	public const int unlockGuild = 25;
	/*聊天功能解锁*/
	public const int unlockchat = 26;
	/*等于0没有公会,大于0有公会*/
	public const int hasGuild = 27;
	
	/*VIP等级*/
	public const int vipLevel = 29;
	/*主人是否解锁幽灵船*/
	public const int unlockGhostShip = 30;
	/*公会等级*/
	public const int levelGuild = 31;
	/*有效体验卡天数*/
	public const int vipExperienceCard = 32;
	/*每周直接增益卡月牌*/
	public const int vipWeekCard = 33;
	/*每月直接增益卡月牌*/
	public const int vipMonthCard = 34;
	/*威望值*/
	public const int prestige = 35;
	/*海楼石*/
	public const int haiLouShi = 36;
	/*碎片*/
	public const int wsuipian = 37;
	
	
	/*1为普通充值可领取，2为特惠充值，3 已领取Vip新手卡*/
	public const int vipNoviceCard = 38;
	/*玩家特惠购买价格*/
	public const int costBuyValue = 39;
} // end class EPlayerProps
