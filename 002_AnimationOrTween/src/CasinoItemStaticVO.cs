/// <summary>
/// Casino item definition parsed from the id, name, type and model attributes of an XML node;
/// ParseFormXml stores model in subId and leaves runeVO null.
/// </summary>
public class CasinoItemStaticVO
{
    public int id;
	public string name = string.Empty;
	public int type;
	public int subId;
	public RuneStaticVO runeVO;

    public CasinoItemStaticVO()
    {
    }

    public static CasinoItemStaticVO ParseFormXml(XMLNode xe)
    {
	    CasinoItemStaticVO vo = new CasinoItemStaticVO();
	    vo.id = int.Parse(xe.GetValue("@id"));
	    vo.name = xe.GetValue("@name");
	    vo.type = int.Parse(xe.GetValue("@type"));
	    vo.subId = int.Parse(xe.GetValue("@model"));
	    return vo;
    }
}
