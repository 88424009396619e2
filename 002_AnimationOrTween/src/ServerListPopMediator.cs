/*
 * Server choice pop-up. Each OnShow adds one ServerItem row per entry in LoginModel.serverList and
 * has the UIGrid lay them out. Clicking a row's button asks to choose that server and closes the
 * pop-up. OnHide destroys the rows so the next show does not add a second set.
 */
using UnityEngine;
using Proto;

public class ServerListPopMediator : GWindow {

	private LoginModel mLoginModel;

	public GameObject grid;

	public ServerListPopMediator()
	{ }
	
	void Awake()
	{
		mLoginModel = Common.facade.RetrieveModel("LoginModel") as LoginModel;
	}

	public override void OnShow(object data)
	{
		for(int i = 0;i<mLoginModel.serverList.Count;i++)
		{
			GameObject item = Common.res.AddChildLocal(grid,"UI/Login/ServerItem",true);
			ServerItem mServerItem = item.GetComponent<ServerItem>();
			item.AddComponent<UIDragPanelContents>();
			mServerItem.vo = mLoginModel.serverList[i];
			UIEventListener.Get(mServerItem.m_btn_sever).onClick+=onItemClick;
		}
		grid.GetComponent<UIGrid>().repositionNow = true;
	}

	void onItemClick (GameObject go)
	{
		// The button's parent is the row, and its ServerItem gives the serverId to send.
		mLoginModel.DoChooseGameServerAsk(go.transform.parent.GetComponent<ServerItem>().vo.serverId);
		Common.ui.ClosePopUpWin(winName);
	}

	public override void OnHide()
	{
		MyTools.DestroyChildren(grid);
	}
}
