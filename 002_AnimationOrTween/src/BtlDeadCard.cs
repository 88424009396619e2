/*
 * Shows a card's head texture, loaded asynchronously by headId. Setting vo to null, as Awake does,
 * only clears the stored VO and leaves the current texture in place.
 */
using UnityEngine;

public class BtlDeadCard : MonoBehaviour
{

    private BtlCardVO mvo;

    public UITexture m_t_face;

    void Awake()
    {
        vo = null;
    }

    void Update()
    {
    }

    public BtlCardVO vo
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
            }
            else
            {
                Common.res.GetHead(mvo.localVO.headId, (asset) =>
                {
                    m_t_face.mainTexture = asset as Texture;
                });
            }

        }
    }

}
