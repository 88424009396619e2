/*
 * Popup that shows one card in detail. OnShow hands the card to the embedded BigCard for the
 * picture and stats, then fills the level, experience, name, force, super-star and skill text
 * itself. CardVO and BtlCardVO each have their own updateVO overload with the same steps. Clicking
 * the window or the skill area sends vv_battle_play and closes the popup.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Game.FrameWork.Interfaces;

public class BigCardWinMediator : GWindow , INoticeResponder {
	/// <summary>
	/// Empty, so this window listens for no notices, and NotifyHandler has no body.
	/// </summary>
	private IList<string> _noticeList = new string[]{};

	private StaticDataModel mStaticDataModel;

	public BigCard m_big_card;

	public UILabel m_txt_lv;

	public UILabel m_txt_name;

	public UILabel m_txt_skill;

	public UILabel m_txt_race;

	public UILabel m_txt_exp;

	public UISlider m_slider_exp;

	public UIDraggablePanel m_drag_panel;

	public GameObject m_touchskill;

	public UILabel m_txt_skillpoints;

	public UILabel m_txt_superLv;

	void Awake()
	{
		mStaticDataModel = Common.facade.RetrieveModel ("StaticDataModel") as StaticDataModel;
		// Both the window itself and m_touchskill route clicks to onBack.
		UIEventListener.Get (this.gameObject).onClick = onBack;
		UIEventListener.Get (m_touchskill).onClick = onBack;
	}

	void onBack(GameObject go)
	{
		Common.facade.SendNotification (NoticeConst.vv_battle_play);
		Common.ui.ClosePopUpWin (winName);
	}

	public override void OnShow(object showData)
	{
		m_drag_panel.ResetPos ();
		// A null argument resets the scroll position but leaves the previous card and text in
		// place.
		if (showData == null) {
			return;
		} 
		// Set before vo or btlvo, because those setters read ispopup when adding the super-card
		// effect.
		m_big_card.ispopup = true;
		if (showData is CardVO) {
			m_big_card.vo = showData as CardVO;
			this.updateVO (showData as CardVO);
		} else if(showData is BtlCardVO) {
			m_big_card.btlvo = showData as BtlCardVO;
			this.updateVO (showData as BtlCardVO);
		}
	}

	void updateVO(CardVO vo)
	{
		m_txt_lv.GetComponent<UILabel>().text = vo.lvl.ToString ();
		m_txt_skillpoints.text = "技能点：" + vo.skillPoint;
		// At the level cap the bar is full and the text reads Max. Otherwise, exp 30 with next_exp
		// 120 shows "30/120" and a slider value of 0.25; the double cast keeps the fraction.
		if (vo.lvl == vo.levelCap) {
			m_txt_exp.text = "Max";
			m_slider_exp.value = 1;
		} else {
			m_txt_exp.text = vo.exp + "/" + vo.next_exp;
			m_slider_exp.value = (float)((double)vo.exp / vo.next_exp);
		}

		string colorstr = "";
		// Same color tags as BigCard; an unknown color gives no opening tag.
		switch(vo.localVO.color)
		{
		case 1:
			colorstr = "[ffffff]";
			break;
		case 2:
			colorstr = "[9c00ff]";
			break;
		case 3:
			colorstr = "[fbd834]";
			break;
		case 4:
			colorstr = "[ff5a00]";
			break;
		}
		m_txt_name.GetComponent<UILabel>().text = colorstr + vo.localVO.name + "[-]";

		// Forces 1 to 5 map to localized names; any other value leaves the previous race text.
		switch(vo.localVO.forces)
		{
		case 1:
			m_txt_race.text = Lang.Get(Lang.card_force_1);
			break;
		case 2:
			m_txt_race.text = Lang.Get(Lang.card_force_2);
			break;
		case 3:
			m_txt_race.text = Lang.Get(Lang.card_force_3);
			break;
		case 4:
			m_txt_race.text = Lang.Get(Lang.card_force_4);
			break;
		case 5:
			m_txt_race.text = Lang.Get(Lang.card_force_5);
			break;
		}

		m_txt_superLv.text = string.Empty;

		if (vo.superLv > 0) {
			m_txt_superLv.text = "超" + vo.superLv + "星";
		}

		m_txt_skill.text = string.Empty;
		// Super skills replace the base list when present. Each skill index i also reads
		// unlockSkillList[i], so that list needs at least as many entries as the skills. A level
		// below that entry adds the unlock hint.
		if (vo.superSkills != null) {
			for (int i = 0; i < vo.superSkills.Count; i++) {
				m_txt_skill.text += "[fef53f]【" + vo.superSkills [i].name + "】[-] ";
				if (vo.lvl < vo.localVO.unlockSkillList [i])
					m_txt_skill.text += "[fef53f]（强化" + vo.localVO.unlockSkillList [i] + "级时解锁）[-]";
				m_txt_skill.text += "  [00ff00]评级" + vo.superSkills [i].grade + "[-]";
				m_txt_skill.text += "\n" + vo.superSkills [i].desc + "\n";
			}
		}
		else {
			// With no base skills the method returns here, leaving the skill text empty.
			if (vo.localVO.baseSkills == null)
				return;
			for (int i = 0; i < vo.localVO.baseSkills.Count; i++) {
				m_txt_skill.text += "[fef53f]【" + vo.localVO.baseSkills [i].name + "】[-] ";
				if (vo.lvl < vo.localVO.unlockSkillList [i])
					m_txt_skill.text += "[fef53f]（强化" + vo.localVO.unlockSkillList [i] + "级时解锁）[-]";
				// Base skills show their grade only above super level 1, while super skills always
				// show it.
				if (vo.superLv > 1)
					m_txt_skill.text += "  [00ff00]评级" + vo.localVO.baseSkills [i].grade + "[-]";
				m_txt_skill.text += "\n" + vo.localVO.baseSkills [i].desc + "\n";
			}
		}
	}

	/// <summary>
	/// Same steps as the CardVO overload, field for field, for battle cards.
	/// </summary>
	void updateVO(BtlCardVO vo)
	{
		m_txt_lv.GetComponent<UILabel>().text = vo.lvl.ToString ();
		m_txt_skillpoints.text = "技能点：" + vo.skillPoint;
		if (vo.lvl == vo.levelCap) {
			m_txt_exp.text = "Max";
			m_slider_exp.value = 1;
		} else {
			m_txt_exp.text = vo.exp + "/" + vo.next_exp;
			m_slider_exp.value = (float)((double)vo.exp / vo.next_exp);
		}

		string colorstr = "";
		switch(vo.localVO.color)
		{
		case 1:
			colorstr = "[ffffff]";
			break;
		case 2:
			colorstr = "[9c00ff]";
			break;
		case 3:
			colorstr = "[fbd834]";
			break;
		case 4:
			colorstr = "[ff5a00]";
			break;
		}
		m_txt_name.GetComponent<UILabel>().text = colorstr + vo.localVO.name + "[-]";

		switch(vo.localVO.forces)
		{
		case 1:
			m_txt_race.text = Lang.Get(Lang.card_force_1);
			break;
		case 2:
			m_txt_race.text = Lang.Get(Lang.card_force_2);
			break;
		case 3:
			m_txt_race.text = Lang.Get(Lang.card_force_3);
			break;
		case 4:
			m_txt_race.text = Lang.Get(Lang.card_force_4);
			break;
		case 5:
			m_txt_race.text = Lang.Get(Lang.card_force_5);
			break;
		}

		m_txt_superLv.text = string.Empty;
		if (vo.superLv > 0) {
			m_txt_superLv.text = "超" + vo.superLv + "星";
		}

		m_txt_skill.text = string.Empty;
		if (vo.superSkills != null) {
			for (int i = 0; i < vo.superSkills.Count; i++) {
				m_txt_skill.text += "[fef53f]【" + vo.superSkills [i].name + "】[-] ";
				if (vo.lvl < vo.localVO.unlockSkillList [i])
					m_txt_skill.text += "[fef53f]（强化" + vo.localVO.unlockSkillList [i] + "级时解锁）[-]";
				m_txt_skill.text += "  [00ff00]评级" + vo.superSkills [i].grade + "[-]";
				m_txt_skill.text += "\n" + vo.superSkills [i].desc + "\n";
			}
		}
		else {
			if (vo.localVO.baseSkills == null)
				return;
			for (int i = 0; i < vo.localVO.baseSkills.Count; i++) {
				m_txt_skill.text += "[fef53f]【" + vo.localVO.baseSkills [i].name + "】[-] ";
				if (vo.lvl < vo.localVO.unlockSkillList [i])
					m_txt_skill.text += "[fef53f]（强化" + vo.localVO.unlockSkillList [i] + "级时解锁）[-]";
				if (vo.superLv > 1)
					m_txt_skill.text += "  [00ff00]评级" + vo.localVO.baseSkills [i].grade + "[-]";
				m_txt_skill.text += "\n" + vo.localVO.baseSkills [i].desc + "\n";
			}
		}
	}

	public IList<string> NotificationList()
	{
		return _noticeList;
	}

	public void NotifyHandler (INotification note)
	{
		
	}
}
