/*
 * Rules window that writes a fixed block of rule text into its info label each time it is shown;
 * back returns to whichever window was open before it.
 */
using Game.FrameWork.Interfaces;
using UnityEngine;

public class EvoRuleWinMediator : GWindow
{
    public UILabel m_txt_info;
    public GameObject m_btn_back;

    void Awake()
    {
        // Assigned with =, which replaces any earlier click handler on the back button.
        UIEventListener.Get(this.m_btn_back).onClick = this.onBackClick;
    }

    public override void OnShow(object data)
    {
        // The whole text is rebuilt on every show as one concatenated string, with paragraphs
        // separated by \n\n.
        m_txt_info.text = "进化规则：\n\n" +
            "1.只有白色、紫色、金色五星卡才可以进行超进化；\n\n" +
            "2.紫色套卡无法进行超进化（需要集换成金色卡才能超进化）" +
            "套卡有：器械套卡、美尻套卡、超萌套卡、魔女套卡、双飞套卡、胖次套卡、死库水套卡（一、二代目，未开放）、萝莉套卡（未开放）、啪啪套卡（未开放）、激凸套卡（未开放）、镜娘套卡（未开放）；" +
            "成就卡超进化暂不开放。\n\n" +
            "3.白色五星卡，集齐三张10级同类型的，可升级为紫色五星，可进入紫色五星进化；\n\n" +
            "4.紫色五星卡，通过普通进化，能进阶为超1星卡，超1星卡能进阶为超2星卡，以此类推  最高为超5星卡；（紫色超5星卡将会变成白金卡！）\n\n" +
            "3.金色五星卡，通过超金进化（需要消耗特殊材料），能进阶为超金1星，超金1星能进阶为超金2星，以此类推  最高为超金5星卡；\n\n" +
            "3.关于进化的优势\n\n" +
            " 3.1大大加强卡牌的生命值和攻击力\n\n" +
            " 3.2强化卡牌所有的技能（每进化一次都可以选择提升一个技能的等级）\n\n" +
            " 3.3获得白金护体和七彩护体，大大增加脸帝几率（懂的自然懂）\n\n" +
            "4.超杀技。激活超杀技后，该超5星卡将拥有自己独特的性格，在战场上被攻击或施法后会获得一定的怒气，怒气Max后轮到自己回合时会发动个人专属技能。\n\n" +
            "5.超进化需要消耗超星材料，所有的材料都需要靠分解卡牌获得的进化点兑换；级别越高的卡牌分解获得的进化点也越多。\n\n" +
            "7.所有的超进化都会增加卡牌的Cost；进化完成的卡牌会自动从配置队伍中下架。\n\n" +
            "8.超进化系统只在每周一、五开放，时间为10：00~20：00\n\n" +
            "9.升级超进化卡牌仍旧在原有的卡牌强化系统内进行，不受时间限制。";
    }

    public virtual void OnHide()
    {

    }

    void onBackClick(GameObject go)
    {
        Common.ui.WinBackToPre(base.gameObject);
    }
}
