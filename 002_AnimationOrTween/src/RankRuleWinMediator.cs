/*
 * Shows a fixed rules text for the competitive ladder in a single label and returns to the
 * previous window on the back button. It subscribes to no notifications, so NotificationList
 * returns an empty list and NotifyHandler ignores everything.
 */
using System.Collections.Generic;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using UnityEngine;

using Game.FrameWork.Interfaces;
using Game.FrameWork.SimpleJSON;
using Game.Proxy.Remote.Interface;

using com.pokelabs.core.network.mina;
using System.Security.Cryptography;

public class RankRuleWinMediator : GWindow, INoticeResponder
{
    IList<string> _noticeList =
    new string[]
            {
            };
    public UILabel m_txt_info;
    public GameObject m_btn_back;

    void Awake()
    {
        // Plain assignment rather than += replaces any earlier click handler on the back button,
        // so only onBackClick runs.
        UIEventListener.Get(m_btn_back).onClick = onBackClick;
    }

    public override void OnShow(object data)
    {
        // The text is set on every show rather than once in Awake. It covers entry levels, team
        // formats, cost ranges, schedules, and how record points are earned and exchanged.
        m_txt_info.text = "竞技天梯规则：\n\n1.竞技天梯分为：五星战、四星战和三星战，每类战斗只能选用特定星级的卡牌进行对战。玩家到达29级开放三星战、36级开放四星战，45级开放五星战。\n\n2.每个星级的战斗均分为：单挑、2V2和3V3。\n\n3.单挑战COST为100-285（根据不同星级赛），英雄生命统一为60级，允许放置10张任意卡牌级别不限，不允许使用灵符。\n\n4.2V2战COST为105-300（根据不同星级赛），英雄生命统一为75级×2，允许放置10张任意卡牌级别不限，允许各自使用霸气，每名选手都能租用2张卡牌。同组选手与对手交叉战斗，当两人都战败时才算淘汰，当队伍中有一人战败时，另一人连胜两局即可把战败队友带入下一轮。\n\n5.3V3战COST为110-315（根据不同星级赛），英雄生命统一为99级×3，允许放置10张任意卡牌级别不限，全队使用队长配置的灵符，每名选手都能租用3张卡牌。所有选手卡牌编为一队出战，失败一局即被淘汰。（战斗回合数目前预定最大为99，超过回合数以场上英雄剩余血量为胜负标准，如血量相同，则以剩余卡牌生命总和的多少为胜负标准）\n\n6.2V2及3V3比赛均有阵营、公会及好友加成（与队长相同阵营-卡牌攻击有额外加成；与队长相同公会-卡牌生命有额外加成，与队长互为好友-英雄生命值有额外加成）\n\n7.临时队伍在比赛后会自动解散，如果弃赛也会自动解散。永久队伍即使弃赛下次也可以继续组队，永久队伍内所有卡牌都有额外的二次数值加成\n\n8.租用卡牌性质分为四种：普通、精英、英雄和稀有。某些超强力的稀有卡牌只有靠刷新才能获得。\n\n9.租用的英雄和稀有卡牌被击败进入坟墓后无法被复活。所有租用卡牌，会在当日的竞技天梯比赛结束后收回。\n\n10.每周租用卡牌消费超过一定额度的，则在下一周可以享受免费七天的租卡福利（对应精英、英雄和稀有三个档次）。租卡消费后，还可根据消费额度领取高额的阶梯奖励。\n\n11.超级VIP可享受7折租卡优惠；月卡VIP可享受8.5折租卡优惠\n\n12.四星战开赛时间为周一、三下午18点；\n\n三星战开赛时间为周二、四下午18点；\n\n五星战开赛时间为周五、六、日下午18点；\n\n13.所有比赛报名时间为开赛当天12点-17点45，结果公开时间为晚上19点开始（根据场次多少，可能比赛时长不等）\n\n14.单挑比赛最低参赛人数15人，2V2最低参赛人数24人，3V3最低参赛人数33人；参赛选手低于最低人数的，则所有参赛者所得的战绩点数减半。\n\n15.每个用户只能同时参加一种星级内一种类型的比赛。\n\n16.比赛奖励为战绩点数，每日20点由系统通过宝箱发放。战绩点数会永久累计，用户可以用战绩随时兑换所需奖励。\n\n17.战败没有战绩；每胜利1局获得6点战绩；多人比赛下，每场胜利队长额外+2点战绩奖励。所有比赛类型的第1、2名均会获得额外的战绩奖励，分别为50点和30点。（别忘记第14条，人数不够奖励减半哦～）\n\n18.竞技天梯系统比赛的卡牌奖励为七武海组卡，卡牌每个月更新一次，每次更新均刷新三张卡牌，均能够用战绩+妹晶兑换。";
    }

    public virtual void OnHide()
    {
    }

    public IList<string> NotificationList()
    {
        return _noticeList;
    }

    public void NotifyHandler(global::Game.FrameWork.Interfaces.INotification note)
    {

    }

    void onBackClick(GameObject go)
    {
        // Returns to whichever window came before this one rather than switching to a named
        // window.
        Common.ui.WinBackToPre(this.gameObject);
    }

}
