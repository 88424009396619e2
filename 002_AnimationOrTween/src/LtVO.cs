/// <summary>
/// Flat copy of a server StLeitai entry: Parse makes a new object and copies each field across, and
/// WudaohuiModel rebuilds lzlist from these entries.
/// </summary>
public class LtVO
{
    public int type;
    public int pid;
    public int gold;
    public int time;
    public int price;
    public int head;
    public int level;
    /// <summary>
    /// 角色名称 
    /// </summary>
    public string nick = string.Empty;
    public LtVO()
    {
    }

    public static LtVO Parse(StLeitai st)
    {
        LtVO info = new LtVO();
        info.type = st.type;
        info.pid = st.pid;
        info.gold = st.gold;
        info.time = st.time;
        info.price = st.price;
        info.nick = st.nick;
        info.head = st.head;
        info.level = st.level;
        return info;
    }
}
