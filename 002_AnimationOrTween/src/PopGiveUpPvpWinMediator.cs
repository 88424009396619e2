/*
 * Confirmation pop-up for giving up or signing up a team match. ShowPopWin packs the callback and
 * type into a Hashtable for OpenPopUpWin, and OnShow unpacks them. The type becomes the confirm
 * label and picks the info text. Confirm calls back with 1, cancel with 0, and both close the
 * pop-up.
 */
using UnityEngine;
using System.Collections;

public class PopGiveUpPvpWinMediator : GWindow {
	//prop
	private ArenaModel mArenaModel;
	private AlertResultHandler callBack;
	//popShow可控件
	public GameObject m_btn_confirm;
	public GameObject m_btn_cancel;
	public UILabel m_txt_info;
	public UILabel m_txt_okname;
	private string type = string.Empty;
	
	void Awake() {
		this.mArenaModel = (ArenaModel)Common.facade.RetrieveModel("ArenaModel");
		UIEventListener.Get(this.m_btn_confirm).onClick += this.onOkClick;
		UIEventListener.Get(this.m_btn_cancel).onClick += this.onCancelClick;
	}
	
	private void onOkClick(GameObject go){
		// With a null callback the button only closes the window.
		if(this.callBack != null){
			this.callBack((int)1);
		}
		Common.ui.ClosePopUpWin(this.winName);
	}
	
	private void onCancelClick(GameObject go){
		if(this.callBack != null){
			this.callBack((int)0);
		}
		Common.ui.ClosePopUpWin(this.winName);
	}
	
	public override void OnShow(object data) {
		Hashtable table = data as Hashtable;
		// data must be the Hashtable that ShowPopWin builds; the as-casts give null for missing
		// keys.
		this.callBack = table["callBack"] as AlertResultHandler;
		this.type = table["type"] as string;
		this.initPage();
	}
	
	private void initPage(){
		this.m_txt_okname.text = this.type;
		// Any type other than these two cases leaves the info text unchanged.
		switch(this.type){
		case "弃赛":
			this.m_txt_info.text  = "放弃比赛将解散当前队伍，所有队员将被踢出。弃赛后在报\n名截止前，你还可以作为队员加入其它人的队伍，或是参加\n单挑比赛。\n\n是否决定整个队伍放弃比赛？ [FF0000]（弃赛不会删除您的永久队伍）[-]";
			break;
		case "报名":
			this.m_txt_info.text = "你拥有一个永久队伍，可以报名本场比赛\n开启后你的队伍将出现在本场比赛的队伍列表中\n开启队伍视同参加本场竞技，你将无法作为[队员]去参加\n别人的队伍，也不得参加同场的其他类型的竞技。\n是否确认？\n[FF0000]（如想放弃队伍参赛，之后可以点击[弃赛]按钮予以取消）[-]";
			break;
		}
	}
	
	//关闭窗口
	public override void OnHide(){
	}
	
	public static void ShowPopWin(AlertResultHandler callBack,string type){
		Hashtable data = new Hashtable();
		data.Add("callBack",callBack);
		data.Add("type",type);
		Common.ui.OpenPopUpWin("UI/Arena/PopGiveUpPvpWin",data);
	}
	
	public delegate void AlertResultHandler(int isOk);
}
