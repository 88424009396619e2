/// <summary>
/// 各种类型显示
/// </summary>
public class ShowAlertVO
{

    /// <summary>
    /// =1卡牌 =2符石 =4战役通关奖励 =5玩家等级属性改变 =6地图开启推送 =7卡牌 =8合成球 =9宝箱 =10伤害 =11控制掉落
    /// </summary>
	public int type;
    public CardVO cardVo;
    public RuneVO runeVo;
    public int exp;
    public int coin;
    //战役流水卡id
    public int lifecard;
    public int curLv;
    public int num;
    public int keyId;
    public string mapname = string.Empty;
}
