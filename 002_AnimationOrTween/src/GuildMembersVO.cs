/*
 * Parse builds a member object from one StGuildMembers record, copying each field one to one
 * except the avatar list, which it splits into two separate fields.
 */
using UnityEngine;
using System.Collections.Generic;
public class GuildMembersVO
{
	public GuildMembersVO ()
	{
	}
	public static GuildMembersVO Parse(StGuildMembers st)
	{
		GuildMembersVO vo = new GuildMembersVO ();
		vo.nick = st.nick;
		// Only the first two entries are read: index 0 becomes avatar and index 1 becomes superId.
		// Later entries are ignored, and any missing entry leaves its field at 0.
		for(int i=0;i<st.avatar.Count;i++){
			if(i== 0){
				vo.avatar = st.avatar[i];
			}
			if(i== 1){
				vo.superId = st.avatar[i];
			}
		}
		vo.lv = st.lv;
		vo.job =st.job;
		vo.joinday = st.joinday;
		vo.honorcount = st.honorcount;
		vo.lasttime = st.lasttime;
		vo.Id = st.id;
		vo.vip = st.vip;
		return vo;
	}
	public int avatar;
	public int superId;
	public int lv;
	public string nick = string.Empty;
	public string job =string.Empty;
	public int joinday;
	public int honorcount;
	public string lasttime = string.Empty;
	public int Id;
	public List<int> vip;
}
