/*
 * Displays one battle card and plays its in-battle feedback. The vo setter fills the card from a
 * BtlCardVO, or hides all children when given null, and loads the face texture asynchronously.
 * HpChange and AtChange change the held VO's values and tween the labels to the new numbers.
 * AddBuff and RemoveBuff reference-count buff ids so that only one buff effect exists per id,
 * however many stacks are applied. Clicking the card pauses the battle and opens a large card
 * popup for its VO.
 */
using UnityEngine;
using System.Collections.Generic;

public class BtlCard : MonoBehaviour
{
    public GameObject m_effect_layer;
    public GameObject m_skill_layer;
    public UITexture m_t_face;
    public UISprite m_s_star;
    public UISprite m_s_frame;
    public UILabel m_txt_name;
    public UILabel m_txt_lv;
    public TweenNumber m_txt_hp;
    public TweenNumber m_txt_at;

    private BtlCardVO mvo;
    /// <summary>
    /// Maps a buff id to its loaded effect. A null value marks an effect whose asset is still
    /// loading.
    /// </summary>
    private Dictionary<int, SkillEffect> mBuffDic;
    /// <summary>
    /// Stack count per buff id. The effect is destroyed only when this count drops to zero.
    /// </summary>
    private Dictionary<int, int> mBuffCount;
    /// <summary>
    /// Static, so every card that shares a clip reads the same recorded base rate.
    /// </summary>
    private static Dictionary<AnimationClip, float> sBaseFrameRate = new Dictionary<AnimationClip, float>();

    public GameObject m_supercard;
    public float xpos;

    void Awake()
    {
        UIEventListener.Get(gameObject).onClick = onCheck;
        mBuffDic = new Dictionary<int, SkillEffect>();
        mBuffCount = new Dictionary<int, int>();
    }

    void Update()
    {
    }

    /// <summary>
    /// The pause notice is sent first, so the battle halts while the popup is open.
    /// </summary>
    void onCheck(GameObject go)
    {
        Common.facade.SendNotification("vv_battle_pause");
        Common.ui.OpenPopUpWin("UI/Card/BigCardWin", vo, false);
    }

    public void PlayEffect(int skillId, MyTools.CallBack callFun)
    {
        SkillEffect.Create(skillId, callFun, m_skill_layer);
    }

    /// <summary>
    /// Applying buff 5 twice loads one effect and sets its count to 2. A single RemoveBuff(5) then
    /// leaves the effect in place with a count of 1.
    /// </summary>
    public void AddBuff(int buffId)
    {
        if (mBuffDic.ContainsKey(buffId) == false)
        {
            // The null placeholder stops a second AddBuff for the same id from starting another
            // load while the first is pending.
            mBuffDic[buffId] = null;
            Common.res.GetBuffFX(buffId, (asset) =>
            {
                SkillEffect effect = (asset as GameObject).GetComponent<SkillEffect>();
                // If the buff was fully removed before the load finished, or an effect is already
                // stored, the new instance is destroyed instead of attached.
                if (mBuffDic.ContainsKey(buffId) == false || mBuffDic[buffId] != null)
                {
                    MyTools.Destroy(effect.gameObject);
                    return;
                }
                effect.transform.parent = m_effect_layer.transform;
                effect.transform.localPosition = Vector3.zero;
                effect.playEffect(null);
                mBuffDic[buffId] = effect;
            });
        }
        if (mBuffCount.ContainsKey(buffId))
        {
            mBuffCount[buffId]++;
        }
        else
        {
            mBuffCount.Add(buffId, 1);
        }
    }

    /// <summary>
    /// An id that was never added is ignored. The count is not allowed to stay at zero or below.
    /// </summary>
    public void RemoveBuff(int buffId)
    {
        if (mBuffCount.ContainsKey(buffId))
        {
            int curNum = mBuffCount[buffId];
            mBuffCount[buffId]--;
            Debug.Log(buffId + " remove, num:" + mBuffCount[buffId]);
            if (mBuffCount[buffId] <= 0)
            {
                mBuffCount.Remove(buffId);
                // The effect can still be null if its load is pending. Removing the key makes the
                // pending callback destroy the asset when it arrives.
                SkillEffect effect = mBuffDic[buffId];
                if (effect != null)
                {
                    MyTools.Destroy(effect.gameObject);
                }
                mBuffDic.Remove(buffId);
            }
        }
    }

