/// <summary>
/// Holds one battle-record row built from either record struct. The plain overload sets type and
/// leaves rank at 0, and the meeting overload sets rank and leaves type at 0. String fields start
/// empty rather than null.
/// </summary>
public class BattleRecordVO
{
	public string id = string.Empty;
	public string nick = string.Empty;
	public int type;
	public int rank;
	public int avatar;
	public int lv;
	public string time = string.Empty;
    public int win;
	public int challenger;
	
	public BattleRecordVO ()
	{
	}
	
	public static BattleRecordVO Parse(StBattleRecord st)
	{
		return new BattleRecordVO(){
			id=st.id,
			type=st.type,			
            nick=st.nick,
            avatar=st.avatar,
			lv=st.lv,			
			win=st.win,
			challenger=st.challenger,
			time=st.time
		};	
	}
	
	public static BattleRecordVO Parse(StMeetingBattleRecord st)
	{
		return new BattleRecordVO(){
			id=st.id,
			rank=st.rank,			
            nick=st.nick,
            avatar=st.avatar,
			lv=st.lv,			
			win=st.win,
			challenger=st.challenger,
			time=st.time
		};
	}
}
