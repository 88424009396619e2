/*
 * Row in the treasure boss list. Setting vo fills the labels, colours the name by quality 1 to 5,
 * loads the head, and sets the attack bar. For type 1 bosses with time left, it also starts a
 * countdown. Update then redraws the remaining time each frame until it runs out, and marks the
 * boss as escaped.
 */
using UnityEngine;
using System;

public class TreasureBossItem : MonoBehaviour {
	private StaticDataModel mStaticDataModel;
	private TreasureModel mTreasureModel;
	private BossVO mvo;
	public GameObject m_head;
	public UILabel m_txt_boss_name;
	public UILabel m_txt_finder_name;
	public UILabel m_txt_finaler_name;
	public UILabel m_txt_lv;
	public UILabel m_txt_time_info;
	public UILabel m_txt_round;
	public UILabel m_txt_attack;
	public UITexture m_texture_head;
	public UISlider m_atk_slider;

	void Awake(){
		mStaticDataModel = Common.facade.RetrieveModel ("StaticDataModel") as StaticDataModel;
		mTreasureModel = Common.facade.RetrieveModel ("TreasureModel") as TreasureModel;
	}

	public BossVO vo{
		get{
			return mvo;
		}
		set{
			mvo=value;
			m_txt_boss_name.text=mvo.name;
			switch(mvo.quality){
			case 1:
				m_txt_boss_name.color=Common.color.ghost_white;
				break;
			case 2:
				m_txt_boss_name.color=Common.color.ghost_green;
				break;
			case 3:
				m_txt_boss_name.color=Common.color.ghost_blue;
				break;
			case 4:
				m_txt_boss_name.color=Common.color.ghost_purple;
				break;
			case 5:
				m_txt_boss_name.color=Common.color.ghost_gold;
				break;
			}
			m_txt_finder_name.text=mvo.nickFinder;
			m_txt_finaler_name.text=mvo.nickFinaler;
			m_txt_lv.text=mvo.level.ToString();
			m_txt_round.text=mvo.round.ToString();
			m_txt_attack.text=mvo.curAtk+"/"+mvo.allAtk;
			CardVO cvo=mStaticDataModel.InitCardVoById(mvo.head);
			Common.res.GetHead(cvo.localVO.headId, delegate(UnityEngine.Object asset) {
				m_texture_head.mainTexture = asset as Texture;
			});
			// Attack progress as a 0 to 1 fraction in double precision; curAtk 30 of allAtk 120
			// gives 0.25.
			m_atk_slider.value=(float)(mvo.curAtk*1.0/mvo.allAtk);
			m_txt_time_info.text=setState();
			cd=mvo.runtime;
			isUpdate=mvo.runtime>0 && mvo.type==1;
		}
	}

	private string setState()
	{
		string str=string.Empty;
		switch(mvo.type){
		case 1:
			// TimeSpan prints hh:mm:ss and Substring(3) keeps mm:ss: 125 seconds gives "00:02:05",
			// shown as 02:05 followed by the escape text.
			str=TimeSpan.FromSeconds(mvo.runtime).ToString().Substring(3)+"后逃跑";
			break;
		case 2:
			str="已逃跑";
			break;
		case 3:
		case 4:
		case 5:
			str="[00FF00]已击破[-]";
			break;
		}
		return str;
	}

	private bool isUpdate=false;
	private int cd=0;
	void Update () {
		if(isUpdate){
			if(cd>0){
				// Time left is runtime minus the real seconds elapsed since the model's curtimeCd
				// stamp; runtime 600 with 45 seconds elapsed gives 555. Once this reaches 0, the
				// next frame zeroes runtime, shows the escaped text and stops updating.
				cd=(int)(mvo.runtime-(Time.realtimeSinceStartup-mTreasureModel.curtimeCd));
				m_txt_time_info.text=TimeSpan.FromSeconds(cd).ToString().Substring(3)+"后逃跑";
			}else{
				mvo.runtime=0;
				m_txt_time_info.text="已逃跑";
				isUpdate=false;
			}
		}
	}
}
