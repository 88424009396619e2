/*
 * Binds one adventure entry's data to its widgets. Assigning vo fills the title, chapter and
 * direction labels, requests the background texture, and decides which of the fight button, lock
 * icon and two labels are visible.
 */
using Game.FrameWork.Interfaces;
using UnityEngine;

public class AdventureItem : MonoBehaviour
{
    private AdventItemVO Itemvo;

    public UILabel m_txt_title;
    public UILabel m_txt_direction;
    public UILabel m_txt_chapter;

    public UITexture bg;

    public GameObject s_lock;

    public GameObject m_btn_fright;

    public AdventItemVO vo
    {
        get { return Itemvo; }
        set {
            Itemvo = value;
            m_txt_title.text = vo.title;
            m_txt_chapter.text = vo.chapter;
            m_txt_direction.text = vo.direction;
            // The texture is applied in the callback, so bg keeps its previous texture until the
            // resource arrives.
            Common.res.GetAdvent(vo.bg,(asset)=>{
                bg.mainTexture = asset as Texture;
            });

            // There are three display states: a fight entry shows only the fight button, a locked
            // entry shows the lock and chapter, and an unlocked entry shows only the direction.
            if (!vo.isFight)
            {
                m_btn_fright.SetActive(false);
                if (vo.isLocked)
                {
                    s_lock.SetActive(true);
                    m_txt_chapter.gameObject.SetActive(true);
                    m_txt_direction.gameObject.SetActive(false);
                }
                else
                {
                    s_lock.SetActive(false);
                    m_txt_direction.gameObject.SetActive(true);
                    m_txt_chapter.gameObject.SetActive(false);
                }
            }
            else
            {
                m_txt_chapter.gameObject.SetActive(false);
                m_txt_direction.gameObject.SetActive(false);
                s_lock.SetActive(false);
                m_btn_fright.SetActive(true);
            }
        }
    }
}
