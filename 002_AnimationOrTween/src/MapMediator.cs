/*
 * Runs the map screen: a top row of map buttons for the current map mode, and the nodes of the
 * selected map placed over its background. OnShow sets the current map or the guide flag and asks
 * for map data; the mv_get_map_data_back answer builds the top row and then the current map, and
 * later notifications patch the buttons and nodes already built. mMapTopDic is keyed by map id and
 * mMapNodeDic by "mapId_nodeId" strings, both shared by the builders, the handlers and OnHide. In
 * the guide flow, initGuideStep picks a map and node and onGetMapDataList sends their guide
 * positions.
 */
using UnityEngine;
using System.Collections;
using LitJson;
using System.Collections.Generic;
using System;
using Game.FrameWork.Interfaces;
using Game.FrameWork.Utilities;

public class MapMediator : GWindow, INoticeResponder {
	
	public GameObject m_btn_back;
	public GameObject m_btn_groupcard;
	public GameObject m_btn_mall;
	public GameObject m_nodeList;
	public GameObject m_top_grid;
	public GameObject m_btn_advent;//冒险按钮
	public UITexture m_s_bg;
	public GameObject m_honor_store;
	public GameObject m_btn_lottery;
	public GameObject m_s_chengjiu;
	public GameObject m_s_income;
	public UILabel m_txt_cname;
	public UILabel m_txt_income;
	public UILabel m_txt_mapname;
	public UILabel m_txt_starnum;
	public GameObject m_s_star;
	
	/// <summary>
	/// One button per static map of the current mode, filled by SetTopItems; lookups by mCurMapId
	/// expect that id to be present.
	/// </summary>
	public Dictionary<int, MapTopItem> mMapTopDic;
	/// <summary>
	/// Node items of the displayed map keyed like "3_7"; SetNode rebuilds it per map and onNodePush
	/// adds to it.
	/// </summary>
	public Dictionary<string, MapNode> mMapNodeDic;
	
	//数据定义区
	private MapModel mMapModel;
	private CardModel mCardModel;
	private StaticDataModel mStaticDataModel;
	private StoreModel mStoreModel;
	private bool isfindguidemap = false;//如果在新手引导阶段，求解是否地图上有未完结的据点。有-》向前；
	private bool isNeedSetMapId = false;//是否由新手引导进入，需要定位到引导地图
	private int guideNodeId;//可进巡逻据点
	/// <summary>
	/// Index into posArray in onGetMapDataList; set to the guide node's star count (0 to 2) or to
	/// 1.
	/// </summary>
	private int battlepos;//点的落脚点
	//数据定义区
	
	//下面是通知数据定义区--------------
	private IList<string> _noticeList = new []{"mv_get_map_data_back","mv_get_result_back","mv_get_node_push_back","mv_get_map_push_back","mv_get_map_invade_back"};//定义界面内需要接收的通知
	//通知数据定义区------------
	
