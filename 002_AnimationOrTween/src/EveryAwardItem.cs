/*
 * Lists pending award chests and lets the player claim them all. EveryAwardWinMediator requests
 * the chest list on show, spawns one EveryAwardItem per chest when the list-success notification
 * arrives, and claims everything through the get button, returning to the main UI after the
 * confirmation tip. Each EveryAwardItem maps the chest's src code to a title and its type to one
 * icon and an amount text.
 */
using System;
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Game.FrameWork.Interfaces;
using PokeCube.Interface;
using MyXMLParser;
using PokeCube.Model;
using PokeCube.VO;
using PokeCube.Tools;
using PokeCube.DataModel;

/// <summary>
/// One chest row; UpdateVO is its only entry point and looks up StaticDataModel on every call.
/// </summary>
public class EveryAwardItem: MonoBehaviour {
	public ChestVO mvo;
	public UILabel m_txt_time;
	public UILabel m_txt_name;
	public UILabel m_txt_num;
	public GameObject m_s_beili;
	public GameObject m_s_weiwang;
	public GameObject m_s_coin;
	public GameObject m_s_suipian;
	public GameObject m_s_juanzhou;
	public GameObject m_s_libao;
	public GameObject m_s_energy;
	public GameObject m_s_suipian_w;
	public GameObject m_s_zhanji;
	public GameObject m_s_hls;
	public GameObject m_card_head;


	private StaticDataModel mStaticDataModel;

