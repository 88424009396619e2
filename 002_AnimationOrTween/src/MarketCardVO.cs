/*
 * Holds one market card entry, copied field for field from an StMarketCard by Parse.
 */
using UnityEngine;
public class MarketCardVO
{
	public MarketCardVO ()
	{
	}
	public static MarketCardVO Parse(StMarketCard st)
	{
		MarketCardVO vo = new MarketCardVO ();
		vo.cardId = st.cardId;
		vo.honorneed = st.honorneed;
		vo.type = st.type;
		return vo;
	}
	public int cardId;
	public int honorneed;
	public int type;
}
