/*
 * Holds team data: a member row built from a player struct, and a team with a list of members.
 * MyTeamVO.Parse takes no arguments and returns a team with default values and an empty member
 * list.
 */
using System.Collections.Generic;
using Game.FrameWork.Core;
using Game.FrameWork.Interfaces;

public class MyTeamPlayerVO
{
	public int playerid;
	public string nick = string.Empty;
	public int level;
	public int headid;
	public int relation;
	public int camp;
	public string guild = string.Empty;
	
	public MyTeamPlayerVO ()
	{
	}
	
	public static MyTeamPlayerVO Parse(StPlayer st)
	{
		return new MyTeamPlayerVO(){
			playerid=st.playerid,
			nick=st.nick,
			level=st.level,
			headid=st.headid,
			relation=st.relation,
			camp=st.camp,
			guild=st.guild,
		};	
	}
}

public class MyTeamVO
{
	public int teamid;
	public string name = string.Empty;
	public int caption;
	public string guild = string.Empty;
	public int pvpid;
	public int pvptype;
	public int cd;
	public List<MyTeamPlayerVO> playerlist = new List<MyTeamPlayerVO>();
	
	public MyTeamVO ()
	{
	}
	
	public static MyTeamVO Parse()
	{
		MyTeamVO result = new MyTeamVO();		
		return result;
	}
}