	public void UpdateVO(ChestVO vo){
		mStaticDataModel = Common.facade.RetrieveModel ("StaticDataModel") as StaticDataModel;
		mvo = vo;
		m_txt_time.text = vo.time;
		// src codes that are not listed leave the title label unchanged.
		switch (vo.src) {
		case 101:
			m_txt_name.text = "邪恶触手奖励";
			break;
		case 102:
			m_txt_name.text = "签到奖励";
			break;
		case 103:
			m_txt_name.text = "等级奖励";
			break;
		case 104:
			m_txt_name.text = "关卡奖励";
			break;
		case 105:
			m_txt_name.text = "七界争霸BOSS奖励";
			break;
		case 106:
			m_txt_name.text = "排名战奖励";
			break;
		case 107:
			m_txt_name.text = "无差别战奖励";
			break;
		case 108:
			m_txt_name.text = "好友升级奖励";
			break;
		case 109:
			m_txt_name.text = "社交分享奖励";
			break;
		case 110:
			m_txt_name.text = "邀请好友成功奖励";
			break;
		case 111:
			m_txt_name.text = "镜像邪恶触手奖励";
			break;
		case 112:
			m_txt_name.text = "GM提供";
			break;
		case 113:
			m_txt_name.text = "升级返利奖励";
			break;
		case 114:
			m_txt_name.text = "等级提升奖励";
			break;
		case 115:
			m_txt_name.text = "七界争霸功勋奖励";
			break;
		case 116:
			m_txt_name.text = "创建公会奖励";
			break;
		case 117:
			m_txt_name.text = "充值排名奖励";
			break;
		case 118:
			m_txt_name.text = "魔界探险破敌奖励";
			break;
		case 119:
			m_txt_name.text = "充值";
			break;
		case 120:
			m_txt_name.text = "连续登录奖励";
			break;
		case 121:
			m_txt_name.text = "充值排行榜";
			break;
		case 122:
			m_txt_name.text = "首次充值奖励";			
			break;
		case 123:
			m_txt_name.text = "充值返利奖励";
			break;
		case 124:
			m_txt_name.text = "充值赠送奖励";
			break;
		case 125:
			m_txt_name.text = "充值送四或五星奖励";
			break;
		case 126:
			m_txt_name.text = "卡牌强化有理";
			break;
		case 127:
			m_txt_name.text = "激活码礼包奖励";
			break;
		case 128:
			m_txt_name.text = "你强化我买单";
			break;
		case 129:
			m_txt_name.text = "妹妖大宝藏礼包";
			break;
		case 130:
			m_txt_name.text = "白银VIP礼包";
			break;
		case 131:
			m_txt_name.text = "黄金VIP礼包";
			break;
		case 132:
			m_txt_name.text = "新手礼包";
			break;
		case 133:
			m_txt_name.text = "媒体礼包";
			break;
		case 134:
			m_txt_name.text = "微信关注礼包";
			break;
		case 135:
			m_txt_name.text = "PPS游戏大厅礼包";
			break;
		case 136:
			m_txt_name.text = "伟大冒险礼包";
			break;
		case 137:
			m_txt_name.text = "顶上战争礼包";
			break;
		case 138:
			m_txt_name.text = "四方争霸礼包";
			break;
		case 139:
			m_txt_name.text = "包月礼包";
			break;
		case 140:
			m_txt_name.text = "口袋专属礼包";
			break;
		case 141:
			m_txt_name.text = "新人体验礼包";
			break;
		case 142:
			m_txt_name.text = "新人小资体验礼包";
			break;
		case 143:
			m_txt_name.text = "新人高富帅体验礼包";
			break;
		case 145:
			m_txt_name.text = "弗兰奇礼包";
			break;
		case 146:
			m_txt_name.text = "乔罗巴礼包";
			break;
		case 147:
			m_txt_name.text = "大将·黄猿礼包";
			break;
		case 148:
			m_txt_name.text = "流浪青雉礼包";
			break;
		case 149:
			m_txt_name.text = "白色祭品礼包";
			break;
		case 150:
			m_txt_name.text = "红色祭品礼包";
			break;
		case 151:
			m_txt_name.text = "金色祭品礼包";
			break;
		case 152:
			m_txt_name.text = "百度助手礼包";
			break;
		case 160:
			m_txt_name.text = "VIP首日奖励";
			break;
		case 161:
			m_txt_name.text = "充值绝版卡牌";
			break;
		case 162:
			m_txt_name.text = "VIP工资";
			break;
		case 163:
			m_txt_name.text = "VIP十日体验卡";
			break;
		case 164:
			m_txt_name.text = "VIP周卡";
			break;
		case 165:
			m_txt_name.text = "绝版卡牌兑换";
			break;
		case 170:
			m_txt_name.text = "飞天奖励大奖";
			break;
		case 171:
			m_txt_name.text = "五星碎片战争奖励";
			break;
		case 172:
			m_txt_name.text = "竞技天梯战绩奖励";
			break;
		case 173:
			m_txt_name.text = "返利天梯奖励";
			break;
		case 174:
			m_txt_name.text = "武道会奖励";
			break;
		case 175:
			m_txt_name.text = "OnePiece宝藏排名奖励";
			break;
		}

		//图标
		m_s_weiwang.SetActive(false);
		m_s_suipian.SetActive (false);
		m_s_coin.SetActive (false);
		m_s_beili.SetActive (false);
		m_s_juanzhou.SetActive (false);
		m_card_head.gameObject.SetActive(false);
		m_s_libao.gameObject.SetActive (false);
		m_s_energy.gameObject.SetActive (false);
		m_s_suipian_w.SetActive (false);
		m_s_zhanji.SetActive (false);
		m_s_hls.SetActive (false);

			// Most types treat idorcount as an amount, while types 7 and 9 treat it as a card id.
			// Types that are not listed keep the old amount text and show no icon.
			if (vo.type == 2) {
				m_s_coin.SetActive (true);
				m_txt_num.text = "金币×" + vo.idorcount.ToString();
			} else if (vo.type == 3) {
				m_s_juanzhou.SetActive (true);
				m_txt_num.text = "卷轴×" + vo.idorcount.ToString();
			} else if (vo.type == 5) {
				m_s_beili.SetActive (true);
				m_txt_num.text = "魔晶×" + vo.idorcount.ToString();
			} else if (vo.type == 7) {
				CardHeadStar head= m_card_head.GetComponent<CardHeadStar>();
				head.IsGray=false;
				// idorcount is the card id here; the head shows the card in color because IsGray
				// is off.
				CardVO cvo = mStaticDataModel.InitCardVoById(vo.idorcount);	
				head.vo = cvo;
				m_txt_num.text = "[" + cvo.localVO.name + "]×1";
				m_card_head.SetActive (true);
			} else if (vo.type == 8) {
				m_txt_num.text = "礼包×1";
				m_s_libao.SetActive (true);
			} else if (vo.type == 4) {
				m_s_energy.SetActive (true);
				m_txt_num.text = "行动力×" + vo.idorcount.ToString();
			} else if (vo.type == 10) {
				m_s_weiwang.SetActive (true);
				m_txt_num.text = "威望点×" + vo.idorcount.ToString();
			} else if (vo.type == 9) {
				// idorcount 0 selects the generic fragment icon and ends the method early, before
				// any card lookup.
				if(vo.idorcount==0){
					m_s_suipian_w.SetActive (true);
					m_txt_num.text = "万能碎片×1";
					return;
				}
				CardHeadStar head= m_card_head.GetComponent<CardHeadStar>();
				head.IsGray=false;
				CardVO cvo = mStaticDataModel.InitCardVoById(vo.idorcount);	
				head.vo = cvo;
				m_txt_num.text = "[" + cvo.localVO.name + "]碎片×1";
				m_card_head.SetActive (true);
				// A card fragment shows both the card head and the fragment icon.
				m_s_suipian.SetActive (true);

			} else if (vo.type == 11) {
				m_s_zhanji.SetActive (true);
				m_txt_num.text = "战绩×" + vo.idorcount.ToString();
			} else if (vo.type == 12) {
				m_s_hls.SetActive (true);
				m_txt_num.text = "妹晶×" + vo.idorcount.ToString();
			} 
		}
	}


