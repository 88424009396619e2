/*
 * Helper slot tile in the selection window, showing a friend's face, name and level plus lock,
 * unlock-level text and cooldown overlays. StartCoolDown marks the friend as cooling down and runs
 * a per-frame coroutine that updates the remaining time and fill until the cooldown ends. The
 * coroutine holds on to the friend it started with, so reassigning vo mid-countdown stops the
 * overlay updates, yet that original friend's isInCd is still cleared when time runs out.
 */
using Game.FrameWork.Interfaces;
using System.Collections;
using UnityEngine;

public class GaySlot : MonoBehaviour
{
    private GayVO mvo;
    private bool mSelect;
    
    public UIImageButton m_btn_check;
    public UIImageButton m_btn_del;

    public UISprite m_s_bg;
    public UISprite m_s_suo;
    public UISprite m_s_cd;
    public UILabel  m_txt_cd;
    public UILabel m_txt_suo;

    /// <summary>
    /// Cooldown start in realtimeSinceStartup seconds, the remaining seconds at that start, and the
    /// full cooldown length used as the fill denominator.
    /// </summary>
    private float mCDStartTime;
    private int mCDTotalCd;
    private int mCDTotalTime;

    private bool mIsShowSuoTxt;
    
    public GaySlot()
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
            if (value == null)
            {
                transform.Find("t_face").GetComponent<UITexture>().mainTexture = null;
                // Empty slot: all direct children are hidden, then only the background is shown
                // again.
                for (int i = 0; i < transform.childCount; i++)
                {
                    transform.GetChild(i).gameObject.SetActive(false);
                }
                m_s_bg.gameObject.SetActive(true);
            }
            else
            {
                for (int i = 0; i < transform.childCount; i++)
                {
                    transform.GetChild(i).gameObject.SetActive(true);
                }
                // After all children are shown, the cooldown overlay, unlock text and lock sprite
                // are hidden again; a cooldown appears only through StartCoolDown.
                m_s_cd.gameObject.SetActive(false);
                m_txt_cd.gameObject.SetActive(false);
                m_txt_suo.gameObject.SetActive(false);
                SetLock(false);
  
                transform.Find("txt_name").GetComponent<UILabel>().text = mvo.name;
                transform.Find("txt_lv").GetComponent<UILabel>().text = mvo.lvl.ToString();
                // Uses the large head id and its own loader, unlike the head tiles; the texture
                // arrives in a callback.
                Common.res.GetHeadL(mvo.headlId, asset =>
                {
                    transform.Find("t_face").GetComponent<UITexture>().mainTexture = asset as Texture;
                });
            }
        }
    }

    public void StartCoolDown(float startTime, int totalcd, int totaltime)
    {
        // The flag is set on the friend object itself, which the selection window checks before
        // allowing removal or toggling.
        mvo.isInCd = true;
        mCDStartTime = startTime;
        mCDTotalCd = totalcd;
        mCDTotalTime = totaltime;
        StartCoroutine(coolDown());
    }

    IEnumerator coolDown()
    {
        // Captured so a later vo change can be detected and the finishing step still clears the
        // right friend.
        GayVO cdVo = mvo;
        m_s_cd.gameObject.SetActive(true);
        m_txt_cd.gameObject.SetActive(true);
        while (Time.realtimeSinceStartup - mCDStartTime < mCDTotalCd)
        {
            // The slot now shows a different friend: keep waiting without touching the overlay.
            if (mvo != cdVo)
            {
                yield return 0;
                continue;
            }
            // Remaining whole seconds are formatted as a TimeSpan string with the leading hours
            // part cut off, so 330 seconds gives 00:05:30 and shows 05:30. Fill is remaining over
            // full length, so 300 seconds left of a 600 second cooldown gives 0.5 and shrinks
            // every frame.
            m_txt_cd.text = System.TimeSpan.FromSeconds((int)(mCDTotalCd - (Time.realtimeSinceStartup - mCDStartTime))).ToString().Substring(3);
            m_s_cd.fillAmount = (mCDTotalCd - (Time.realtimeSinceStartup - mCDStartTime)) / mCDTotalTime;
            yield return 0;
        }
        // The overlay is hidden only if the slot still shows the same friend.
        if (mvo == cdVo)
        {
            m_s_cd.gameObject.SetActive(false);
            m_txt_cd.gameObject.SetActive(false);
        }
        cdVo.isInCd = false;
    }

    /// <summary>
    /// Toggles the unlock-level text; it must be set after vo, because assigning vo hides that
    /// text.
    /// </summary>
    public bool IsShowSuoTxt
    {
        get
        {
            return mIsShowSuoTxt; 
        }
        set
        {
            mIsShowSuoTxt = value;
            if (mIsShowSuoTxt)
            {
                m_txt_suo.gameObject.SetActive(true);
            }
            else
            {
                m_txt_suo.gameObject.SetActive(false);
            }
        }
    }

    public void SetLock(bool flag)
    {
        if (flag)
        {
            m_s_suo.gameObject.SetActive(true);
        }
        else
        {
            m_s_suo.gameObject.SetActive(false);
        }
    }

    public GameObject btn_check
    {
        get {
            // Looked up by child name on every access.
            return transform.FindChild("btn_check").gameObject;
        }
    }
}
