/*
 * Fills one row of a battle report list from a BattleReportVO. UpDateVO stores the record in mvo
 * and picks one of three layouts from isLeftWin. It then starts head-image loads whose callbacks
 * set the face textures later, and writes the match number and round label. The window that
 * creates these rows reads mvo back through its buttons' parent to get the record id.
 */
using UnityEngine;

public class BattleReportItem : MonoBehaviour 
{
    /// <summary>
    /// Kept so click handlers outside this row can read the record id after UpDateVO has run.
    /// </summary>
    public BattleReportVO mvo;
    public UILabel m_txt_self_name;
    public UITexture m_t_self_face;
    public UILabel m_txt_equal_name;
    public UITexture m_t_equal_face;

    public UISprite m_self;
    public UISprite m_equal;
    public UISprite m_info;
    public UILabel m_txt_info;
    public UILabel m_txt_changci;
    public UILabel m_txt_type;

    public GameObject p2Head;
    public GameObject btn_share;
    public GameObject btn_view;

    public void UpDateVO(BattleReportVO vo)
    {
        mvo = vo;

        // 0 shows player one as lost and player two as won, 1 is the reverse, and -1 is a bye with
        // only player one. Any other value sets no name, badge or face, and only the number and
        // type labels below change.
        if (vo.isLeftWin == 0)
        {
            m_txt_self_name.text =vo.p1Name;
            m_txt_equal_name.text = vo.p2Name;

            m_self.gameObject.SetActive(true);
            m_equal.gameObject.SetActive(true);
            m_info.gameObject.SetActive(false);

            m_self.spriteName = "lost";
            m_equal.spriteName = "win";

            // GetHead answers through a callback, so the face appears when the load finishes. `as
            // Texture` leaves it null if the asset is not a texture.
            Common.res.GetHead(vo.p1Head, delegate(UnityEngine.Object asset)
            {
                m_t_self_face.mainTexture = asset as Texture;
            });
            Common.res.GetHead(vo.p2Head, delegate(UnityEngine.Object asset)
            {
                m_t_equal_face.mainTexture = asset as Texture;
            });
        }
        else if(vo.isLeftWin == -1)
        {
            m_txt_self_name.text = vo.p1Name;

            m_self.gameObject.SetActive(false);
            m_equal.gameObject.SetActive(false);
            m_info.gameObject.SetActive(true);

            m_txt_info.text = "本轮轮空 直接晋级";
            // A bye has no opponent and no fight, so the second head and the share and view
            // buttons are hidden.
            p2Head.SetActive(false);

            btn_share.SetActive(false);
            btn_view.SetActive(false);

            Common.res.GetHead(vo.p1Head, delegate(UnityEngine.Object asset)
            {
                m_t_self_face.mainTexture = asset as Texture;
            });

        }
        else if(vo.isLeftWin == 1)
        {
            m_txt_self_name.text = vo.p1Name;
            m_txt_equal_name.text = vo.p2Name;

            m_self.gameObject.SetActive(true);
            m_equal.gameObject.SetActive(true);
            m_info.gameObject.SetActive(false);

            m_self.spriteName = "win";
            m_equal.spriteName = "lost";

            Common.res.GetHead(vo.p1Head, delegate(UnityEngine.Object asset)
            {
                m_t_self_face.mainTexture = asset as Texture;
            });
            Common.res.GetHead(vo.p2Head, delegate(UnityEngine.Object asset)
            {
                m_t_equal_face.mainTexture = asset as Texture;
            });
        }

        m_txt_changci.text = "第" + vo.index + "场";
        string _type = string.Empty;
        // A type2 of 3 overrides type1. For example, type1 2 with type2 3 shows the label for 3,
        // while type1 2 with type2 0 shows the label for 2.
        if (vo.type2 == 3)
        {
            _type = getTypeStr(vo.type2);
        }
        else
        {
            _type = getTypeStr(vo.type1);
        }
        m_txt_type.text = _type; 
    }

    /// <summary>
    /// Maps round codes 0 to 5 to their labels. Any other code yields an empty string, leaving the
    /// type label blank.
    /// </summary>
    private string getTypeStr(int type)
    {
        //0: 晋级赛,1：夺冠赛,2：半决赛,3：复赛，4：直接晋级，5：败者赛
        switch (type)
        {
            case 0:
                return "晋级赛";
            case 1:
                return "夺冠赛";
            case 2:
                return "半决赛";
            case 3:
                return "复赛";
            case 4:
                return "直接晋级";
            case 5:
                return "败者赛";
            default:
                break;
        }
        return string.Empty;
    }

}
