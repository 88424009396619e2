/*
 * Looper element that shows one weekly hire reward. Setting vo hides every reward icon, picks the
 * state sprite by comparing the week's spending with needjinbi, turns on the one icon matching
 * type, and writes the info label. Type 7 with a nonzero cardid instead shows a card face loaded
 * asynchronously, which opens the big card view when clicked.
 */
using UnityEngine;

public class HireRewardItem : UIDraggableLooperElement
{
    public UILabel m_txt_info;
    public UISprite m_s_state;   //  奖励状态

    public GameObject m_s_beili;    //pvp_reward_1
    public GameObject m_s_hls;      //pvp_reward_2
    public GameObject m_s_suiji;    //pvp_reward_3
    public GameObject m_s_smk;      //pvp_reward_4
    public GameObject m_s_xdl;      //pvp_reward_5
    public GameObject m_s_jinbi;    //pvp_reward_6
    public GameObject m_s_wsuipian; //// pvp_reward_7

    public UITexture m_t_face;

    public HireRewardVO hrvo;

    StaticDataModel mStaticDataModel;
    ArenaModel mArenaModel;

    void Awake()
    {
        mArenaModel = Common.facade.RetrieveModel("ArenaModel") as ArenaModel;
        mStaticDataModel = Common.facade.RetrieveModel("StaticDataModel") as StaticDataModel;
    }


    void Update()
    {

    }

    public override object vo
    {
        get
        {
            return hrvo;
        }
        set
        {
            hrvo = value as HireRewardVO;

            // Hiding every icon first means an icon from an earlier vo does not stay visible when
            // vo is set again with a different type.
            setIconActive();

            // Example: a weekcost of 500 with needjinbi 300 gives btn_35_1; needjinbi 600 gives
            // anhui.
            if (mArenaModel.hireCardsVO.weekcost >= hrvo.needjinbi)
            {
                m_s_state.spriteName = "btn_35_1";
            }
            else
            {
                m_s_state.spriteName = "anhui";
            }

            // [ffff00] and [-] are NGUI colour markup that open and close yellow text.
            string str = "[ffff00]奖励" + hrvo.info + "[-]";

            // Types outside 1 to 7 leave every icon hidden, and only the text is shown.
            switch (hrvo.type) {
                case 1:
                    m_s_jinbi.SetActive(true);
                    break;
                case 2:
                    m_s_beili.SetActive(true);
                    break;
                case 3:
                    m_s_smk.SetActive(true);
                    break;
                case 4:
                    m_s_hls.SetActive(true); 
                    break;
                case 5:
                    m_s_wsuipian.SetActive(true);
                    break;
                case 6:
                    m_s_xdl.SetActive(true);
                    break;
                case 7:
                    if (hrvo.cardid == 0) {
                        m_s_suiji.SetActive(true);
                    } else {
                        m_t_face.gameObject.SetActive(true);
                        // The texture is assigned inside the callback, once GetHead delivers the
                        // asset.
                        Common.res.GetHead((hrvo.cardid + 10000), (Object asset) => {
                            m_t_face.mainTexture = asset as Texture;
                        });
                        // Bound with =, so setting vo again replaces the handler rather than
                        // adding a second one.
                        UIEventListener.Get(m_t_face.gameObject).onClick = onBigCardClick;
                    }
                    break;
            }

            m_txt_info.text = str +"\n消耗" + hrvo.needjinbi + "魔晶获得！";
        }
    }

    private void setIconActive()
    {
        m_s_jinbi.SetActive(false);
        m_s_beili.SetActive(false);
        m_s_smk.SetActive(false);
        m_s_hls.SetActive(false);
        m_s_wsuipian.SetActive(false);
        m_s_xdl.SetActive(false);
        m_s_suiji.SetActive(false);
        m_t_face.gameObject.SetActive(false);
    }

    #region 点击后效果

    ///
    /// 打开大卡牌
    ///
    private void onBigCardClick(GameObject go)
    {
        // Builds the large card view from cardid alone; cardid 0 opens nothing.
        if (hrvo.cardid != 0)
        {
            Common.ui.OpenPopUpWin("UI/Card/BigCardWin", mStaticDataModel.InitCardVoById(hrvo.cardid));
        }
    }


    #endregion 
}
