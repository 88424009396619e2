/*
 * Shows one rune as a large card. The vo and svo setters push a rune's level, name, quality stars,
 * face and force background into the attached widgets, and show or hide the whole object. Setting
 * vo goes through svo for the static fields and then replaces the level label with the instance
 * level. So vo must be assigned after any svo assignment it should win over.
 */
using UnityEngine;
using System.Collections.Generic;

public class BigRune : MonoBehaviour 
{
    private RuneVO mvo;
    private RuneStaticVO msvo;

    public UILabel m_txt_name;
    public UILabel m_txt_lv;
    public UITexture m_t_face; 
    public UITexture m_t_bg;
    public List<GameObject> m_star_list;
    void Awake()
    {
        // Running both setters with null leaves the card hidden with empty labels. Only the svo
        // pass turns the stars off and clears the face, because the vo null branch does not touch
        // them.
        vo = null;
        svo = null;
    }

    public RuneVO vo
    {
        get
        {
            return mvo;
        }
        set
        {
            mvo = value;
            if (mvo == null)
            {
                this.msvo = null;
                this.m_txt_lv.text = string.Empty;
                this.gameObject.SetActive(false);
            }
            else
            {
                // The svo setter also writes the static level into m_txt_lv, and the instance
                // level written two steps later replaces it.
                this.svo = mvo.localVO;
                this.gameObject.SetActive(true);
                this.m_txt_lv.text = mvo.lvl.ToString();
            }
        }
    }

    public RuneStaticVO svo
    {
        get
        {
            return msvo;
        }
        set
        {
            msvo = value;

            if (msvo == null)
            {
                for (int i = 0; i < m_star_list.Count; i++)
                {
                    m_star_list[i].SetActive(false);
                }
                this.m_txt_name.text = string.Empty;
                this.m_txt_lv.text = string.Empty;
                this.m_t_face.mainTexture = null;                
                this.m_t_face.gameObject.SetActive(false);
                this.gameObject.SetActive(false); 
            }
            else
            {
                for (int i = 0; i < m_star_list.Count; i++)
                {
                    // Only the first quality stars are lit: quality 3 with five star objects turns
                    // on indexes 0 to 2 and turns off 3 and 4.
                    if (i < msvo.quality)
                    {
                        m_star_list[i].SetActive(true); 
                    }
                    else
                    {
                        m_star_list[i].SetActive(false);
                    }
                }
                this.gameObject.SetActive(true);
                 
                this.m_txt_name.text = msvo.name;
                this.m_txt_lv.text = msvo.lvl.ToString();
                // Face and background textures arrive through callbacks, so they can be applied
                // after the setter has returned.
                Common.res.GetRune(msvo.faceId, (asset) =>
                {
                    m_t_face.mainTexture = asset as Texture;
                });
                this.m_t_face.gameObject.SetActive(true);
                Common.res.GetRuneBgL(msvo.forces,(asset)=>
                {
                    m_t_bg.mainTexture = asset as Texture;
                });
                this.m_t_bg.gameObject.SetActive(true);
            } 
        }
    }
}
