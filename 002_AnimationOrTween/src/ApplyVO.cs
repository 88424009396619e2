/*
 * Builds an ApplyVO from a StGuildApply record by splitting the avatar list by position and
 * copying the other fields across.
 */
using UnityEngine;
using System.Collections.Generic;

public class ApplyVO
{
    public int avatar;//0是头像，1是超能
    public int superId;//现有超能
    public string name = string.Empty;//名字
    public int lv;//等级
    public int rank;//常规段位
    public int Id;//申请人的pid
    public bool isShowAddBtn = true;//是否显示直接入帮按钮
    public List<int> vip;

    public ApplyVO()
    {

    }

    public static ApplyVO Parse(StGuildApply st)
    {
        ApplyVO vo = new ApplyVO();
        // Only indexes 0 and 1 are used: [3, 7] gives avatar 3 and superId 7, further entries are
        // ignored, and an empty list leaves both at 0.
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
        vo.vip = st.vip;
        return vo;
    }
}
