/*
 * Holds a guild's summary data, which Parse copies one-to-one from a StGuildAffairs record with no
 * conversion or validation.
 */
using UnityEngine;

public class GuildAffairsVO
{
    /// <summary>
    /// name and cnick start as empty strings, but Parse overwrites both with whatever the record
    /// holds.
    /// </summary>
    public string name = string.Empty;//帮派名
    public int avatar;//帮主的头像
    public int lv;//帮主等级
    public int curexp;//当前帮贡
    public int maxexp;//最大累计贡献
    public string cnick = string.Empty;//帮派的在线人数和总人数
    public int num;//帮派当前人数
    public int maxnum;//帮派最多人数
    public int wfunds;//协作资金
    public int slv;//科技开发等级
    public GuildAffairsVO()
    { 
    
    }

    public static GuildAffairsVO Parse(StGuildAffairs st)
    {
        return new GuildAffairsVO() { 
            name = st.name,
            avatar = st.avatar,
            lv = st.lv,
            curexp = st.curexp,
            maxexp = st.maxexp,
            cnick = st.cnick,
            num = st.num,
            maxnum = st.maxnum,
            wfunds = st.wfunds,
            slv = st.slv,
        };
    }
}