    public void PlayAttack()
    {
        // The clip's frame rate is derived from its first-seen value on every call, so the change
        // does not build up. With speed 2 a 30 fps clip stays at 15 after every attack.
        AnimationClip clip = transform.Find("anim").animation.clip;
        if (sBaseFrameRate.ContainsKey(clip) == false)
        {
            sBaseFrameRate[clip] = clip.frameRate;
        }
        clip.frameRate = sBaseFrameRate[clip] / EBattle.t_battle_speed;
        transform.Find("anim").animation.Play();
    }

    /// <summary>
    /// With hp 100 and an offset of -30, the VO holds 70, the label tweens to 70 over t_num_fly,
    /// and a floating -30 appears. The callback is handed to the tween.
    /// </summary>
    public void HpChange(int offset, MyTools.CallBack callBack)
    {
        mvo.hp += offset;
        m_txt_hp.Begin(mvo.hp, EBattle.t_num_fly, callBack);
        FlyNumber.create(gameObject, offset, FlyNumber.NType.hp);
    }

    public void AtChange(int offset, MyTools.CallBack callBack)
    {
        mvo.at += offset;
        m_txt_at.Begin(mvo.at, EBattle.t_num_fly, callBack);
        FlyNumber.create(gameObject, offset, FlyNumber.NType.at);
    }

    /// <summary>
    /// The skill layer is moved out to y 1000 rather than deactivated. ShowEffects puts it back at
    /// Vector3.one, not at zero.
    /// </summary>
    public void HideEffects()
    {
        m_effect_layer.gameObject.SetActive(false);
        m_skill_layer.transform.localPosition = new Vector3(0, 1000, 0);
    }

    public void ShowEffects()
    {
        m_effect_layer.gameObject.SetActive(true);
        m_skill_layer.transform.localPosition = Vector3.one;
    }

    public BtlCardVO vo
    {
        get
        {
            return mvo;
        }
        set
        {
            // The super-card effect from the previous VO is removed first, including when the new
            // value is null.
            MyTools.DestroyChildren(m_supercard);

            mvo = value;
            if (value == null)
            {
                m_t_face.mainTexture = null;
                // A null VO hides every direct child, and a non-null VO turns them all back on.
                for (int i = 0; i < transform.childCount; i++)
                {
                    transform.GetChild(i).gameObject.SetActive(false);
                }
            }
            else
            {
                m_s_star.spriteName = ("xing_" + mvo.localVO.quality);
                m_s_star.MakePixelPerfect();
                m_s_frame.spriteName = ("sl" + mvo.localVO.forces);

                for (int j = 0; j < transform.childCount; j++)
                {
                    transform.GetChild(j).gameObject.SetActive(true);
                }
                // Colors 1 to 4 pick an NGUI color tag for the name. Any other value leaves the
                // name untagged before the closing [-].
                string c = string.Empty;
                switch (mvo.localVO.color)
                {
                    case 1:
                        c = "[ffffff]";
                        break;
                    case 2:
                        c = "[9c00ff]";
                        break;
                    case 3:
                        c = "[fbd834]";
                        break;
                    case 4:
                        c = "[ff5a00]";
                        break;
                }
                // Super-card effects exist only for colors 2 and 3. A super card of any other
                // color shows none.
                if (mvo.superLv > 0)
                {
                    if (mvo.localVO.color == 2)
                    {
                        var supercard = Common.res.AddChildLocal(m_supercard, "UI/Supercard/supercard_purple_card");
                        supercard.transform.localScale = ECard.fx_super_small_card_scale;
                    }
                    else if (mvo.localVO.color == 3)
                    {
                        var supercard = Common.res.AddChildLocal(m_supercard, "UI/Supercard/supercard_gold_card");
                        supercard.transform.localScale = ECard.fx_super_small_card_scale;
                    }
                }

                m_txt_name.text = c + mvo.localVO.name + "[-]";
                m_txt_lv.text = mvo.lvl.ToString();
                m_txt_hp.SetMax(mvo.hpmax);
                m_txt_hp.SetCurrentNum(mvo.hp);
                m_txt_at.SetMax(mvo.atmax);
                m_txt_at.SetCurrentNum(mvo.at);

                m_t_face.gameObject.SetActive(true);
                // The texture is drawn when the load callback runs, so the face can appear after
                // the labels.
                Common.res.GetCard(mvo.localVO.faceId, (asset) =>
                {
                    m_t_face.FastDrawTexture(asset as Texture);
                });
            }

        }
    }

}
