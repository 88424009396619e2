/// <summary>
/// Pairs a condition id, read from the upper-case ID attribute, with its condDisc text from XML.
/// </summary>
public class ConditionsVO
{
	public int id;
	public string condDisc = string.Empty;

	public ConditionsVO()
	{
	}

	public static ConditionsVO ParseFromXml(XMLNode xe)
	{
		ConditionsVO vo = new ConditionsVO();
		vo.id = int.Parse(xe.GetValue("@ID"));
		vo.condDisc = xe.GetValue("@condDisc");
		return vo;
	}
}
