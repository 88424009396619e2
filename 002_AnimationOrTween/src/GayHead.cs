/*
 * Friend head tile in the helper selection grid, showing face, name, level and an optional
 * supercard effect. Setting vo redraws the whole tile, while Select, SetLock and isDisable each
 * toggle one overlay sprite for the selected, locked and disabled states.
 */
using UnityEngine;

public class GayHead : MonoBehaviour
{
    private GayVO mvo;
    private bool mSelect;

    public UISprite m_s_bg;
    public UISprite m_s_gou;
    public UISprite m_s_sou;
    public UISprite m_s_disable;
    public UITexture m_t_face;
    public UILabel m_txt_name;
    public UILabel m_txt_lvl;
    public UIImageButton m_btn_check;
    public GameObject m_supercard;

    public GayHead()
    {
    }
    void Start()
    {
    }
    void Update()
    {
    }
    public GayVO vo
    {
        get
        {
            return mvo;
        }
        set
        {
            mvo = value;
            // Old supercard effects are removed on every assignment, so effects never stack when a
            // tile is reused.
            MyTools.DestroyChildren(m_supercard);
            if (value == null)
            {
                m_t_face.mainTexture = null;
                // Empty tile: every direct child is hidden, then only the background is shown
                // again.
                for (int i = 0; i < transform.childCount; i++)
                {
                    transform.GetChild(i).gameObject.SetActive(false);
                }
                m_s_bg.gameObject.SetActive(true);
            }
            else
            {
                // Re-enables every direct child, then turns the check mark and lock sprite back
                // off so a newly set tile starts unselected and unlocked.
                for (int i = 0; i < transform.childCount; i++)
                {
                    transform.GetChild(i).gameObject.SetActive(true);
                }
                m_s_gou.gameObject.SetActive(false);
                SetLock(false);
                m_txt_name.text = mvo.name;
                m_txt_lvl.text = mvo.lvl.ToString();
                // The face texture arrives through a callback, so it may appear after the setter
                // returns.
                Common.res.GetHead(mvo.headId, asset =>
                {
                    m_t_face.FastDrawTexture(asset as Texture);
                });
                // Supercard value 1 adds the purple effect and 2 the gold one; any other value
                // adds none.
                if (mvo.supercard == 1)
                {
                    GameObject supercard_card = Common.res.AddChildLocal(m_supercard, "UI/Supercard/supercard_purple_card");
                    supercard_card.transform.localScale = ECard.fx_super_head_scale;
                }
                else if (mvo.supercard == 2)
                {
                    GameObject supercard_card = Common.res.AddChildLocal(m_supercard, "UI/Supercard/supercard_gold_card");
                    supercard_card.transform.localScale = ECard.fx_super_head_scale;
                }
            }
        }
    }

    public void SetLock(bool flag)
    {
        if (flag)
        {
            m_s_sou.gameObject.SetActive(true);
        }
        else
        {
            m_s_sou.gameObject.SetActive(false);
        }
    }

    public bool Select
    {
        set
        {
            mSelect = value;
            if (!mSelect)
            {
                m_s_gou.gameObject.SetActive(false);
            }
            else
            {
                m_s_gou.gameObject.SetActive(true);
            }
        }
        get { return mSelect; }
    }

    /// <summary>
    /// Write-only; shows or hides the disabled overlay.
    /// </summary>
    public bool isDisable
    {
        set
        {
            if (value)
            {
                m_s_disable.gameObject.SetActive(true);
            }
            else
            {
                m_s_disable.gameObject.SetActive(false);
            }
        }
    }

}