	private void Awake(){
		mMapModel = Common.facade.RetrieveModel(MapModel.NAME) as MapModel;
		mStaticDataModel = Common.facade.RetrieveModel(StaticDataModel.NAME) as StaticDataModel;
		mMapTopDic = new Dictionary<int, MapTopItem>();
		mMapNodeDic = new Dictionary<string, MapNode>();
		mCardModel = Common.facade.RetrieveModel(CardModel.NAME) as CardModel;
		mStoreModel = Common.facade.RetrieveModel(StoreModel.NAME) as StoreModel;
		
		UIEventListener.Get(m_btn_back).onClick += onBackClick;
		UIEventListener.Get(m_btn_groupcard).onClick += onCardGroupClick;
		UIEventListener.Get(m_btn_mall).onClick += onMallClick;
		UIEventListener.Get(m_btn_advent).onClick += onAdventClick;
		UIEventListener.Get(m_honor_store).onClick += onHonorStoreClick;
		UIEventListener.Get(m_btn_lottery).onClick += onlotteryClick;//抽卡按钮
	}
	//抽卡按钮
	private void onlotteryClick(GameObject go){
		MapInfoVO vo = mMapTopDic[mMapModel.mCurMapId].vo;
		// Opens only when the map's collected stars equal its static total.
		if(vo.curStar == mStaticDataModel.mapStaticDic[vo.mapId].stars){
			Common.ui.SwitchWin("UI/Map/LotteryCardWin",vo.mapId,false);
		}else{
			ShowTip.CallShowTip(null,Lang.Get(Lang.map_lottery_tip),false);
		}
	}
	//荣誉商店按钮
	private void onHonorStoreClick(GameObject go){
		Common.ui.SwitchWin("UI/Store/HonorStoreWin");
	}
	//冒险按钮
	private void onAdventClick(GameObject go){
		Common.ui.SwitchWin("UI/Map/AdventureWin");
	}
	//商店点击
	private void onMallClick(GameObject go){
		mStoreModel.preWinName = winName;
		Common.ui.SwitchWin("UI/Store/MallWin");
	}
	//卡牌点击
	private void onCardGroupClick(GameObject go){
		mCardModel.preWinName = winName;
		Common.ui.SwitchWin("UI/MyShip/MyShipWin");
	}
	//顶部地图面板按钮点击
	private void onMapBtnClick(GameObject go){
		// Locked buttons have no vo, so clicks on them are ignored.
		if(go.transform.parent.GetComponent<MapTopItem>().vo == null){return;}
		if(mMapModel.mCurMapId != go.transform.parent.GetComponent<MapTopItem>().vo.mapId){
			MapTopItem topmap = mMapTopDic[mMapModel.mCurMapId].GetComponent<MapTopItem>();
			// The previous button returns to y 0 and the clicked one goes to y -20, the same
			// offset SetTopBtn gives the current map on opening.
			topmap.transform.localPosition = new Vector3(topmap.transform.localPosition.x,0,topmap.transform.localPosition.z);//当前位置下移
			go.transform.parent.transform.localPosition = new Vector3(go.transform.parent.transform.localPosition.x,-20,0);//点击位置上移
			mMapModel.mCurMapId = go.transform.parent.GetComponent<MapTopItem>().vo.mapId;
			onGetMapDataList(go.transform.parent.GetComponent<MapTopItem>().vo.mapId);
		}
	}
	//场景node据点按钮点击
	private void onMapNodeClick(GameObject go){
		MapNode item = go.GetComponent<MapNode>();
		// Invaded nodes send a battle request instead of opening a window; maze nodes pass the
		// static node id, others their NodeInfoVO.
		if(item.vo.isInvade == 1){//如果该节点是入侵方则打开入侵节点弹窗
			mMapModel.DoGetMapBattleAsk(item.vo.mapId, item.vo.nodeId);
			return;
		}
		if(item.IsMaze){
			Common.ui.SwitchWin("UI/Maze/MazeWin",mStaticDataModel.mapStaticDic[item.vo.mapId].nodeStaticVO[item.vo.nodeId].id);
		}else{
			Common.ui.SwitchWin("UI/Map/MapFightMenus",item.vo);
		}
	}
	//切换
	private void onBackClick(GameObject go){
		Common.ui.SwitchWin("UI/MainUI/MainUI");
		Common.facade.SendNotification("gevent",EGuideEvent.Back);
	}
	
	public IList<string> NotificationList() {
		return _noticeList;
	}
	
