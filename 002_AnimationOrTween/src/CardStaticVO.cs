/*
 * Static card definition read from one XML node: ParseFormXml fills every scalar field from an
 * attribute on that node and returns a new instance. The two lists are left null by the parser.
 */
using System.Collections.Generic;

public class CardStaticVO
{
	/// <summary>color values as SmallCardBase shows them: 1 white (the blue grade), 3 gold.</summary>
	public enum EColour { Blue = 1, Gold = 3 }
	public int id;
	public string name = string.Empty;
	public int type;
	public int color;
	public int display;
	public int base_atk;
	public int base_hp;
	public double level_atk_grow;
	public double level_hp_grow;
	public double level_atk_grow2;
	public double level_hp_grow2;
	public int forces;
	public int quality;
	public int basecost;
	public int speed;
	public int evolution;
	public int purpleCardId;
	public int base_skillpoint;
	public double super_atk_grow;
	public double super_hp_grow;
	public double level_skillpoint_grow;
	public double super_cost_grow;
	public double super_skillpoint_grow;
	public int faceId;
	public int headId;
	public int headlId;
	
	public List<int> unlockSkillList;
	public List<CardSkillBaseStaticVO> baseSkills;

	public CardStaticVO()
	{
	}
	
	/// <summary>
	/// Each attribute is looked up by its '@'-prefixed name, and several fields take a differently
	/// named attribute (basecost from cost, faceId from cardpic3, headId from ico, headlId from
	/// character), so match by attribute when editing the data. int.Parse and double.Parse throw a
	/// FormatException on any value that does not parse, and that aborts the whole card.
	/// </summary>
	public static CardStaticVO ParseFormXml(XMLNode xe)
	{
		CardStaticVO vo = new CardStaticVO();
		vo.id = int.Parse(xe.GetValue("@id"));
		vo.name = xe.GetValue("@name");
		vo.type = int.Parse(xe.GetValue("@type"));
		vo.color = int.Parse(xe.GetValue("@color"));
		vo.display = int.Parse(xe.GetValue("@display"));
		vo.base_atk = int.Parse(xe.GetValue("@base_atk"));
		vo.base_hp = int.Parse(xe.GetValue("@base_hp"));
		// double.Parse with no format provider uses the current culture, so the decimal separator
		// it accepts depends on the culture setting of the running machine.
		vo.level_atk_grow = double.Parse(xe.GetValue("@level_atk_grow"));
		vo.level_hp_grow = double.Parse(xe.GetValue("@level_hp_grow"));
		vo.level_atk_grow2 = double.Parse(xe.GetValue("@level_atk_grow2"));
		vo.level_hp_grow2 = double.Parse(xe.GetValue("@level_hp_grow2"));
		vo.forces = int.Parse(xe.GetValue("@forces"));
		vo.quality = int.Parse(xe.GetValue("@qualit"));
		vo.basecost = int.Parse(xe.GetValue("@cost"));
		vo.speed = int.Parse(xe.GetValue("@speed"));
		vo.evolution = int.Parse(xe.GetValue("@evolution"));
		vo.purpleCardId = int.Parse(xe.GetValue("@purpleCardId"));
		vo.base_skillpoint = int.Parse(xe.GetValue("@base_skillpoint"));
		vo.super_atk_grow = double.Parse(xe.GetValue("@super_atk_grow"));
		vo.super_hp_grow = double.Parse(xe.GetValue("@super_hp_grow"));
		vo.level_skillpoint_grow = double.Parse(xe.GetValue("@level_skillpoint_grow"));
		vo.super_cost_grow = double.Parse(xe.GetValue("@super_cost_grow"));
		vo.super_skillpoint_grow = double.Parse(xe.GetValue("@super_skillpoint_grow"));
		vo.faceId = int.Parse(xe.GetValue("@cardpic3")); 
		vo.headId = int.Parse(xe.GetValue("@ico")); 
		vo.headlId = int.Parse(xe.GetValue("@character")); 
		return vo;
	}
}
