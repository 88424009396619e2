/// <summary>
/// Per-level hero settings read from one XML node by ParseFromXml, which int-parses every attribute
/// and throws on any value that does not parse.
/// </summary>
public class HeroVO
{
	public int lv;
	public int nextLevelExp;
	public int cost;
	public int hp;
	public int gayNum;
	public int pushShipMax;
	public int cardSlot;
	public int cardSlotNextlvl;
	public int runeSlot;
	public int runeSlotNextlvl;
	public int gayCardNum;
	public int gayCardNumNextlvl;
	public int cardGroupNum;
	
	public HeroVO()
	{
	}
	
	/// <summary>
	/// Attribute names differ from field names here: nextLevelExp comes from upexp, cost from
	/// allcost, runeSlot and runeSlotNextlvl from manaslot and manaslotnextlv, and cardGroupNum
	/// from cardgroup.
	/// </summary>
	public static HeroVO ParseFromXml(XMLNode xe)
	{
		HeroVO vo = new HeroVO();
		vo.lv = int.Parse(xe.GetValue("@lv"));
		vo.nextLevelExp = int.Parse(xe.GetValue("@upexp"));
		vo.cost = int.Parse(xe.GetValue("@allcost"));
		vo.hp = int.Parse(xe.GetValue("@hp"));
		vo.gayNum = int.Parse(xe.GetValue("@gaynum"));
		vo.pushShipMax = int.Parse(xe.GetValue("@pushShipMax"));
		vo.cardSlot = int.Parse(xe.GetValue("@cardslot"));
		vo.cardSlotNextlvl = int.Parse(xe.GetValue("@cardslotnextlv"));
		vo.runeSlot = int.Parse(xe.GetValue("@manaslot"));
		vo.runeSlotNextlvl = int.Parse(xe.GetValue("@manaslotnextlv"));
		vo.gayCardNum = int.Parse(xe.GetValue("@gaycardnum"));
		vo.gayCardNumNextlvl = int.Parse(xe.GetValue("@gaycardnumnextlv"));
		vo.cardGroupNum = int.Parse(xe.GetValue("@cardgroup"));
		return vo;
	}
}
