/*
 * Draws one row of the rank reward list: a rank title followed by up to four reward labels in a
 * line. Awake creates four hidden label objects, one per RewardType slot. UpdateVO activates and
 * fills the slots whose amounts are nonzero, adding them to mShowList in slot order. Update then
 * places each shown label every frame, working from the width of the title and of the previous
 * label.
 */
using UnityEngine;
using System.Collections.Generic;
/// <summary>
/// 排行奖励
/// </summary>
public class RankAwardsItem : MonoBehaviour {

    public UILabel m_txt_rank;
    public UISprite m_s_icon;
    /// <summary>
    /// The list index equals the RewardType value, so mAllList[(int)RewardType.beili] is slot 1;
    /// the four entries match the four enum values.
    /// </summary>
    private List<GameObject> mAllList;
    private List<GameObject> mShowList;
    /// <summary>
    /// Set by UpdateVO; until then, Update does no layout.
    /// </summary>
    private bool isji;
    

    enum RewardType
    { 
        coin,
        beili,
        lifeCard,
        expCard
    }

    void Awake()
    {
        mAllList = new List<GameObject>();
        mShowList = new List<GameObject>();
        for (int i = 0; i < 4; i++)
        {
            mAllList.Add(Common.res.AddChildLocal(gameObject, "UI/Hegemony/RankAwardsLabel"));
            mAllList[i].SetActive(false);
        }
    }

    public void UpdateVO(HegemonyRewarsVO vo)
    {
        // Only ranks 2 and 3 set the icon and title; any other rank leaves them as the prefab has
        // them.
        mShowList.Clear();

        if (vo.rank == 2)
        {
            m_s_icon.spriteName = "jiangzhuang_2";
            m_s_icon.gameObject.SetActive(true);
            m_txt_rank.text = "第二名击败BOSS奖励";
            m_txt_rank.color = Color.yellow;
        }
        else if (vo.rank == 3)
        {
            m_s_icon.spriteName = "jiangzhuang_3";
            m_s_icon.gameObject.SetActive(true);
            m_txt_rank.text = "第三名击败BOSS奖励";
            m_txt_rank.color = Color.white;
        }

        
        // A zero amount skips its slot, so it neither shows nor takes a place in the layout order.
        if (vo.coin != 0)
        {
            mAllList[(int)RewardType.coin].SetActive(true);
            mAllList[(int)RewardType.coin].GetComponentInChildren<UILabel>().text = "×"+vo.coin;
            mAllList[(int)RewardType.coin].GetComponentInChildren<UISprite>().spriteName = "jinbi";
            mShowList.Add(mAllList[(int)RewardType.coin]);
        }
        if (vo.beili != 0)
        {
            mAllList[(int)RewardType.beili].SetActive(true);
            mAllList[(int)RewardType.beili].GetComponentInChildren<UILabel>().text = "×" + vo.beili;
            mAllList[(int)RewardType.beili].GetComponentInChildren<UISprite>().spriteName = "zuanshi";
            mShowList.Add(mAllList[(int)RewardType.beili]);
        }
        if (vo.lifecard != 0)
        {
            mAllList[(int)RewardType.lifeCard].SetActive(true);
            mAllList[(int)RewardType.lifeCard].GetComponentInChildren<UILabel>().text = "×" + vo.lifecard;
            mAllList[(int)RewardType.lifeCard].GetComponentInChildren<UISprite>().spriteName = "fuzhi";
            mShowList.Add(mAllList[(int)RewardType.lifeCard]);
        }
        // The card slot is shown when cardId is nonzero, but the count it displays is cardnum.
        if (vo.cardId != 0)
        {
            mAllList[(int)RewardType.expCard].SetActive(true);
            mAllList[(int)RewardType.expCard].GetComponentInChildren<UILabel>().text = "×" + vo.cardnum;
            mAllList[(int)RewardType.expCard].GetComponentInChildren<UISprite>().spriteName = "kou06";
            mAllList[(int)RewardType.expCard].GetComponentInChildren<UISprite>().transform.localScale = new Vector3(1.2f,1.2f,0);
            mShowList.Add(mAllList[(int)RewardType.expCard]);
        }

        isji = true;
    }

    /// <summary>
    /// Positions are recomputed every frame once UpdateVO has run. For example, a title 200 wide at
    /// x 10 puts the first label at 230; if that label is 40 wide, the next goes at 230 + 40 + 65 =
    /// 335.
    /// </summary>
    void Update()
    {
        if (isji)
        {
            for (int i = 0; i < mShowList.Count; i++)
            {
                float posX = 0;
                if (i == 0)
                {
                    posX = m_txt_rank.width + m_txt_rank.transform.localPosition.x + 20;
                }
                else
                {
                    posX =mShowList[i-1].GetComponentInChildren<UILabel>().width + mShowList[i-1].transform.localPosition.x + 65;
                }
                mShowList[i].transform.localPosition = new Vector3(posX, 0, 0);
            }
        }
    }
}
