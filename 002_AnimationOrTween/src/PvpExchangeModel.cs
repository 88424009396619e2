/*
 * Holds PvP exchange entries. Each list entry is built from its struct, and its nested exchange
 * type holds the record, stone and coin values through its own Parse.
 */
using Game.FrameWork.Core;
using Game.FrameWork.Interfaces;

public class PvpExchangeListVO
{
	public int id;
	public int idornum;
	
	public PvpExchangeTypeVO exchangeType;
	
	public PvpExchangeListVO ()
	{
	}
	
	public static PvpExchangeListVO Parse(StPvpExchangeList st)
	{
		return new PvpExchangeListVO(){
			id=st.id,
			idornum=st.idornum,
			exchangeType=PvpExchangeTypeVO.Parse(st.pvptype)
		};	
	}
}

public class PvpExchangeTypeVO
{
	public int record;
	public int stone;
	public int coin;
	
	public PvpExchangeTypeVO ()
	{
	}
	
	public static PvpExchangeTypeVO Parse(StPvpExchangeType st)
	{
		return new PvpExchangeTypeVO(){
			record=st.record,
			stone=st.stone,
			coin=st.coin
		};	
	}
}
