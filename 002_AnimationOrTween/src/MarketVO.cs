/*
 * Converts an StMarket record into a MarketVO by copying its scalar fields and turning each
 * StMarketCard into a MarketCardVO, keeping their order.
 */
using UnityEngine;
using System.Collections.Generic;
public class MarketVO
{
	public MarketVO ()
	{
	}
	
	public static MarketVO Parse(StMarket st)
	{
		MarketVO vo = new MarketVO ();
		vo.lv = st.lv;
		vo.curhonor = st.curhonor;
		vo.ctime = st.ctime;
		vo.rtime = st.rtime;
		vo.rcost = st.rcost;
		// Each call makes a fresh list, so an empty source yields an empty list rather than null.
		vo.marketcards = new List<MarketCardVO>();
		vo.marketcards.Clear();
		for(int i=0;i<st.marketcards.Count;i++){
			vo.marketcards.Add(MarketCardVO.Parse(st.marketcards[i]));
		}
		return vo;
	}
	public int lv;
	public int curhonor;
	public int ctime;
	public int rtime;
	public int rcost;
	public List<MarketCardVO> marketcards;
	
}
