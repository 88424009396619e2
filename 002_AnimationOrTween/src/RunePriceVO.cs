/// <summary>
/// Rune price row from XML: needNum from num, runeId from rune, plus id and modelType; ParseFromXml
/// leaves rvo null.
/// </summary>
public class RunePriceVO
{
	public int needNum;
	public int modelType;
	public int runeId;
    public int id;
	public RuneStaticVO rvo;

	public RunePriceVO()
	{
	}

	public static RunePriceVO ParseFromXml(XMLNode xe)
	{
		RunePriceVO vo = new RunePriceVO();
		vo.needNum = int.Parse(xe.GetValue("@num"));
		vo.modelType = int.Parse(xe.GetValue("@modelType"));
		vo.runeId = int.Parse(xe.GetValue("@rune"));
		vo.id = int.Parse(xe.GetValue("@id"));
		return vo;
	}
}