/// <summary>
/// Window that lists chests and claims all of them; its rows are created through a callback passed
/// to Common.res.AddChild.
/// </summary>
public class EveryAwardWinMediator : GWindow, INoticeResponder {

	public GameObject m_btn_back;
	public GameObject m_btn_get;
	public UILabel m_txt_num;
	public GameObject grid;
	public UIDraggablePanel m_drag_panel;

	private ChestModel mChestModel;



	private IList<string> _noticeList = new string[]{"mv_get_chest_list_succ",
													"mv_get_all_chest_succ"
	};

	public EveryAwardWinMediator(){}

	void Awake(){
		mChestModel = Common.facade.RetrieveModel ("ChestModel") as ChestModel;
		UIEventListener.Get(m_btn_back).onClick+=onBackClick;
		UIEventListener.Get(m_btn_get).onClick+=onGetClick;
	}

	void onGetClick(GameObject go){
		// Only sends the request; the tip and the return to the main UI follow in NotifyHandler's
		// all-chests case.
		mChestModel.DoGetAllChestAsk ();
	}

	void onBackClick(GameObject go){
		Common.ui.SwitchWin ("UI/MainUI/MainUI");
	}

	public IList<string> NotificationList()
	{
		return _noticeList;
	}
	
	public void NotifyHandler(Game.FrameWork.Interfaces.INotification note){
		switch (note.Type) {
		case "mv_get_chest_list_succ":
			onGetChestList();	
			break;

		case "mv_get_all_chest_succ":
			onGetAllChest();
			break;
		}
	}

	void onGetAllChest(){

		// chestCallBack runs after the tip and switches back to the main UI.
		ShowTip.CallShowTip (chestCallBack, Lang.Get (Lang.chest_get_tip), false);
	}

	void chestCallBack(){
		Common.ui.SwitchWin ("UI/MainUI/MainUI");
	}

	void onGetChestList(){
		// i is shared by every spawn callback and counts finished rows, not loop iterations.
		int i =0;
		foreach (ChestVO vo in mChestModel.chestList) {
			// Copied into a local so each callback captures its own chest rather than the loop
			// variable.
			ChestVO temp =  vo;
			Common.res.AddChild(grid,"UI/Chest/EveryAwardItem",delegate(GameObject go) {
				GameObject agoj=go;
				EveryAwardItem ec=agoj.GetComponent<EveryAwardItem>();
				// Lets the row drag the scroll panel.
				agoj.AddComponent<UIDragPanelContents>();
				ec.UpdateVO(temp);
				// The callback that finds i at Count - 1 is the last to finish, and only then are
				// the grid repositioned and the panel reset; with 3 chests this happens on the
				// third callback. An empty list spawns nothing and skips this step.
				if(i==mChestModel.chestList.Count-1){
					grid.GetComponent<UIGrid>().repositionNow=true;
					m_drag_panel.ResetPos();
				}
				i++;
			});
		}

		// Set right away, possibly before any row callback has run.
		m_txt_num.text = mChestModel.chestList.Count + "/50" ;
	}

	public override  void OnShow(object data){
		// Rows are built when the list-success notification arrives, not here.
		mChestModel.DoGetChestListAsk ();
	}
	public override void OnHide(){
		// Destroying the rows on hide keeps the next list from being added to the old one.
		MyTools.DestroyChildren (grid);
	}
}
