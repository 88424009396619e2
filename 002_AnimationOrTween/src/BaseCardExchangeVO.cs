/// <summary>
/// Holds one card-exchange entry, copying id and type from an StBaseCardExchange reply record in
/// Parse.
/// </summary>
public class BaseCardExchangeVO
{
    public int id;
    public int type;

    public BaseCardExchangeVO()
	{
    }
	
	public static BaseCardExchangeVO Parse(StBaseCardExchange st){
		BaseCardExchangeVO vo = new BaseCardExchangeVO();
		vo.id = st.id;
		vo.type = st.type;
		return vo;
	}
}
