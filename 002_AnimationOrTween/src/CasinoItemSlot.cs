/*
 * Displays one casino result in a slot: setting vo to null hides the picture and force marker and
 * clears the name, while a value shows its name and loads its picture.
 */
using UnityEngine;

public class CasinoItemSlot : MonoBehaviour {

    private CasinoItemStaticVO mvo;

    public UITexture m_t_face;
    public UILabel m_txt_name;
    public UISprite m_s_force;


    private void Awake() {
        vo = null;
    }

    public CasinoItemStaticVO vo {
        get { return mvo; }
        set {
            mvo = value;
            if (mvo == null) {
                m_t_face.gameObject.SetActive(false);
                m_s_force.gameObject.SetActive(false);
                m_txt_name.text = string.Empty;
            }
            else {
                m_t_face.gameObject.SetActive(true);
                m_txt_name.text = mvo.name;
                // Type 2 entries are runes: they show a force sprite named from the rune's forces
                // value and take their picture from the rune's faceId, while other entries load
                // their picture by the entry id.
                if (mvo.type == 2) {
                    m_s_force.spriteName = "baqidi" + mvo.runeVO.forces;
                    m_s_force.gameObject.SetActive(true);
                    Common.res.GetRune(mvo.runeVO.faceId, (Object asset) => {
                        m_t_face.mainTexture = asset as Texture;
                    });
                }
                else {
                    Common.res.GetTrash(mvo.id, (Object asset) => {
                        m_t_face.mainTexture = asset as Texture;
                    });
                }
            }
        }
    }
}
