/*
 * Shows the fight menu for one map node. OnShow stores the node, and updatePage reads its static
 * data to fill in the name, energy and pass conditions. updatePage then hides every tier widget
 * and enables one of three layouts: a fragment fight, a single special tier, or easy, normal and
 * hard tiers gated by the node's star count. All fight buttons send the same battle request for
 * the stored node, and a battle result notice refreshes the page from MapModel's current node
 * data.
 */
using UnityEngine;
using System.Collections;
using Game.FrameWork.Interfaces;
using System.Collections.Generic;
public class MapFightMenusWinMediator : GWindow, INoticeResponder
{
    #region INoticeResponder
    private IList<string> _noticeList = new List<string> { "mv_get_result_back" };

    public IList<string> NotificationList()
    {
        return _noticeList;
    }

    //处理model中发出的讯息，此部分只会由model发出
    public void NotifyHandler(Game.FrameWork.Interfaces.INotification note)
    {
        switch (note.Type)
        {
            case "mv_get_result_back":
                onbattleResult(note.Body as List<string>);
                break;
        }
    }

    private void onbattleResult(List<string> list)
    {
        // list[0] holds the map and node ids joined by '_'; for example, "12_5" gives map 12, node
        // 5. mvo is not replaced, so the fight buttons keep using the node given to OnShow.
        int mapid = int.Parse(list[0].Split('_')[0]);
        int nodeid = int.Parse(list[0].Split('_')[1]);
        NodeInfoVO nvo = mMapModel.mapDic[mapid].nodeDic[nodeid];
        updatePage(nvo);
    }

    #endregion

    NodeInfoVO mvo;
    private StaticDataModel mStaticModel;
    private MapModel mMapModel;
    public GameObject m_btn_back;

    public GameObject m_btn_e_fight;
    public GameObject m_btn_n_fight;
    public GameObject m_btn_h_fight;

    public GameObject m_s_e_box;
    public GameObject m_s_e_finished;
    public GameObject m_s_e_lock;
    public UILabel m_txt_e_info;

    public GameObject m_s_n_box;
    public GameObject m_s_n_finished;
    public GameObject m_s_n_lock;
    public UILabel m_txt_n_info;

    public GameObject m_s_h_box;
    public GameObject m_s_h_finished;
    public GameObject m_s_h_lock;
    public UILabel m_txt_h_info;

    public UILabel m_txt_name;
    public UILabel m_txt_energy;

    public GameObject m_easy;
    public GameObject m_hard;
    public GameObject m_btn_normal;
    public GameObject m_normal;

    public GameObject m_suipian;
    public GameObject m_suipian_fight;
    public UILabel m_txt_suipian_desc;
    private void Awake()
    {
        mStaticModel = Common.facade.RetrieveModel("StaticDataModel") as StaticDataModel;
        mMapModel = Common.facade.RetrieveModel("MapModel") as MapModel;

        UIEventListener.Get(m_btn_back).onClick += onBackClick;
        UIEventListener.Get(m_btn_e_fight).onClick += onBattleClick;
        UIEventListener.Get(m_btn_n_fight).onClick += onBattleClick;
        UIEventListener.Get(m_btn_h_fight).onClick += onBattleClick;
        UIEventListener.Get(m_suipian_fight).onClick += onBattleClick;
    }

    /// <summary>
    /// Which button was clicked is not passed; only the stored node's map and node ids are sent.
    /// </summary>
    private void onBattleClick(GameObject go)
    {
        mMapModel.DoGetMapBattleAsk(mvo.mapId, mvo.nodeId); 
    }

    private void onBackClick(GameObject go)
    {
        Common.ui.WinBackToPre(gameObject);
        Common.facade.SendNotification("gevent", EGuideEvent.Back);
    }

    public override void OnShow(object showData)
    {
        // A null argument keeps the previous node, so showing again without data redraws the last
        // one. On the first show, data must be a NodeInfoVO.
        if(showData != null)
        {
            mvo = showData as NodeInfoVO;
        }

        updatePage(mvo);

        Common.facade.SendNotification("gevent", EGuideEvent.MapFightMenusEnter);
    }

