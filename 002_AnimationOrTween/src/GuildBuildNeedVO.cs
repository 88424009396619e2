/*
 * Holds a building's unlock level, unlock cost and id, which Parse copies unchanged from a
 * StGuildBuildNeed record.
 */
using UnityEngine;

public class GuildBuildNeedVO
{
    public int lvneed;//解锁等级
    public int cost;//解锁消耗资金
    public int cId;//建筑id
    public GuildBuildNeedVO()
    { 
    
    }

    public static GuildBuildNeedVO Parse(StGuildBuildNeed st)
    {
        return new GuildBuildNeedVO() { 
            lvneed = st.lvneed,
            cost = st.cost,
            cId = st.cId,
        };
    }
}
