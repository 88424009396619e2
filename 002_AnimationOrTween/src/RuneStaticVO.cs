/// <summary>
/// Rune definition parsed from one XML node, with its skill built as a nested SkillBaseStaticVO
/// from attributes on the same node.
/// </summary>
public class RuneStaticVO
{
	/// <summary>forces values, in the order of Lang.rune_force_1..4.</summary>
	public enum EForce { Empire = 1, Protector = 2, Balor = 3, Rebel = 4 }
	public int id;
	public string name = string.Empty;
	public string triggerdesc = string.Empty;
	public int lvl;
	public int faceId;
	public int forces;
	public SkillBaseStaticVO skill;
	public int quality;
	public int raw_exp;
	public int raw_coin;
	/// <summary>
	/// Not set by ParseFormXml; raw_exp holds the exp attribute.
	/// </summary>
	public int exp;
	
	public RuneStaticVO()
	{
	}
	
	public static RuneStaticVO ParseFormXml(XMLNode xe)
	{
		RuneStaticVO vo = new RuneStaticVO();
		vo.id = int.Parse(xe.GetValue("@id"));
		vo.name = xe.GetValue("@name");
		vo.lvl = int.Parse(xe.GetValue("@lv"));
		vo.faceId = int.Parse(xe.GetValue("@img"));
		vo.triggerdesc = xe.GetValue("@triggerdesc");
		vo.forces = int.Parse(xe.GetValue("@forces"));
		vo.quality = int.Parse(xe.GetValue("@qualit"));
		vo.raw_exp = int.Parse(xe.GetValue("@exp"));
		vo.raw_coin = int.Parse(xe.GetValue("@coin"));
        // The skill attributes share this prefix: skill gives the id, skillName the name and
        // skilldesc the description, while the skill's unlock and icon stay 0.
        string overrideString = "skill";
		SkillBaseStaticVO vo1 = new SkillBaseStaticVO();
		vo1.id = int.Parse(xe.GetValue("@" + overrideString));
		vo1.name = xe.GetValue("@" + overrideString + "Name");
		vo1.desc = xe.GetValue("@" + overrideString + "desc");
		vo.skill = vo1;
		return vo;
	}
}
