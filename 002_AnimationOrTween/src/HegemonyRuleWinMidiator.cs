/*
 * Shows the event's fixed rules text in a draggable panel. OnShow scrolls the panel back to its
 * start and loads entry 0 of infoDic, OnHide empties the label, and the back button returns to the
 * schedule window.
 */
using UnityEngine;
using System.Collections.Generic;
using Game.FrameWork.Interfaces;

public class HegemonyRuleWinMidiator : GWindow
{
    public GameObject m_btn_back;
    public UILabel m_txt_info;
    public UIDraggablePanel m_drag_panel;

    /// <summary>
    /// Holds only key 0, which is the single key OnShow reads.
    /// </summary>
    public Dictionary<int, string> infoDic = new Dictionary<int, string>() { 
        { 0, "【基本规则】\n" +
        "1.每天中午12点和晚上18点各进行一场最强争霸。\n" +
        "2.用户对Boss造成的伤害都会计入功勋值，没有对Boss造成任何伤害则安慰奖励1点功勋值。\n" +
        "3.无论是否击败Boss，都依照功勋值档次发放奖励。\n" +
        "4.击败Boss或其逃跑后，奖励发送到宝箱。\n" +
        "5.功勋值不但可以获得奖励，还可以累计起来兑换稀有卡牌。每日、周，月的大奖都不一样，想要兑换强力卡牌的可以积极参与最强争霸活动。\n" +
        "6.每日两场功勋值都会累计。每日累计的功勋值在每日23点40分清空计入周功勋值；周功勋值在每周一中午12点计入月功勋值；月功勋值永久累计，用户可以通过努力兑换到自己想要的卡牌。\n"+
        "7.功勋值可以兑换成海楼石。\n\n"+

        "【战斗加成规则】\n"+
        "1.每名选手都可以免费全局刷新一次加成属性。\n"+
        "2.可以额外刷新单项属性。\n"+
        "3.每种属性与势力挂钩，请根据自己队伍卡牌的势力来进行调整。\n"+
        "4.可以达成的属性有：\n" +
        "增加卡牌物理攻击力10%、20%……100%（最高）\n" +
        "增加卡牌基础生命值20%、40%……300%（最高）\n" +
        "东海、南海、西海、北海，隐藏势力\n"+
        "5.刷新后，单场最强争霸活动内有效"} 
    };

    private void Awake()
    {
        UIEventListener.Get(this.m_btn_back).onClick += onBackClick;
    }

    private void onBackClick(GameObject go)
    {
        Common.ui.SwitchWin("UI/Hegemony/ScheduleWin");
    }

    public override void OnShow(object data)
    {
        // The reset runs before the text is set, so a reopened window starts at the top instead of
        // at the last scroll position.
        m_drag_panel.ResetPos();
        m_txt_info.text = infoDic[0];
    }

    public override void OnHide()
    {
        m_txt_info.text = null;
    }
}
