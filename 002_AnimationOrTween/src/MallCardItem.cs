/*
 * Shows one exchange slot: UpdateVO passes a card, or null, to the CardHeadStar on cardheadstar
 * with gray and cost off, and the two setters toggle c_suipian and w_suipian.
 */
using torleto;
using UnityEngine;



public class MallCardItem : MonoBehaviour
{
    public CardVO mvo;

    public GameObject cardheadstar;
    public GameObject c_suipian;
    public GameObject w_suipian;

    public void setCardChip(bool isShow)
    {
        c_suipian.SetActive(isShow);
    }

    public void setWChip(bool isShow)
    {
        w_suipian.SetActive(isShow);
    }

    public void UpdateVO(CardVO vo)
    {
        mvo = vo;
        CardHeadStar ch = cardheadstar.GetComponent<CardHeadStar>();
        ch.vo = mvo;
        ch.IsGray = false; ;
        ch.IsShowCost = false;
    }
}
