/*
 * Holds PvP data: team summaries, type states, and top-ten rankings built from their structs.
 */
using System.Collections.Generic;
using Game.FrameWork.Core;
using Game.FrameWork.Interfaces;

public class PvpTeamVO
{
	public int teamid;
	public string name = string.Empty;
	public int headid;
	public string caption = string.Empty;
	
	public int cur;
	public int sum;
	
	public PvpTeamVO ()
	{
	}
	
	/// <summary>
	/// The team's teamid is taken from the struct's pvpid, not from a teamid field.
	/// </summary>
	public static PvpTeamVO Parse(StPvpTeam st)
	{
		return new PvpTeamVO(){
			teamid=st.pvpid,
			name=st.name,
			headid=st.headid,
			caption=st.caption,
			cur=st.cur,
			sum=st.sum
		};	
	}
}

public class PvpTypeVO
{
	public int pvpid;
	public int state;
	
	public PvpTypeVO ()
	{
	}
	
	public static PvpTypeVO Parse(StPvpType st)
	{
		return new PvpTypeVO(){
			pvpid=st.pvpid,
			state=st.state
		};	
	}
}
public class RankTOP10ListVO
{
	public int rank;
	public List<StPvpTOP10> RankTOP10 = new List<StPvpTOP10>();
	
	public RankTOP10ListVO ()
	{
	}
	
	/// <summary>
	/// The ranking list is assigned from the struct, not copied element by element.
	/// </summary>
	public static RankTOP10ListVO Parse(StPvpTOP10List st)
	{
		return new RankTOP10ListVO(){
			rank=st.rank,
			RankTOP10=st.pvpTOP10
		};	
	}
}

public class RankTOP10VO
{
	public string nick = string.Empty;
	public int headid;
	public string guild = string.Empty;
	
	public RankTOP10VO ()
	{
	}
	
	/// <summary>
	/// headid is read from the struct's head field.
	/// </summary>
	public static RankTOP10VO Parse(StPvpTOP10 st)
	{
		return new RankTOP10VO(){
			nick=st.nick,
			headid=st.head,
			guild=st.guild
		};	
	}
}
