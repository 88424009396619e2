/*
 * Builds a GuildVO from one of three guild record types. Each Parse overload copies only the
 * fields its source carries, so every field it skips keeps its default: 0, an empty string, or
 * true for isShowAddBtn.
 */
using UnityEngine;
public class GuildVO
{
	public GuildVO ()
	{
	}
	public static GuildVO Parse(StGuild st)
	{
		GuildVO vo = new GuildVO ();
		vo.name = st.name;
		vo.avatar = st.avatar;
		vo.lv = st.lv;
		vo.num = st.num;
		vo.maxnum = st.maxnum;
		vo.motto = st.motto;
		vo.cnick =st.cnick;
		vo.clv = st.clv;
		// index, totalattack and totalhp are filled only by this StGuild overload.
		vo.index = st.index;
		vo.totalattack = st.totalattack;
		vo.totalhp = st.totalhp;
		return vo;
	}
	public static GuildVO Parse(StMyGuild st)
	{
		GuildVO vo = new GuildVO ();
		vo.name = st.name;
		vo.avatar = st.avatar;
		vo.lv = st.lv;
		vo.num = st.num;
		vo.maxnum = st.maxnum;
		vo.motto = st.motto;
		vo.cnick =st.cnick;
		vo.clv = st.clv;
		// notice and honorcount come only from StMyGuild, and index and the totals stay 0 here.
		vo.notice = st.notice;
		vo.honorcount = st.honorcount;
		return vo;
	}
	/// <summary>
	/// This shortest form sets only name, avatar, motto and myright, so lv, num, maxnum and the
	/// rest stay at their defaults.
	/// </summary>
	public static GuildVO Parse(StMyGuildInfo st)
	{
		GuildVO vo = new GuildVO ();
		vo.name = st.name;
		vo.avatar = st.avatar;
		vo.motto = st.motto;
		vo.myright =st.myRight;
		return vo;
	}

	public int index;
	public int avatar;
	public string name =string.Empty;
	public int lv;
	public int num;
	public int maxnum;
	public string motto =string.Empty;
	public string notice = string.Empty;
	public string cnick = string.Empty;
	public int clv; 
	public int honorcount;
	/// <summary>
	/// None of the Parse overloads shown sets myjob.
	/// </summary>
	public string myjob = string.Empty;
	public bool isShowAddBtn = true;
	public int myright;
	public int totalattack;
	public int totalhp;
	
}
