/*
 * Shows one hero's name, face, level and HP, and animates changes to that HP. Setting vo fills
 * every widget, and a null vo blanks the face and name. HpChange applies an offset, moves the bar
 * and shows a flying number. It always calls back, either through the number tween or after the
 * same delay when HP is shown as unknown.
 */
using UnityEngine;
using System.Collections;

public class BattleHeroPanel : MonoBehaviour {

	BtlHeroVO mvo;
	public UILabel m_txt_name;
	public UISlider m_hp_bar;
	public UITexture m_t_face;
	public UILabel m_txt_lvl;
	public TweenNumber m_txt_hp;
	public UILabel m_txt_hp_max;
	public GameObject m_effect_layer;

	bool mlimitlessHp;
	void Awake () {
	}
	
	void Update () {
	}

	public void HpChange(int offset, MyTools.CallBack callBack)
	{
		// In limitless mode the HP value is not changed, but the caller is still called back after
		// EBattle.t_num_fly seconds.
		if (!mlimitlessHp)
		{
			mvo.hp += offset;
			m_txt_hp.Begin(mvo.hp, EBattle.t_num_fly, callBack);
		}
		else
		{
			StartCoroutine(afterCall(callBack));
		}
		// Division is done in double, so hp 300 of 1000 gives a bar value of 0.3.
		m_hp_bar.value = (float)(mvo.hp * 1d /mvo.hpMax);
		FlyNumber.create(m_effect_layer, offset, FlyNumber.NType.hp);
	}

	IEnumerator afterCall(MyTools.CallBack callBack)
	{
		yield return new WaitForSeconds(EBattle.t_num_fly);
		if (callBack != null)
			callBack();
	}

	public BtlHeroVO vo
	{
		get {
			return mvo;
		}
		set {
			mvo = value;
			if (mvo == null)
			{
				m_t_face.gameObject.SetActive(false);
				m_txt_name.text = string.Empty;
				mlimitlessHp = false;
				return;
			}
			else
			{
				m_t_face.gameObject.SetActive(true);
			}
			m_txt_name.text = mvo.name;
			Common.res.GetHeadL(mvo.headlId, delegate(UnityEngine.Object asset) {
				m_t_face.FastDrawTexture(asset as Texture);
			});
			m_txt_hp_max.text = "/" + mvo.hpMax.ToString();
			// When both values are -444, the panel switches to limitless mode, shows "???" and
			// fills the bar.
			if (mvo.hp == -444 && mvo.hpMax == -444)
			{
				mlimitlessHp = true;
				m_hp_bar.value = 1;
				m_txt_hp.SetTxt("???");
				m_txt_hp_max.text = "???";
			}
			else
			{
				mlimitlessHp = false;
				m_txt_hp.SetMax(mvo.hpMax);
				m_txt_hp.needshow = false;
				m_txt_hp.SetCurrentNum(mvo.hp);
				m_hp_bar.value = (float)(mvo.hp * 1d / mvo.hpMax);
			}
			m_txt_lvl.text = mvo.lvl.ToString();
		}
	}

}
