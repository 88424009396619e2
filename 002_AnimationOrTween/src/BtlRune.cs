/*
 * Displays a battle rune slot. The vo setter colors the background by the rune's forces and loads
 * its face, or hides the face when the slot is empty. Normal and Disable switch the face shader
 * and remove the active effect that ShowActive adds. Clicking a filled slot pauses the battle and
 * opens a rune popup.
 */
using UnityEngine;

public class BtlRune : MonoBehaviour
{
    public UITexture m_t_face;
    private BtlRuneVO mvo;
    public GameObject m_effect_layer;
    public Shader m_shader_gray;
    public Shader m_shader_normal;
    public UISprite m_bg;

    void Awake()
    {
        vo = null;
        UIEventListener.Get(gameObject).onClick = onClick;
    }

    void onClick(GameObject go)
    {
        // An empty slot ignores clicks.
        if (vo != null)
        {
            Common.facade.SendNotification("vv_battle_pause");
            Common.ui.OpenPopUpWin("UI/Rune/BigRuneWin", vo.localVO, false);
            
        }
    }

    public void ShowActive()
    {
        // Only one active effect is ever created, however often this is called.
        if (m_effect_layer.transform.childCount <= 0)
        {
            SkillEffect.Create("Effect/other/fx_rune_active", m_effect_layer);
        }
    }

    public void Normal()
    {
        m_t_face.material.shader = m_shader_normal;
        MyTools.DestroyChildren(m_effect_layer);
    }

    public void Disable()
    {
        m_t_face.material.shader = m_shader_gray;
        m_bg.color = Common.color.rune_normal;
        MyTools.DestroyChildren(m_effect_layer);
    }

    public BtlRuneVO vo
    {
        get
        {
            return mvo;
        }
        set
        {
            mvo = value;

            if (value == null)
            {
                m_t_face.mainTexture = null;
                m_t_face.gameObject.SetActive(false);
                m_bg.color = Common.color.rune_normal;
            }
            else
            {
                m_t_face.gameObject.SetActive(true);

                // A forces value outside 1 to 4 keeps the previous background color.
                switch (vo.localVO.forces)
                {
                    case 1:
                        m_bg.color = Common.color.rune_force_1;
                        break;
                    case 2:
                        m_bg.color = Common.color.rune_force_2;
                        break;
                    case 3:
                        m_bg.color = Common.color.rune_force_3;
                        break;
                    case 4:
                        m_bg.color = Common.color.rune_force_4;
                        break;
                }

                Common.res.GetRune(vo.localVO.faceId, (asset) =>
                {
                    m_t_face.mainTexture = asset as Texture;
                });
            }

        }
    }
}
