/*
 * Plays the queued reward alerts in ShowAlertWinModel.ListAlert one at a time. Each upDatePanel
 * call shows the head item and removes it. A click anywhere on the window shows the next alert.
 * When the queue is empty, the click closes the popup, opens the share window if any cards of
 * quality 4 or higher were won, and sends the PopCloseWin guide event. Type codes 1 to 11 pick the
 * widgets and text, and setAllItem hides everything before each alert.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Game.FrameWork.Interfaces;

/// <summary>
/// 奖励界面
/// </summary>
public class ShowAlertWinMediator :GWindow,INoticeResponder {
	
	//卡牌
	public GameObject m_card;
	//灵符
	public GameObject m_rune;
	//背景
	public GameObject m_s_bg;
	public UITexture m_head;
	public GameObject m_s_exp;
	public GameObject m_s_maze;
	public GameObject m_s_map;
	public GameObject m_s_hht;
	public GameObject m_s_key;
	
	public UILabel m_txt_title;
	public UILabel m_txt_content;
	
	private StaticDataModel mStaticDataModel;
	private ShowAlertWinModel mShowAlertWinModel;
	private PlayerModel mPlayerModel;
	
	//碎片卡牌
	public GameObject m_suipaian;
	public GameObject m_suipian_w;
	
	public GameObject m_s_rmb;
	
	//cost卡
	public GameObject m_s_costcard;
	
	/// <summary>
	/// Ids of cards of quality 4 or higher won during this popup, in order. It is cleared in
	/// OnHide.
	/// </summary>
	private List<int> list;
	
	private IList<string> _noticeList = new string[] {};
	
	private void Awake()
	{
		mStaticDataModel = Common.facade.RetrieveModel("StaticDataModel") as StaticDataModel;
		mShowAlertWinModel = Common.facade.RetrieveModel("ShowAlertWinModel") as ShowAlertWinModel;
		mPlayerModel = Common.facade.RetrieveModel("PlayerModel") as PlayerModel;
		list = new List<int>();
		// The click handler is on the whole window, so a click anywhere moves on.
		UIEventListener.Get(this.gameObject).onClick += onBack;
	}
	
	void onBack(GameObject go)
	{
		if(mShowAlertWinModel.ListAlert.Count > 0)
		{
			//继续播放下一个
			upDatePanel();
			
		}else
		{
			List<int> won = new List<int>(list); // OnHide clears list
			Common.ui.ClosePopUpWin(winName);
			//分享
			if(won.Count > 0)
			{
				// The share window takes ids from this list with RemoveAt as it shows them.
				Common.ui.SwitchWin("UI/Share/ShareCardWin",won,false);
			}
			
			// Sent on every final close, whether or not the share window opened.
			Common.facade.SendNotification("gevent",EGuideEvent.PopCloseWin);
		}
	}
	
	#region 系统方法
	
	/// 关注通知列表
	public IList<string> NotificationList()
	{
		return _noticeList;
	}
	
	/// 系统通知处理
	public void NotifyHandler( Game.FrameWork.Interfaces.INotification note )
	{
		
	}
	
	/// 1、界面显示时
	public override void OnShow(object showData)
	{
		// showData is ignored. Content comes only from the model queue, and an empty queue leaves
		// the panel unchanged.
		upDatePanel();
	}
	
	public override void OnHide()
	{
		list.Clear();
	}
	
	private void upDatePanel()
	{
		if(mShowAlertWinModel.ListAlert.Count > 0)
		{
			// temp is the bonus percentage shown for types 3 and 4. Each active VIP card adds its
			// own bonus, and having all three adds lvvip as well. For example, with lvaddq=5,
			// lvaddb=10, lvaddh=20 and lvvip=5: experience and week cards give 15, and all three
			// give 40.
			int temp = 0;
			if(mPlayerModel.playerVO.vipExperienceCard == 1)
			{
				temp += mPlayerModel.commonProps.lvaddq;
			}
			if(mPlayerModel.playerVO.vipWeekCard == 1)
			{
				temp += mPlayerModel.commonProps.lvaddb;
			}
			if(mPlayerModel.playerVO.vipMonthCard == 1)
			{
				temp += mPlayerModel.commonProps.lvaddh;
			}
			if(mPlayerModel.playerVO.vipMonthCard == 1 && mPlayerModel.playerVO.vipExperienceCard == 1 && mPlayerModel.playerVO.vipWeekCard == 1)
			{
				temp += mPlayerModel.commonProps.lvvip;
			}
			
			// Only reads the head of the queue. It is removed at the end of this method.
			ShowAlertVO vo = mShowAlertWinModel.ListAlert[0];
			
			// Hides every optional widget so that only the current branch's widgets are visible.
			setAllItem();
			//UI 设置
			//获得卡牌
			if(vo.type == 1)
			{
				m_card.SetActive(true);
				CardHeadStar hs = m_card.GetComponent<CardHeadStar>();
				hs.IsGray = false;
				hs.vo = vo.cardVo;
				m_txt_title.text = "恭喜你获得了卡牌！";
				m_txt_content.text = "【"+vo.cardVo.localVO.name+"】x"+vo.num;
				//添加到分享的list
				if(vo.cardVo.localVO.quality >= 4)
				{
					list.Add(vo.cardVo.localVO.id);
				}
			}
			//获得灵符
			else if(vo.type == 2)
			{
				m_rune.SetActive(true);
				RuneSoltBase r = m_rune.GetComponent<RuneSoltBase>();
				r.IsGray = false;
				r.vo = vo.runeVo;
				m_txt_title.text = "恭喜你获得了灵符！";
				m_txt_content.text = "【"+vo.runeVo.localVO.name+"】x"+vo.num;
			}
			//得到金币 经验
			else if(vo.type == 3)
			{
				m_s_bg.SetActive(true);
				m_s_exp.SetActive(true);
				m_txt_title.text = "恭喜你获得了财宝！";
				// The coin and exp values are shown as received. The bonus is only added as a text
				// suffix when it is not zero.
				if(temp == 0)
				{
					m_txt_content.text = "魔晶+"+vo.coin+"  经验+"+vo.exp;
				}else
				{
					m_txt_content.text = "魔晶+"+vo.coin+"  经验+"+vo.exp+"  [03a616]加成"+temp+"%[-]";
				}
			}
			//得到金币 探险
			else if(vo.type == 4)
			{
				m_s_bg.SetActive(true);
				m_s_maze.SetActive(true);
				m_txt_title.text = "本海域探险通关！";
				if(temp == 0)
				{
					m_txt_content.text = "魔晶+"+vo.coin+"  经验+"+vo.exp;
				}else
				{
					m_txt_content.text = "魔晶+"+vo.coin+"  经验+"+vo.exp+"  [03a616]加成"+temp+"%[-]";
				}
			}
			//升级
			else if(vo.type == 5)
			{
				m_s_bg.SetActive(true);
				m_head.gameObject.SetActive(true);
				Common.res.GetHead(mPlayerModel.playerVO.headId,(asset)=>{
					m_head.mainTexture = asset as Texture;
				});
				m_txt_title.text = "恭喜你提升至Lv"+vo.curLv+"！";
				
				// The gain is the difference between heroDic rows curLv and curLv-1. For example,
				// cost 30 at level 10 and 28 at level 9 shows COST+2. Both keys must exist, or the
				// dictionary indexer throws.
				int lastcost = mStaticDataModel.heroDic[vo.curLv].cost - mStaticDataModel.heroDic[vo.curLv-1].cost;
				int lasthp = mStaticDataModel.heroDic[vo.curLv].hp - mStaticDataModel.heroDic[vo.curLv-1].hp;
				
				m_txt_content.text = "COST+"+lastcost+"    英雄生命值+"+lasthp;
			}
			//开启新地图
			else if(vo.type == 6)
			{
				m_s_bg.SetActive(true);
				m_s_map.SetActive(true);
				m_txt_title.text = "恭喜你开启了新章节！";
				m_txt_content.text = "【"+vo.mapname+"】";
			}
			//碎片卡牌、万能碎片
			else if(vo.type == 7)
			{
				// A null cardVo means a universal fragment, which has no card to draw.
				if(vo.cardVo!=null)
				{
					m_suipaian.SetActive(true);
					m_card.SetActive(true);
					CardHeadStar hs = m_card.GetComponent<CardHeadStar>();
					hs.IsGray = false;
					hs.vo = vo.cardVo;
					m_txt_title.text = "恭喜你获得了卡牌碎片！";
					m_txt_content.text = "【"+vo.cardVo.localVO.name+"】x"+vo.num;
				}
				else
				{
					m_suipian_w.SetActive(true);
					m_s_bg.SetActive(true);
					m_txt_title.text = "恭喜你获得了万能碎片！";
					m_txt_content.text = "x"+vo.num;
				}
				
			}
			else if(vo.type == 8)       //藏宝图
			{
				m_s_bg.SetActive(true);

				m_s_hht.SetActive(true);
				m_txt_title.text = "恭喜你获得了藏宝图！";
				m_txt_content.text = "x"+vo.num;
			}else if(vo.type == 9)     //钥匙
			{
				string ykeyName=string.Empty;
				// keyId values 1 to 4 each set a key name and sprite. Any other id leaves the name
				// empty and the sprite unchanged.
				switch(vo.keyId)
				{
				case 1:
					ykeyName = "坚固宝箱钥匙";
					m_s_key.GetComponent<UISprite>().spriteName="a_jgys";
					break;
				case 2:
					ykeyName = "古代宝箱钥匙";
					m_s_key.GetComponent<UISprite>().spriteName="a_gdys";
					break;
				case 3:
					ykeyName = "神秘宝箱钥匙";
					m_s_key.GetComponent<UISprite>().spriteName="a_smys";
					break;
				case 4:
					ykeyName = "节日宝箱钥匙";
					m_s_key.GetComponent<UISprite>().spriteName="a_zrys";
					break;
				}

				m_s_bg.SetActive(true);

				m_s_key.SetActive(true);
				m_txt_title.text = "恭喜你获得了钥匙！";
				m_txt_content.text =ykeyName+"x"+vo.num;
			}else if(vo.type == 10)
			{

				m_s_bg.SetActive(true);
				
				m_s_rmb.SetActive(true);
				m_txt_title.text = "恭喜你获得了魔晶！";
				m_txt_content.text = "x"+vo.num;
			}else if(vo.type == 11)
			{
				// Type 11 does not turn on the shared background, unlike the other item types.
				m_s_costcard.SetActive(true);
				
		        m_txt_title.text = "您的时效卡快过期，请尽快处理！";
				m_txt_content.text = string.Empty;
				
			}
			
			
			//界面播放条数处理 并删除显示数据
			mShowAlertWinModel.ListAlert.RemoveAt(0);
		}
	}
	
	private void setAllItem()
	{
		m_card.SetActive(false);
		m_rune.SetActive(false);
		m_s_bg.SetActive(false);
		m_s_exp.SetActive(false);
		m_s_map.SetActive(false);
		m_s_maze.SetActive(false);
		m_suipaian.SetActive(false);
		m_suipian_w.SetActive(false);
		m_s_hht.SetActive(false);
		m_s_key.SetActive(false);
		m_s_rmb.SetActive(false);
		m_head.gameObject.SetActive(false);
		// The title and content labels are always turned back on, because every branch writes to
		// them.
		m_txt_title.gameObject.SetActive(true);
		m_txt_content.gameObject.SetActive(true);
		
		m_s_costcard.SetActive(false);
	}
	
	#endregion
}
