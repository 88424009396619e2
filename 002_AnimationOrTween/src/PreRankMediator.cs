/*
 * Builds the previous-period ranking menu with three fixed rows, one each for the 1v1, 2v2 and 3v3
 * top-ten lists. When the player took part, a card with their own result goes under the row for
 * that mode. Clicking a row stores a ranktype in ArenaModel and switches to PreGroupList, which
 * reads it. The window registers no notifications and rebuilds its rows on every OnShow.
 */
using UnityEngine;
using System.Collections.Generic;
using Game.FrameWork.Interfaces;

public class PreRankMediator : GWindow, INoticeResponder {
	//===================== prop ==========================
	private ArenaModel mArenaModel;
	private PlayerModel mPlayerModel;
	//=================== pop show的控件 ========================
	public GameObject m_btn_cancel;
    public GameObject m_myitem;
	
	public GameObject list;
	
	//消息通知列表
	private IList<string> _noticeList = new string[]{};
	
	void Awake() {
		this.mArenaModel = (ArenaModel)Common.facade.RetrieveModel("ArenaModel");
		this.mPlayerModel = (PlayerModel)Common.facade.RetrieveModel("PlayerModel");
		UIEventListener.Get(this.m_btn_cancel).onClick = this.onCancelClick;
	}
	
	//打开窗口
	public override void OnShow(object data) {
		this.InitPage();
	}
	
	private void InitPage(){
		int height = 0;
		MyTools.DestroyChildren(list);
		// cnt is the row index after which the player's own card goes, and -1 means no card.
		// prepvpId % 3 maps 1 to row 0, 2 to row 1 and 0 to row 2.
		int cnt = -1;
		if(this.mArenaModel.prepvpId != 0){
			// A list with the extra card starts higher, at y 235 instead of 135.
			list.transform.localPosition = new Vector3(0,235,0);
			if(this.mArenaModel.prepvpId % 3 == 0)
				cnt = 2;
			else if(this.mArenaModel.prepvpId % 3 == 1)
				cnt = 0;
			else if(this.mArenaModel.prepvpId % 3 == 2)
				cnt = 1;
		}else{
			list.transform.localPosition = new Vector3(0,135,0);
		}
		for(int i = 0;i < 3;i++){
			Debug.Log("height" + height);
			GameObject go = Common.res.AddChildLocal(this.list, "UI/Arena/PreRankItem");
			PreRankItem item = go.GetComponent<PreRankItem>();
			go.transform.localPosition = new Vector3(0,height,0);
			// Rows step down by 150 and the own card by 160. Example: prepvpId 5 gives cnt 1, so
			// the rows sit at 0 and -150, the card at -300 and the last row at -460.
			height-=150;
			switch(i){
			 case 0:
				item.m_txt_name.text = "上期最强十人";
			    UIEventListener.Get(item.item).onClick = this.onList1v1Click;
				break;
			 case 1:
				item.m_txt_name.text = "上期最强2v2十队";
			    UIEventListener.Get(item.item).onClick = this.onList2v2Click;
				break;
			 case 2:
				item.m_txt_name.text = "上期最强3v3十队";
			    UIEventListener.Get(item.item).onClick = this.onList3v3Click;
				break;
			}
			if(cnt == i){
				Debug.Log("cnt" + cnt);
				GameObject go1 = Common.res.AddChildLocal(this.list, "UI/Arena/PreRankMyItem");
				PreRankMyItem item1 = go1.GetComponent<PreRankMyItem>();
				go1.transform.localPosition = new Vector3(0,height,0);
				height-=160;
				// premyrank -1 and -2 get their own texts and a positive value shows the rank; 0
				// or any other negative value leaves the prefab's text.
				if(this.mArenaModel.premyrank == -1){
					item1.m_txt_rank.text = "未排名";
				}else if(this.mArenaModel.premyrank == -2){
					item1.m_txt_rank.text = "已淘汰";
				}else if(this.mArenaModel.premyrank > 0){
					item1.m_txt_rank.text = "排名：" + this.mArenaModel.premyrank ;
				}
				item1.m_txt_name.text = this.mPlayerModel.baseProps.nick;
				item1.m_txt_lv.text = this.mPlayerModel.playerVO.level.ToString();
				item1.m_txt_guild.text = this.mArenaModel.guildName;
				if(this.mArenaModel.guildName == string.Empty){
					item1.m_txt_guild.text = "无";
				}
				item1.m_txt_win.text = this.mArenaModel.premywin.ToString();
				Common.res.GetHead(this.mPlayerModel.playerVO.headId,(asset)=>{
					item1.m_t_face.mainTexture = asset as Texture;
				});
			}
		}
	}
	
	//关闭窗口
	public override void OnHide(){
		MyTools.DestroyChildren(list);
	}
	
	//注册消息通知
	public  IList<string> NotificationList(){
		return this._noticeList;
	}
	
	//处理消息通知
	public  void NotifyHandler(INotification note){
	}
	//关闭弹窗
	private void onCancelClick(GameObject go) {
		Common.ui.WinBackToPre(gameObject);
	}
	
	private void onList1v1Click(GameObject go){
		// Example: prepvptype 4 gives ranktype 4, and 4 % 3 == 1 makes PreGroupList build 1v1
		// rows; prepvptype 3 gives ranktypes 1, 2 and 3.
		this.mArenaModel.ranktype = 1 + (this.mArenaModel.prepvptype - 3)*3;
		Common.ui.SwitchWin("UI/Arena/PreGroupList");
	}
	
	private void onList2v2Click(GameObject go){
		this.mArenaModel.ranktype = 2 + (this.mArenaModel.prepvptype - 3)*3;
		Common.ui.SwitchWin("UI/Arena/PreGroupList");
	}
	
	private void onList3v3Click(GameObject go){
		this.mArenaModel.ranktype = 3 + (this.mArenaModel.prepvptype - 3)*3;
		Common.ui.SwitchWin("UI/Arena/PreGroupList");
	}
}
