/*
 * Draws one merit range reward row: a title built from rank1 and rank2, followed by a coin label.
 * It follows the same layout as RankAwardsItem, but Awake creates only one label slot, so only the
 * coin slot at index 0 exists.
 */
using UnityEngine;
using System.Collections.Generic;
/// <summary>
/// 排行区间 
/// </summary>
public class RankRangeItem : MonoBehaviour {

    public UILabel m_txt_rank;
    private List<GameObject> mAllList;
    private List<GameObject> mShowList;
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
        // Creates a single slot, so only RewardType.coin (value 0) can be indexed.
        for (int i = 0; i < 1; i++)
        {
            mAllList.Add(Common.res.AddChildLocal(gameObject, "UI/Hegemony/RankAwardsLabel"));
            mAllList[i].SetActive(false);
        }
    }

    public void UpdateVO(HegemonyRangeVO vo)
    {
        mShowList.Clear();
        // The title comes from the range bounds; for example, rank1 1 and rank2 10 end the text
        // with "1-10".
        m_txt_rank.text = "功勋值奖励" +vo.rank1 +"-" + vo.rank2;
        if (vo.coin != 0)
        {
            mAllList[(int)RewardType.coin].SetActive(true);
            mAllList[(int)RewardType.coin].GetComponentInChildren<UILabel>().text = "×" + vo.coin;
            mAllList[(int)RewardType.coin].GetComponentInChildren<UISprite>().spriteName = "jinbi";
            mShowList.Add(mAllList[(int)RewardType.coin]);
        }
        isji = true;
    }

    void Update()
    {
        if (isji)
        {
            for (int i = 0; i < mShowList.Count; i++)
            {
                float posX = 0;
                if (i == 0)
                {
                    // The first label goes at title width + title x + 30; for example, a width of
                    // 150 at x 0 gives 180.
                    posX = m_txt_rank.width + m_txt_rank.transform.localPosition.x + 30;
                }
                else
                {
                    posX = mShowList[i - 1].GetComponentInChildren<UILabel>().width + mShowList[i - 1].transform.localPosition.x + 45;
                }
                mShowList[i].transform.localPosition = new Vector3(posX, 0, 0);
            }
        }
    }
}