	/// <summary>
	/// 通知处理方法-mvc之间通讯的唯一方式.
	/// </summary>
	public void NotifyHandler(INotification note) {
		switch(note.Type){
		case "mv_get_map_data_back":
			onInitMapWin();
			break;
		case "mv_get_result_back":
			onBattleRusult(note.Body as List<string>);
			break;
		case "mv_get_node_push_back":
			onNodePush(note.Body as List<string>);
			break;
		case "mv_get_map_push_back":
			onMapPush(note.Body as List<int>);
			break;
		case "mv_get_map_invade_back"://入侵更新
			onMapInvade(note.Body as List<string>);
			break;
		}            
	}
	//入侵更新
	private void onMapInvade(List<string> list){
		for(int i = 0; i < list.Count; i++){
			// Each entry is "mapId_nodeId", e.g. "3_7" gives map 3 and node 7; the node item is
			// updated only if it is on the displayed map.
			int mapId = int.Parse(list[i].Split('_')[0]);
			int nodeId = int.Parse(list[i].Split('_')[1]);
			MapInfoVO mapvo = mMapModel.mapDic[mapId];
			updataTipInfo(mapvo);
			mMapTopDic[mapId].vo = mapvo;
			if(mMapNodeDic.ContainsKey(mapId + "_" + nodeId)){
				mMapNodeDic[mapId + "_" + nodeId].vo = mapvo.nodeDic[nodeId];
			}
		}
	}
	//单据点战斗
	private void onBattleRusult(List<string> list){
		// Only the first entry is read, and the map button is unlocked as well as updated.
		int mapId = int.Parse(list[0].Split('_')[0]);
		int nodeId = int.Parse(list[0].Split('_')[1]);
		MapInfoVO mapvo = mMapModel.mapDic[mapId];
		updataTipInfo(mapvo);
		mMapTopDic[mapId].vo = mapvo;
		mMapTopDic[mapId].IsLock = false;
		if(mMapNodeDic.ContainsKey(mapId + "_" + nodeId)){
			mMapNodeDic[mapId + "_" + nodeId].vo = mapvo.nodeDic[nodeId];
		}
	}
	//单据点发现
	private void onNodePush(List<string> list){
		for(int i =0 ; i < list.Count;i++){
			int mapId = int.Parse(list[i].Split('_')[0]);
			int nodeId = int.Parse(list[i].Split('_')[1]);
			// Nodes already shown are skipped, so repeated pushes add no duplicate items.
			if(!mMapNodeDic.ContainsKey(list[i])){
				NodeInfoVO vo = mMapModel.mapDic[mapId].nodeDic[nodeId];
				GameObject myy = Common.res.AddChildLocal(m_nodeList,"UI/Map/MapNode");
				MapNode item = myy.GetComponent<MapNode>();
				item.vo = vo;
				// Static node coordinates are offsets from the map's top-left corner: x = -512 +
				// nodeX and y = ymax - nodeY, e.g. nodeX 100 and nodeY 45 give (-412, 220), as in SetNode.
				int _mapxmin = -512;
				int _mapymax = 265;
				item.gameObject.transform.localPosition = new Vector3(_mapxmin + mStaticDataModel.mapStaticDic[vo.mapId].nodeStaticVO[vo.nodeId].nodeX,_mapymax - mStaticDataModel.mapStaticDic[vo.mapId].nodeStaticVO[vo.nodeId].nodeY,0);
				UIEventListener.Get(myy).onClick += onMapNodeClick;
				mMapNodeDic.Add(vo.mapId + "_" + vo.nodeId,item);
			}
		}
	}
	//有新版图发现
	private void onMapPush(List<int> list){
		for(int i =0 ; i < list.Count;i++){
			// Each pushed id needs a button from SetTopItems, or the dictionary indexer throws
			// KeyNotFoundException.
			mMapTopDic[list[i]].vo = mMapModel.mapDic[list[i]];
		}
	}
	//地图获取成功方法
	private void onInitMapWin(){
		// Top items go first because, in the guide flow, initGuideStep may change mCurMapId there.
		SetTopItems();//设置上方地图按钮面板
		onGetMapDataList(mMapModel.mCurMapId);//设置当前地图场景
		// The adventure button shows only in mode 1 once node 1 of map 3 has at least one star.
		if(mMapModel.mapDic.ContainsKey(3) && mMapModel.mapDic[3].nodeDic.ContainsKey(1) && mMapModel.mapDic[3].nodeDic[1].star > 0 && mMapModel.mapMode == 1){
			m_btn_advent.SetActive(true);
		}else{
			m_btn_advent.SetActive(false);
		}
	}
	//获取对应地图场景资料
	private void onGetMapDataList(int mapId){
		// Releases the previous background first; the load callback also restores the scale OnShow
		// set to zero.
		Common.res.UnloadAsset(m_s_bg.mainTexture);
		//地图背景
		Common.res.GetMapBg(mapId,delegate (UnityEngine.Object asset) {
			m_s_bg.mainTexture = asset as Texture;
			m_s_bg.transform.localScale = Vector3.one;
		});
		MapInfoVO mifo = mMapModel.mapDic[mapId];
		updataTipInfo(mifo);
		SetNode(mifo);
		// Guide step 11 gets two positions: with 2 the guide node's local position, with 3 a point
		// at x 266 and y posArray[battlepos], e.g. battlepos 1 gives y 17.
		if(isfindguidemap){//如果在新手引导阶段，求解是否地图上有未完结的据点。有-》向前
			List<object> thearg = new List<object>();
			thearg.Add(11);//步骤id
			thearg.Add(2);
			// The guide node is looked up on mCurMapId, which initGuideStep set to the guide map
			// before SetNode built its items.
			thearg.Add(mMapNodeDic[mMapModel.mCurMapId + "_" + guideNodeId].transform.localPosition);//新位置
			Debug.Log(mMapNodeDic[mMapModel.mCurMapId + "_" + guideNodeId].transform.localPosition);
			Common.facade.SendNotification("guide_step_pos_update",thearg);
			int[] posArray = new int[]{170,17,-150};//据点落到位置
			thearg = new List<object>();
			thearg.Add(11);//步骤id
			thearg.Add(3);
			thearg.Add(new Vector3(266,posArray[battlepos],0));//新位置
			Common.facade.SendNotification("guide_step_pos_update",thearg);
			Common.facade.SendNotification("gevent",EGuideEvent.AutoBattleMapNodeFinished);
		}
	}
	//根据地图状态更新提示信息
	private void updataTipInfo(MapInfoVO vo){
		// Static type 2 shows the name label, achievement sprite and honor store; any other type
		// shows name, income, curStar/stars and the lottery button.
		if(mStaticDataModel.mapStaticDic[vo.mapId].type == 2){//陆地地图
			m_s_chengjiu.SetActive(true);
			m_s_income.SetActive(false);
			m_txt_cname.text = mStaticDataModel.mapStaticDic[vo.mapId].name;
			m_txt_cname.gameObject.SetActive(true);
			m_txt_income.gameObject.SetActive(false);
			m_txt_mapname.gameObject.SetActive(false);
			m_txt_starnum.gameObject.SetActive(false);
			m_s_star.SetActive(false);
			m_honor_store.SetActive(true);
			m_btn_lottery.SetActive(false);
		}else{//海洋地图
			m_s_chengjiu.SetActive(false);
			m_s_income.SetActive(true);
			m_txt_cname.gameObject.SetActive(false);
			m_txt_income.text = vo.income.ToString();
			m_txt_income.gameObject.SetActive(true);
			m_txt_mapname.text = mStaticDataModel.mapStaticDic[vo.mapId].name;
			m_txt_mapname.gameObject.SetActive(true);
			m_txt_starnum.text = vo.curStar + "/" + mStaticDataModel.mapStaticDic[vo.mapId].stars;
			m_txt_starnum.gameObject.SetActive(true);
			m_s_star.SetActive(true);
			m_honor_store.SetActive(false);
			m_btn_lottery.SetActive(true);
		}
		// Mode 2 hides both store and lottery whatever the map type.
		if(mMapModel.mapMode == 2){
			m_btn_lottery.SetActive(false);
			m_honor_store.SetActive(false);
		}
	}
	//初始化上方地图按钮面板
	private void SetTopItems(){
		// Button numbers start at 1 and follow the static dictionary's order, counting only maps
		// of the current mode.
		int csnum = 1;
		foreach(MapStaticVO vo in mStaticDataModel.mapStaticDic.Values){
			if(vo.mode == mMapModel.mapMode){
				GameObject mybtn = Common.res.AddChildLocal(m_top_grid,"UI/Map/MapBtn");
				MapTopItem item = mybtn.GetComponent<MapTopItem>();
				mybtn.AddComponent<UIDragPanelContents>();
				if(mMapModel.mapDic.ContainsKey(vo.mapId)){//玩家含有改地图
					MapInfoVO mapvo = mMapModel.mapDic[vo.mapId];
					// Owned maps are marked open and get a vo; unowned ones stay locked with a
					// null vo.
					mapvo.isOpen = true;
					item.vo = mapvo;
					item.IsLock = false;
					// isfindguidemap latches after the first hit, so the guide targets the first
					// owned map, in static order, with an unfinished node.
					if(isNeedSetMapId && !isfindguidemap){//默认跳转到第一张开放的地图
						initGuideStep(mapvo);
					}
				}else{//未开放
					item.Invade = false;
					item.IsLock = true;
					item.Success = false;
				}
				item.MapNum = csnum;
				UIEventListener.Get(item.m_btn_mapnum).onClick += onMapBtnClick;
				mMapTopDic.Add(vo.mapId,item);
				csnum++;
			}
		}
		m_top_grid.GetComponent<UIGrid>().repositionNow = true;
		// The current map's button is offset a frame later through SetTopBtn.
		StartCoroutine(SetTopBtn());
	}
	//查看当前据点是否有未打完的据点
	private void initGuideStep(MapInfoVO vo){
		// Maps whose stars are all collected are skipped.
		if(vo.curStar < mStaticDataModel.mapStaticDic[vo.mapId].stars){
			foreach(NodeInfoVO nivo in vo.nodeDic.Values){
				// First choice: a non-invaded node below 3 stars, with battlepos set to its star
				// count.
				if(nivo.isInvade == 0 && nivo.star < 3){
					guideNodeId = nivo.nodeId;
					mMapModel.mCurMapId = vo.mapId;
					isfindguidemap = true;
					battlepos = nivo.star;
					break;
				}else if(mStaticDataModel.mapStaticDic[vo.mapId].nodeStaticVO[nivo.nodeId].nodeType == 4){
					//do nothing
				}else if(mStaticDataModel.mapStaticDic[vo.mapId].type == 2 && nivo.star == 0){
					// Reached only for invaded nodes, since a node with 0 stars and isInvade 0
					// already matched the first rule; nodes of type 4 are passed over before this
					// check.
					guideNodeId = nivo.nodeId;
					mMapModel.mCurMapId = vo.mapId;
					isfindguidemap = true;
					battlepos = 1;
					break;
				}
			}
		}
	}
	//初始化时设置当前地图按钮位置
	private IEnumerator SetTopBtn(){
		// Waits one frame so the offset is set after the grid repositioning requested in
		// SetTopItems.
		yield return 0;
		MapTopItem mtifirst = mMapTopDic[mMapModel.mCurMapId].GetComponent<MapTopItem>();
		mtifirst.transform.localPosition = new Vector3(mtifirst.transform.localPosition.x,-20,mtifirst.transform.localPosition.z);//当前位置下移
		yield break;
	}
	//置空top按钮数据
	private void resetTop(){
		foreach(MapTopItem item in mMapTopDic.Values){
			item.vo = null;
		}
	}
	//置空node按钮数据
	private void resetNode(){
		foreach(MapNode item in mMapNodeDic.Values){
			item.vo = null;
		}
	}
	//设置据点到地图
	private void SetNode(MapInfoVO vo){
		// Nulls the old items' vo, destroys them and empties the dictionary, then builds one item
		// per node of the given map.
		resetNode();
		MyTools.DestroyChildren(m_nodeList);
		mMapNodeDic.Clear();
		foreach(NodeInfoVO v in vo.nodeDic.Values){
			GameObject myy = Common.res.AddChildLocal(m_nodeList,"UI/Map/MapNode");
			MapNode item = myy.GetComponent<MapNode>();
			item.vo = v;
			int _mapxmin = -512;
			int _mapymax = 265;
			// Same placement as onNodePush: x = -512 + nodeX, y = 265 - nodeY.
			item.gameObject.transform.localPosition = new Vector3(_mapxmin + mStaticDataModel.mapStaticDic[vo.mapId].nodeStaticVO[v.nodeId].nodeX,_mapymax - mStaticDataModel.mapStaticDic[vo.mapId].nodeStaticVO[v.nodeId].nodeY,0);
			UIEventListener.Get(myy).onClick += onMapNodeClick;
			mMapNodeDic.Add(vo.mapId + "_" + v.nodeId,item);
		}
	}
	
