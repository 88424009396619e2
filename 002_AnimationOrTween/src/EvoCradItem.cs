/*
 * Card list item that only fetches the static data model on wake and exposes a head object and a
 * count label.
 */
using Game.FrameWork.Interfaces;
using UnityEngine;


public class EvoCradItem : MonoBehaviour
{
    private StaticDataModel mStaticDataModel;
    public GameObject m_card_head;
    public UILabel m_txt_num;

    void Awake()
    {
        mStaticDataModel = Common.facade.RetrieveModel("StaticDataModel") as StaticDataModel;
    }
}
