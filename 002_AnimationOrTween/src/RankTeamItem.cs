/*
 * Fills one row of a team list. The vo setter shows another member's name, level, guild, camp,
 * friend status and head image. setMyPVPVO fills the row for the local player from PlayerModel,
 * hides the friend status and shows the config button. iscaption must be set before vo, because
 * the setter reads it to decide whether to show the kick button. Head textures load asynchronously
 * and are assigned in a callback once ready.
 */
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using UnityEngine;

using Game.FrameWork.Interfaces;
using Game.FrameWork.SimpleJSON;
using Game.Proxy.Remote.Interface;

using com.pokelabs.core.network.mina;
using System.Security.Cryptography;

public class RankTeamItem : MonoBehaviour
{
    public UILabel m_txt_name;
    public UILabel m_txt_guild;
    public UILabel m_txt_camp;
    public UILabel m_txt_level;
    public UILabel m_txt_relation;
    public GameObject m_btn_cards;
    public GameObject m_btn_config;
    public GameObject m_btn_kick;
    public UITexture m_t_face;

    private MyTeamPlayerVO teamvo;
    private StaticDataModel mStaticDataModel;
    private PlayerModel mPlayerModel;
    public int iscaption = 0;//是不是队长 然后显示踢出按钮

    void Awake()
    {
        mStaticDataModel = Common.facade.RetrieveModel("StaticDataModel") as StaticDataModel;
        mPlayerModel = Common.facade.RetrieveModel("PlayerModel") as PlayerModel;
    }



    public MyTeamPlayerVO vo
    {
        get { return teamvo; }
        set
        {
            teamvo = value;
            // A null value only clears the stored object; the labels and buttons keep whatever
            // state they already had.
            if (vo != null)
            {
                m_txt_name.gameObject.SetActive(true);
                m_txt_relation.gameObject.SetActive(true);
                m_txt_level.gameObject.SetActive(true);
                m_txt_guild.gameObject.SetActive(true);
                m_t_face.gameObject.SetActive(true);
                setCamp(vo.camp);
                this.m_txt_level.text = vo.level.ToString();
                // An empty guild shows a placeholder. A null guild is not equal to string.Empty,
                // so it goes through the concatenation and the label ends up as just the prefix.
                string guilds = vo.guild == string.Empty ? " 无 " : string.Empty + vo.guild;
                this.m_txt_guild.text = "公会：" + guilds;
                this.m_txt_name.text = vo.nick;
                this.m_txt_relation.text = vo.relation == 0 ? "关系：非好友" : "关系：好友";
                if (iscaption == 1)
                {
                    // Nothing here turns the kick button off; any iscaption value other than 1
                    // leaves it as it was.
                    m_btn_kick.SetActive(true);
                }
                // A headid of 0 skips loading, leaving the texture the UITexture already holds.
                if (vo.headid != 0)
                {
                    Common.res.GetHeadL(vo.headid, (asset) =>
                    {
                        this.m_t_face.mainTexture = asset as Texture;
                    });
                }

            }

        }
    }

    public void setMyPVPVO(string guild)
    {
        m_txt_name.gameObject.SetActive(true);
        m_txt_level.gameObject.SetActive(true);
        m_txt_guild.gameObject.SetActive(true);
        m_btn_config.gameObject.SetActive(true);
        m_txt_relation.gameObject.SetActive(false);
        this.m_txt_level.text = mPlayerModel.playerVO.level.ToString();
        this.m_txt_name.text = mPlayerModel.baseProps.nick.ToString();
        // guild is the team's guild passed in by the caller, not a value read from PlayerModel.
        guild = guild == string.Empty ? " 无 " : string.Empty + guild;
        this.m_txt_guild.text = "公会：" + guild;
        setCamp(mPlayerModel.baseProps.force);
        m_t_face.gameObject.SetActive(true);
        Common.res.GetHeadL(mPlayerModel.playerVO.headlId, (asset) =>
        {
            this.m_t_face.mainTexture = asset as Texture;
        });
    }

    void setCamp(int camp)
    {
        this.m_txt_camp.gameObject.SetActive(true);
        this.m_txt_camp.text = "阵营：";
        // Camp codes 0 to 3 each append a name; any other value leaves only the prefix.
        switch (camp)
        {
            case 0:
                this.m_txt_camp.text += "御姐";
                break;
            case 1:
                this.m_txt_camp.text += "萝莉";
                break;
            case 2:
                this.m_txt_camp.text += "萌幼";
                break;
            case 3:
                this.m_txt_camp.text += "乙女";
                break;

        }
    }
}
