/*
 * Window showing a fixed text about guild ranks and their permissions. The constructor fills
 * infoDic with one entry at key 0, and OnShow writes that entry to the label. OnHide clears the
 * label, and the back button returns to the previous window.
 */
using UnityEngine;
using System.Collections.Generic;

public class GuildInfoWin : GWindow
{
    public GameObject m_btn_back;
    public UILabel m_txt_info;

    public Dictionary<int, string> infoDic;

    public GuildInfoWin()
    {
        Dictionary<int, string> dic = new Dictionary<int, string>();
        dic.Add(0, "会长[唯一]\n权限：加人入会；拒绝入会；踢人出会；提拔低职会员（无法提拔成和自己一样）；降职会员；修改外部公告；修改内部公告；修改公会徽章；对公会成员发送通知；贿赂黑市；开启黑夜模式；转让会长\n副会长[唯一]\n权限：加人入会；拒绝入会；踢人出会；提拔低职会员（无法提拔成和自己一样）；降职会员；修改外部公告；修改内部公告；开启黑夜模式；\n剑客[最多2名]\n权限：加人入会；拒绝入会；提拔低职会员（无法提拔成和自己一样）；降职会员；\n厨师[最多2名]\n权限：加人入会；提拔低职会员（无法提拔成和自己一样）；\n 航海士[最多3名]\n权限：无\n船工[最多3名]\n权限：无\n船医[最多4名]\n权限：无\n音乐家[最多4名]\n 权限：无\n 美人鱼[最多8名]\n权限：无\n小巴拉子[数量不限]\n权限：无\n");
        this.infoDic = dic;
    }

    private void Awake()
    {
        UIEventListener.Get(this.m_btn_back).onClick += this.onBackClick;
    }

    private void onBackClick(GameObject go)
    {
        // Passes this window's own object to the UI manager's back navigation.
        Common.ui.WinBack(this.gameObject);
    }

    public override void OnShow(object data)
    {
        // Only key 0 is filled in the constructor, so this is the one entry that can be read.
        this.m_txt_info.text = infoDic[0];
    }

    public override void OnHide()
    {
        m_txt_info.text = null;
    }

}