    private void updatePage(NodeInfoVO vo)
    {
        // Both the map id and the node id must exist in the static dictionaries, or the indexers
        // throw.
        NodeStaticVO staticvo = mStaticModel.mapStaticDic[vo.mapId].nodeStaticVO[vo.nodeId];
        m_txt_name.text = staticvo.nodeName;
        m_txt_energy.text = vo.energy.ToString();

        // A passType of -1 means no condition, and that label then keeps its earlier text.
        if(staticvo.passType1 != -1)
        {
            m_txt_e_info.text = mStaticModel.conditionsDic[staticvo.passType1].condDisc;
        }
        if(staticvo.passType2 != -1)
        {
            m_txt_n_info.text = mStaticModel.conditionsDic[staticvo.passType2].condDisc;
        }
        if (staticvo.passType3 != -1)
        {
            m_txt_h_info.text = mStaticModel.conditionsDic[staticvo.passType3].condDisc;
        }

        //重置
        m_easy.SetActive(false);
        m_hard.SetActive(false);
        m_normal.SetActive(false);
        m_suipian.SetActive(false);
        m_suipian_fight.SetActive(false);

        m_s_e_box.SetActive(false);
        m_s_n_box.SetActive(false);
        m_s_h_box.SetActive(false);

        m_btn_normal.SetActive(false);
        m_btn_e_fight.SetActive(false);
        m_btn_n_fight.SetActive(false);
        m_btn_h_fight.SetActive(false);

        m_s_e_finished.SetActive(false);
        m_s_n_finished.SetActive(false);
        m_s_h_finished.SetActive(false);

        m_s_e_lock.SetActive(false);
        m_s_n_lock.SetActive(false);
        m_s_h_lock.SetActive(false);

        // The fragment layout applies only to node type 3 on a map whose mode is 2. A type 3 node
        // on any other mode falls through to the three-tier layout.
        if (staticvo.nodeType == 3 && mStaticModel.mapStaticDic[vo.mapId].mode == 2)
        {
            m_suipian.SetActive(true);
            m_suipian_fight.SetActive(true);
            m_txt_suipian_desc.text = staticvo.desc;
        }
        else if (staticvo.nodeType == 5)//特殊事件章节
        {
            // The special layout reuses the normal tier widgets but shows passType1's condition,
            // overwriting the text set above. Any star count above 0 counts as finished.
            m_normal.SetActive(true);
            if (staticvo.passType1 != -1)
            {
                m_txt_n_info.text = mStaticModel.conditionsDic[staticvo.passType1].condDisc;
            }
            if (vo.star == 0)
            {
                if (staticvo.passReward1 == 1)
                {
                    m_s_n_box.SetActive(true);
                }
                m_btn_n_fight.SetActive(true);
            }
            else
            {
                m_s_n_finished.SetActive(true);
            }            
        }
        else
        {
            m_easy.SetActive(true);
            m_hard.SetActive(true);
            m_normal.SetActive(true);

            m_btn_normal.SetActive(true);

            // The star count is how many tiers are cleared. Tiers below it show finished, the tier
            // at it gets the fight button, tiers above it are locked, and reward boxes show for
            // uncleared tiers whose passReward is 1. At 3 all tiers are finished, and any other
            // value leaves every tier widget hidden.
            switch (vo.star)
            {
                case 0:
                    m_btn_e_fight.SetActive(true);
                    m_s_n_lock.SetActive(true);
                    m_s_h_lock.SetActive(true);

                    if (staticvo.passReward1 == 1)
                    {
                        m_s_e_box.SetActive(true);
                    }

                    if (staticvo.passReward2 == 1)
                    {
                        m_s_n_box.SetActive(true);
                    }

                    if (staticvo.passReward3 == 1)
                    {
                        m_s_h_box.SetActive(true);
                    }
                    break;

                case 1:
                    m_btn_n_fight.SetActive(true);
                    m_s_e_finished.SetActive(true);
                    
                    m_s_h_lock.SetActive(true);
                    if (staticvo.passReward2 == 1)
                    {
                        m_s_n_box.SetActive(true);
                    }

                    if (staticvo.passReward3 == 1)
                    {
                        m_s_h_box.SetActive(true);
                    }
                    break;

                case 2:
                    m_btn_h_fight.SetActive(true);
                    m_s_e_finished.SetActive(true);
                    m_s_n_finished.SetActive(true);

                    if (staticvo.passReward3 == 1)
                    {
                        m_s_h_box.SetActive(true);
                    }
                    break;
                case 3:
                    m_s_e_finished.SetActive(true);
                    m_s_n_finished.SetActive(true);
                    m_s_h_finished.SetActive(true);
                    break;
            }
        }


    }

    public override void OnHide()
    {
        
    }
}
