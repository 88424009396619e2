/*
 * Builds a GuildApplyVO from a StGuildApply record, taking avatar and superId from the avatar list
 * by position and copying the rest; unlike ApplyVO it keeps no vip list.
 */
using UnityEngine;

public class GuildApplyVO
{
    public int avatar;//0是头像，1是超能
    public int superId;//现有超能
    public string name = string.Empty;//名字
    public int lv;//等级
    public int rank;//常规段位
    public int Id;//申请人的pid
    public GuildApplyVO()
    {

    }

    public static GuildApplyVO Parse(StGuildApply st)
    {
        GuildApplyVO vo = new GuildApplyVO();
        // An avatar list with one entry sets only avatar and leaves superId at 0.
        for (int i = 0; i < st.avatar.Count; i++)
        {
            if (i == 0)
            {
                vo.avatar = st.avatar[i];
            }
            else if (i == 1)
            {
                vo.superId = st.avatar[i];
            }
        }
        vo.name = st.name;
        vo.lv = st.lv;
        vo.rank = st.rank;
        vo.Id = st.Id;
        return vo;
    }
}
