/*
 * Picker window that lists all runes and takes either one rune or several, depending on the bool
 * passed to OnShow. OnShow requests the rune list, and the update notification adds one RuneItem
 * per rune to the grid. SaveAndBack closes the window and sends the choice as
 * 'mv_rune_single_select' with one RuneVO or null, or as 'mv_rune_multi_select' with a copy of the
 * selected dictionary.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using System.Collections;
using Game.FrameWork.Interfaces;


public class RuneSelectWinMediator : GWindow, INoticeResponder
{
	//表格
	public GameObject grid;
	private System.Collections.Generic.IList<string> _noticeList = new string[]{"mv_rune_list_update"};

	//data

	private RuneModel mRuneModel;
	private Dictionary<int,RuneVO> mSelectedRunes;
	/// <summary>
	/// True means single selection; replaced from the show data on every OnShow.
	/// </summary>
	private bool mIsOne = true;
	private GameObject mSeletedRune;


	// Use this for initialization
	void Awake ()
	{
		mSelectedRunes = new Dictionary<int, RuneVO>();
		mRuneModel = Common.facade.RetrieveModel("RuneModel") as RuneModel;
		UIEventListener.Get(transform.Find("btn_back").gameObject).onClick +=SaveAndBack;
	}
	
	#region INoticeResponser
	
	public IList<string> NotificationList()
	{
		return _noticeList;
	}
	
	public void NotifyHandler(INotification note)
	{
		switch(note.Type)
		{
			case "mv_rune_list_update":
			// Body is cast with as, so a body of another type arrives here as null.
			onUpdateRuneList(note.Body as IList<RuneVO>);
			break;
		}
	}

	/// <summary>
	/// Items are appended to the grid; OnHide destroys them between shows.
	/// </summary>
	private void onUpdateRuneList(IList<RuneVO> list){
		for(int i=0;i<list.Count;i++){
			GameObject go = Common.res.AddChildLocal(grid,"UI/Rune/RuneItem");
			RuneItem item = go.GetComponent<RuneItem>();
			go.AddComponent<UIDragPanelContents>();
			item.UpdateVO(list[i]);
			item.Select = false;
			UIEventListener.Get (go).onClick += onItemClick;
		}
		grid.GetComponent<UIGrid>().repositionNow = true;
	}

	/// <summary>
	/// Single mode keeps one highlighted item and unhighlights the previous one. Multi mode toggles
	/// the item's idx in mSelectedRunes.
	/// </summary>
	private void onItemClick(GameObject go){
		RuneItem item = go.GetComponent<RuneItem>();
		if(mIsOne){
			if(mSeletedRune== null){
				mSeletedRune = go;
			}else{
				mSeletedRune.GetComponent<RuneItem>().Select = false;
				mSeletedRune = go;
			}
			item.Select = true;
		}else{
			if(mSelectedRunes.ContainsKey(item.vo.idx)){
				mSelectedRunes.Remove(item.vo.idx);
				item.Select = false;
			}else{
				mSelectedRunes.Add(item.vo.idx,item.vo);
				item.Select = true;
			}
		}
	}

	public void SaveAndBack(GameObject go){
		object list ;
		if(mIsOne){
			list = mSeletedRune==null?null:mSeletedRune.GetComponent<RuneItem>().vo;
		}else{
		 // A copy is sent so receivers keep the selection after OnHide clears mSelectedRunes.
		 list= new Dictionary<int, RuneVO>(mSelectedRunes);
		}
		Common.ui.WinBack(gameObject);

		if(mIsOne){
			Common.facade.SendNotification("mv_rune_single_select",list);
		}else{
			Common.facade.SendNotification("mv_rune_multi_select",list);
		}
	}


	public override void OnShow(object showData)
	{
		// showData must be a boxed bool, otherwise this cast throws.
		mIsOne = (bool)showData;
		mRuneModel.DoGetAllRuneAsk();
	}
	

	
	public override void OnHide()
	{
		MyTools.DestroyChildren(grid);
		mSelectedRunes.Clear();
		mSeletedRune = null;
	}
	#endregion
}
