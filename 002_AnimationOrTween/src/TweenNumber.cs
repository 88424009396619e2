/*
 * Animates an integer in a UILabel from its current value to a target over a real-time duration,
 * and recolours the label by the value's ratio to a maximum. Awake parses the label's starting
 * text as the current number, so that text must be an integer. SetMax must be called before any
 * value is shown, because every update divides by mMax. Begin records the start time and the
 * offset. Update then interpolates every frame, and on finishing sets the exact target and fires
 * the callback once.
 */
using UnityEngine;

public class TweenNumber : MonoBehaviour
{
    private UILabel mlabel;
    private int mToNum;
    private int mCurrNum;
    private float mDuration;
    private float mStartTime;
    private bool mPlaying = false;
    private int mOffset = 0;
    private int mMax;
    private MyTools.CallBack mCallBack;

    public Color m_colorOver = new Color(0.1f, 1, 0.1f);//怪物数量到100%时显示绿色
    public Color m_colorLow = new Color(1, 1, 0.0f); //怪物数量低于70%时黄色
    public Color m_colorDanger = new Color(1, 0, 0);//怪物数量低于30%时红色
    private Color mColorNormal;

    public bool needshow = true;

    void Awake()
    {
        this.mlabel = this.GetComponent<UILabel>();
        this.mCurrNum = int.Parse(mlabel.text);
        mColorNormal = mlabel.color;
    }

    public void SetCurrentNum(int num)
    {
        mCurrNum = num;
        string showNum = num.ToString();
        if(needshow)
        {
            // When needshow is true, values above 9999 are shown as "????"; otherwise the plain
            // number is shown.
            showNum = num > 9999 ? "????" : num.ToString();
        }
        mlabel.text = showNum;
        // With max 100: 25 gives 0.25 and the danger colour, 50 gives low, 90 restores the label's
        // original colour, and 120 gives the over colour. With max 0 and a zero value the ratio is
        // NaN, which matches no branch and leaves the colour unchanged.
        float persentage = (float)mCurrNum / (float)mMax;
        if(persentage<=0.3f)
        {
            mlabel.color = m_colorDanger;
        }
        else if (persentage>0.3f && persentage <=0.7f)
        {
            mlabel.color = m_colorLow;
        }
        else if (persentage > 0.7f && persentage <= 1.0f)
        {
            mlabel.color = mColorNormal;
        }
        else if (persentage >1.0f)
        {
            mlabel.color = m_colorOver;
        }
    }

    public void Begin(int to, float duration, MyTools.CallBack callBack)
    {
        mToNum = to;
        mDuration = duration;
        // Real time since startup is used, so the tween keeps running when Time.timeScale is
        // changed.
        mStartTime = Time.realtimeSinceStartup;
        mPlaying = true;
        // Offset is measured from the number currently shown, so Begin during a running tween
        // restarts from the in-between value.
        mOffset = to - mCurrNum;
        this.mCallBack = callBack;
    }

    public void SetMax(int max)
    {
        mMax = max;
    }

    void Update()
    {
        if (mPlaying)
        {
            float dif = Time.realtimeSinceStartup - mStartTime;
            if (dif >= mDuration)
            {
                SetCurrentNum(mToNum);
                mPlaying = false;
                if (mCallBack != null)
                {
                    mCallBack();
                }
                // Cleared after the call so the callback fires only once per tween.
                mCallBack = null;
                return;
            }
            // Equals start plus progress times offset. From 10 to 50 over 2 s, at 0.5 s this gives
            // 40 × 0.25 + 10 = 20. The cast truncates toward zero.
            int num = (int)(((float)mOffset * dif / mDuration)) + mToNum - mOffset;
            SetCurrentNum(num);
        }
    }

    /// <summary>
    /// Changes only the text; mCurrNum and the colour keep their last values, so a later Begin
    /// still tweens from the last number.
    /// </summary>
    public void SetTxt(string txt)
    {
        mlabel.text = txt;
    }
}
