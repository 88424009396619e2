/*
 * Drives the maze exploration window. OnShow asks MazeModel to init the maze for curId, and button
 * clicks send explore, reset, escape or fight requests through the model. The model's success
 * notices come back through NotifyHandler, and most of them lead to onUpdataMazeBack, which
 * refreshes labels, background, enemy icon and buttons from mMazeModel.vo. A fight click plays
 * goTofight on the ship; the ShipAnim callbacks then replay it and send the fight request, with
 * mIsPlayNext carrying the pending fight between them.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Game.FrameWork.Interfaces;

public class MazeMediator : GWindow,  INoticeResponder
{
	//返回按钮
	public GameObject m_btn_back;
	//探索按钮
	public GameObject m_btn_explore;
	//免费重置按钮
	public GameObject m_btn_freereset;
	//重置按钮
	public GameObject m_btn_reset;
	//逃跑按钮
	public GameObject m_btn_escape;
	//全局背景Texture
	public UITexture m_t_bg;
	//当前行走的距离ＵＩ
	public UILabel m_txt_pos;
	//能够探索的次数ＵＩ
	public UILabel m_txt_time;
	//战斗ＵＩ按钮
	public UITexture m_t_enemy;
	
	//数据层
	private MazeModel mMazeModel;
	public GameObject mShip;
		
	void Awake () {
		mMazeModel=Common.facade.RetrieveModel("MazeModel") as MazeModel;	
		//按钮事件绑定
		UIEventListener.Get(m_btn_back).onClick+=new UIEventListener.VoidDelegate(onBackClick);
		UIEventListener.Get (m_btn_explore).onClick += new UIEventListener.VoidDelegate (onExploreClick);
		UIEventListener.Get (m_btn_freereset).onClick += new UIEventListener.VoidDelegate (onFreeResetClick);
		UIEventListener.Get (m_btn_reset).onClick += new UIEventListener.VoidDelegate (onReSetClick);
		UIEventListener.Get (m_btn_escape).onClick += new UIEventListener.VoidDelegate (onEscapeClick);
		UIEventListener.Get(m_t_enemy.gameObject).onClick+=new UIEventListener.VoidDelegate(onFightClick);
		// mShipAnim must be assigned before Awake; ShipAnim calls these when its FirstPlayEnd and
		// playEnd methods run.
		mShipAnim.firstPlayEndCall=new MyTools.CallBack(firstBack);
		mShipAnim.secondPlayEndCall=new MyTools.CallBack(secondBack);
	}
	private void secondBack()
	{
		// Sends the fight request and clears the pending flag, so a later first-end callback will
		// not replay goTofight.
		mMazeModel.DoGetFightMazeAsk (mMazeModel.vo.id);				
		mIsPlayNext=false;
	}
	private void firstBack()
	{
		if(mIsPlayNext)
		{
			// Stop is needed because playAnimation drops any request while a clip is still
			// playing.
			mShip.GetComponentInChildren<Animation >().Stop();

			playAnimation("goTofight");
		}
	}
	//点击战斗
	public ShipAnim mShipAnim;
	private bool mIsPlayNext;
	private void onFightClick(GameObject go)
	{	
		//隐藏按钮
		m_btn_escape.SetActive(false);		 
		mIsPlayNext=true;
		playAnimation("goTofight");

	}
	
	private void playAnimation(string name)
	{
		Animation ani = mShip.GetComponentInChildren<Animation>();
		// A request made while the ship is animating is ignored, not queued.
		if (!ani.isPlaying)
		{
			ani.Play(name);
		}
	}	
	
	//点击逃跑按钮
	private void onEscapeClick(GameObject go)
	{
		//获得逃跑
		if(!Common.guide.isInGuide)
		{
			// Escape does nothing while the guide is running.
			mMazeModel.DoGetEscapeMazeAsk(mMazeModel.vo.id);
		}
	}
	
	//点击重置按钮
	private void onReSetClick(GameObject go)
	{
		// The paid reset goes through a confirm dialog showing resetCost, and callBack sends it
		// only when the result is 1. The free reset below sends it without asking.
		Confirm.ShowConfirm(new Confirm.ComfirmResultHandler(callBack),"【魔界探险重置】","需要花费 "+this.mMazeModel.vo.resetCost);
	}
	
	private void callBack(int isOk)
	{
		if(isOk==1)
		{
			this.mMazeModel.DoGetResetMazeAsk(this.mMazeModel.vo.id);
		}	
	}
	
	//点击免费重置按钮
	private void onFreeResetClick(GameObject go)
	{
		mMazeModel.DoGetResetMazeAsk (mMazeModel.vo.id);	
	}
	
	//点击探索按钮
	private void onExploreClick(GameObject go)
	{
		mMazeModel.DoGetLookOutMazeAsk (mMazeModel.vo.id);	
	}
	
	//点击退出按钮
	private void onBackClick(GameObject go)
	{
		Common.ui.WinBackToPre(gameObject);
	}
	
	//======================INoticeResponder==============================
	
	//通知定义
	private IList<string> _noticeList = new string[]{"mv_init_maze_succ","mv_get_reset_maze_succ","mv_get_lookout_maze_succ","mv_get_fight_maze_result_succ","mv_get_escape_maze_succ"};
	
	public IList<string> NotificationList()
	{
		return _noticeList;
	}
	
	public void NotifyHandler(INotification note)
	{
		// Init refreshes with the ship animation, and lookout and escape refresh without it. Reset
		// shows a tip first and refreshes after the tip's callback. A fight result refreshes only
		// when the last refresh saw type 3.
		switch( note.Type )
		{				
			case "mv_init_maze_succ":
				onUpdataMazeBack(true);
			break;
			case "mv_get_reset_maze_succ":
				onResetBack();
			break;
			case "mv_get_lookout_maze_succ":
				onGetLookOutBack();
			break;
			case "mv_get_fight_maze_result_succ":
				onGetFightMazeback();					
			break;
			case "mv_get_escape_maze_succ":
				onGetEscapeBack();
			break;
		}
	}
	
	//更新界面，是否是初始化
	private void onUpdataMazeBack(bool ismove)
	{
		// IsNext is one-shot: the tip shows once and the flag is cleared.
		if(mMazeModel.IsNext)
		{
			ShowTip.CallShowTip(null,Lang.Get(Lang.maze_goto_next_tip),false);
			mMazeModel.IsNext=false;
		}
		//是否显示逃跑
		m_btn_escape.SetActive(true);

		//当前行走的距离
		m_txt_pos.text=mMazeModel.vo.curpos+"/"+mMazeModel.vo.maxpos;
		//能够探索的次数
		m_txt_time.text=mMazeModel.vo.lookoutnum.ToString();
		//背景更换
		Common.res.UnloadAsset(m_t_bg.mainTexture);
		// The old background was unloaded just above; the new texture is assigned only inside the
		// load callback.
		Common.res.GetMazeBg(mMazeModel.vo.bg,(asset)=>{
			m_t_bg.mainTexture=asset as Texture;			
		});
		
		//是否弹出免费重置按钮
		if(mMazeModel.vo.isFreeReset==1)
		{
			m_btn_freereset.SetActive(true);
			m_btn_reset.SetActive(false);
		}else
		{
			m_btn_freereset.SetActive(false);
			m_btn_reset.SetActive(true);
		}		
		//战斗图标是否显示
		if(mMazeModel.vo.icon!=-1)
		{
			Common.res.UnloadAsset(m_t_enemy.mainTexture);
			Common.res.GetMazeIcon(mMazeModel.vo.icon,(asset)=>{
				m_t_enemy.mainTexture=asset as Texture;
			});
			m_t_enemy.MakePixelPerfect();
			m_t_enemy.gameObject.SetActive(true);
		}else
		{
			m_t_enemy.gameObject.SetActive(false);
		}
		//按钮状态改变
		if(mMazeModel.vo.type>0)
		{
			
			m_btn_explore.SetActive(false);
			//魔界boss出现，不能逃跑
			if(mMazeModel.vo.type==2)	//判断接口里那值是MAZE_GETLOOKOUT_BOSS（world Event.proto）
			{
				m_btn_escape.SetActive(false);
			}else
			{
				m_btn_escape.SetActive(true);
			}
			
			if(mMazeModel.vo.type==3)	//判断接口里那值是MAZE_GETLOOKOUT_GOODS（world Event.proto）
			{
				isGoods=true;
			}else
			{
				isGoods=false;
			}
		}else
		{
			
			m_btn_explore.SetActive(true);
			
			m_btn_escape.SetActive(false);
		}
		
		// With no lookouts left, explore and escape are both hidden whatever the type.
		if(mMazeModel.vo.lookoutnum==0)
		{
			m_btn_explore.SetActive(false);
			m_btn_escape.SetActive(false);
		}
		if(ismove)
		{
		playAnimation("ship");
		}
	}
	
	//reset返回弹出提示
	
	private void onResetBack()
	{
		ShowTip.CallShowTip(new ShowTip.ShowTipHandler(callBackTipReset),Lang.Get(Lang.maze_reset_times_tip),false);
		
	}
	
	private void callBackTipReset()
	{
		onUpdataMazeBack(true);
	}
	
	//探索返回弹提示
	private void onGetLookOutBack()
	{
		onUpdataMazeBack(false);
		Common.facade.SendNotification("gevent", EGuideEvent.MazeExplore);

	}
	
	/// <summary>
	/// Set in onUpdataMazeBack when vo.type is 3; read by onGetFightMazeback to decide whether to
	/// refresh.
	/// </summary>
	private bool isGoods;
	
	//战斗返回弹提示
	private void onGetFightMazeback()
	{
		if(isGoods)
		{
			onUpdataMazeBack(true);
		}
		Common.facade.SendNotification("gevent", EGuideEvent.MazeFind);
	}

	
	private void onGetEscapeBack()
	{
		onUpdataMazeBack(false);
	}

	
	public override void OnShow(object data)
	{
		// When data is null the previous curId is reused; it is 0 if it was never set.
		if(data!=null)
		{
			curId=int.Parse(data.ToString());
		}
		mMazeModel.DoGetInitMazeAsk (curId);	
		
		Common.facade.SendNotification("gevent", EGuideEvent.MazeEnter);
	}
	private int curId;
	//隐藏
	public override void OnHide ()
	{
		// Clearing the flag stops firstBack from replaying goTofight after hide. The enemy texture
		// is unloaded, dropped and sized to 0 so it cannot show stale on the next open.
		mIsPlayNext=false;
		
		Common.res.UnloadAsset(m_t_bg.mainTexture);
		Common.res.UnloadAsset(m_t_enemy.mainTexture);
		m_t_enemy.mainTexture = null;
		m_t_enemy.width = 0;
		m_t_enemy.height = 0;
	}
}