	public override void OnShow(object data){
		// The background stays hidden until the load callback in onGetMapDataList sets scale one.
		m_s_bg.transform.localScale = Vector3.zero;//默认隐藏背景
		if(data != null){
			// "guide_step_init_battle" enables guide targeting; other non-null data must parse as
			// an int map id or int.Parse throws.
			if(data.ToString() == "guide_step_init_battle"){
				isNeedSetMapId = true;
			}else{
				mMapModel.mCurMapId = int.Parse(data.ToString());
			}
		}
		// The answer mv_get_map_data_back triggers onInitMapWin.
		mMapModel.DoGetMapDataAsk(mMapModel.mapMode);
		Common.facade.SendNotification("gevent",EGuideEvent.MapEnter);
	}
	
	public override void OnHide(){
		// Resets guide state so a later opening without guide data does not reuse it.
		guideNodeId = 0;
		battlepos = 0;
		isNeedSetMapId = false;
		isfindguidemap = false;
		// vo references are cleared before the items are destroyed and both dictionaries emptied.
		resetTop();
		resetNode();
		MyTools.DestroyChildren(m_top_grid);
		MyTools.DestroyChildren(m_nodeList);
		mMapNodeDic.Clear();
		mMapTopDic.Clear();
		Common.res.UnloadAsset(m_s_bg.mainTexture);
	}
}
