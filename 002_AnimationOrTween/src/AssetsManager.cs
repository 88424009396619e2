/*
 * Checks the remote client and resource versions before play, downloads the resource registry and
 * each patch pack newer than the installed resources, then serves asset requests from those packs
 * or from the built-in Resources folder. CheckAndUpdate is the entry point. It fills the Common
 * version and server settings, calls ParseRegistry to build mResDic and the set of pack versions
 * in mBundlsDic, loads each pack, and finally sends PRE_LOAD_OK. The Get* wrappers and the
 * AddChild overloads all go through resLoad, whose coroutine looks the asset up in mResDic to
 * choose between a pack and Resources, and hands the result to an OnResLoaded callback.
 */
using UnityEngine;
using System.Collections;
using Game.FrameWork.Interfaces;
using System.Collections.Generic;
using System;
using LitJson;

public class AssetsManager:MonoBehaviour,INoticeResponder{


	private IList<string> _noticeList = new string[] {};
	
	private WWW _bundle;
	private WWW _configs;
	
	private bool _isLoading;
	private bool _isTotalLoading;


	public Dictionary<string,WWW> resDic;

	/// <summary>
	/// Registry entries keyed by resource path, then "_", then type name. ParseRegistry builds the
	/// keys and _resLoad looks them up.
	/// </summary>
	private Dictionary<string,ResUnit> mResDic = new Dictionary<string,ResUnit>();
	/// <summary>
	/// Keys are resource versions newer than the installed one, one pack per version. Values stay
	/// null until CheckAndUpdate loads that pack, and remain null if it fails.
	/// </summary>
	private Dictionary<int,AssetBundle> mBundlsDic = new Dictionary<int, AssetBundle>();

	public static string PathURL = string .Empty;

	/// <summary>
	/// For version 7 this gives "pkg_android_7.pkg", the file name of one patch pack on the
	/// resource host.
	/// </summary>
	public static string PkgName(int version) {
		string port = "pkg_";
		port += "android_";
		return port+version+".pkg";
	}

	/// <summary>
	/// For arguments 102 and 5 this gives "registry_android_102_5.pkg".
	/// </summary>
	public static string RegistryName(int verint,int resver) {
		
		string result = "registry";
		result += "_android";
		result += "_"+verint+"_"+resver;
		return result+".pkg";
	}
	
	
	/// <summary>
	/// Names the version file for the installed client, so the host can serve a different file per
	/// client version.
	/// </summary>
	public static string VerCheckName {
		get {
			string vername = "clientver";
			vername += "_android";
			vername += "_"+ClientInfo.Instance.version.ToMarkInt();
			return vername+".txt";
		}
	}
	
	public IList<string> NotificationList()
	{
		return _noticeList;
	}

	public void NotifyHandler(Game.FrameWork.Interfaces.INotification note)
	{
	}
	
	private int loadId = 0;//返回加载的资源是否同样资源
	public bool isEditorTest = false;//本地调试模式

	/// <summary>
	/// 游戏开始前的预加载
	/// </summary>
	public void PreLoad()
	{
		StartCoroutine (CheckAndUpdate (Common.resHost));
	}

	public IEnumerator CheckAndUpdate(string url)
	{
		if (isEditorTest) {
			Common.facade.SendNotification(GameNotify.PRE_LOAD_OK);
			yield break;
		}

		// The url argument only decides whether the check URL is logged; every request below is
		// built from Common.resHost.
		var isChecking = false;

		if (string.IsNullOrEmpty (url)) {
			isChecking = true;
		}
		var checkverurl = Common.resHost + VerCheckName + "?" + MyTools.GMT();
		if(!isChecking)
			Debug.Log("checking version from "+checkverurl);

		WWW www = new WWW (checkverurl);
		yield return www;
		if (!string.IsNullOrEmpty (www.error)) {
			Debug.Log(www.error);
			Common.facade.SendNotification(GameNotify.NETWORK_ERROR);
			yield break;
		}

		Debug.Log (www.text);
		// The version file is a JSON array read by position: 0 remote client version, 1 resource
		// version, 2 store URL, 3 notice flag (1 shows it), 4 and 5 game server host and port, 6
		// the pay flag later checked by GameManager.
		JsonData verjson = JsonMapper.ToObject(new JsonReader(www.text));
		Common.remoteVersion = new GameVerStruct(verjson[0].ToString());
		Common.remoteResVersion = (int)verjson[1];
		Common.appStoreUrl = (string)verjson[2];

		Common.IsShowGonggao = (int)verjson[3] == 1? true:false;
		Common.gHost = (string)verjson[4];
		Common.gPort = (int)verjson[5];
		Common.tencentPay = (int)verjson[6];

		// Any nonzero result from isBiggerThan stops here and asks for a forced client update; the
		// resource check goes on only when it returns 0.
		if (ClientInfo.Instance.version.isBiggerThan(Common.remoteVersion) != 0) {
			Common.facade.SendNotification(GameNotify.CLIENT_FORCE_UPDATE);
			yield break;
		}
			
		string registryName = RegistryName(Common.remoteVersion.ToMarkInt(),Common.remoteResVersion);
	
		Debug.Log(Caching.IsVersionCached(registryName,1));
		// Cached under version number 1. The file name carries both version numbers, so a new
		// registry gets its own cache entry rather than a new cache version.
		www = WWW.LoadFromCacheOrDownload(Common.resHost + registryName,1);
		yield return www;
		if (!string.IsNullOrEmpty(www.error)) {
			Common.facade.SendNotification(GameNotify.NETWORK_ERROR,"资源比对文件更新出错,请稍后再试");
			Debug.LogWarning("无法加载 "+registryName + www.error+":"+www.url);
			yield break;
		}
		var registryBundle = www.assetBundle;
		// The bundle must hold a TextAsset named "registry". The bundle is unloaded on both
		// outcomes, since only the parsed dictionaries are kept.
		var registry = registryBundle.Load("registry",typeof(TextAsset)) as TextAsset;
		if(!ParseRegistry(registry.text))
		{
			registryBundle.Unload(true);
			Common.facade.SendNotification(GameNotify.NETWORK_ERROR,"资源比对发生错误，请稍后重试");
			yield break;
		}
		registryBundle.Unload(true);
		
		Debug.Log("加载资源列表成功, 共有资源："+mResDic.Count+"个, 需要更新 "+mBundlsDic.Count+" 个包");
		


		// Loaded packs gather here and are copied into mBundlsDic after the loop, so the
		// dictionary whose keys are being enumerated is not written meanwhile.
		Dictionary<int,AssetBundle> temp = new Dictionary<int, AssetBundle> ();

		foreach(var key in mBundlsDic.Keys)
		{
			var pkgVersion = key;
			Debug.Log("开始加载补丁："+PkgName(pkgVersion));
			www = WWW.LoadFromCacheOrDownload(Common.resHost+PkgName(pkgVersion),1);
			Debug.Log("正在加载补丁："+Common.resHost+PkgName(pkgVersion));

			// Polls each frame to drive the preload bar, which restarts from 0 for every pack.
			while(!www.isDone)
			{
				Debug.Log(www.progress);
				Common.ui.PreLoadBar.value = www.progress;
				yield return null;
			}
			// A failed patch raises the notice, unloads the packs loaded so far and ends the
			// update without sending PRE_LOAD_OK.
			if (!string.IsNullOrEmpty(www.error)) {

				Common.facade.SendNotification(GameNotify.NETWORK_ERROR,"资源更新出错,请稍后再试："+PkgName(pkgVersion));
			    Debug.LogError("更新补丁失败："+PkgName(pkgVersion) + "/"+www.error+":"+www.url);
				foreach (var b in temp.Values) { if (b != null) b.Unload(true); }
				yield break;
			}else
			{
				Common.ui.PreLoadBar.value = 1;	
				Debug.Log("补丁："+pkgVersion+"加载完成");
			}
		    
			temp[pkgVersion] = www.assetBundle;
		}

		foreach (var key in temp.Keys) 
		{
			mBundlsDic[key] = temp[key];
		}
		temp.Clear ();
		
		Common.facade.SendNotification(GameNotify.PRE_LOAD_OK);
	
	}
	
	/// <summary>
	/// Rebuilds both dictionaries from the registry JSON: element 0 is a version string, 1 a
	/// resource version, 2 a list of [path, version, type] entries. It returns false, leaving the
	/// dictionaries empty, when those versions differ from the ones in the version file.
	/// </summary>
	private bool ParseRegistry(string str) {
		mResDic.Clear();
		mBundlsDic.Clear();
		

		
		JsonData registry = JsonMapper.ToObject(new JsonReader(str));
		GameVerStruct ver = new GameVerStruct((string)registry[0]);
		int resver = (int)registry[1];
		if(Common.remoteVersion.isBiggerThan(ver) != 0 || Common.remoteResVersion != resver)
			return false;
			
		JsonData regres = registry[2];
		for (int i = 0; i < regres.Count; i++) {
			ResUnit res = new ResUnit();
			res.clearPath = (string)regres[i][0];
			res.version = (int)regres[i][1];
			res.type = (string)regres[i][2];
			var restype = res.clearPath + "_" + res.type;
			// A repeated path and type pair makes Add throw instead of returning false.
			mResDic.Add(restype,res);
			// With an installed resVersion of 3, entries at versions 4 and 5 add keys 4 and 5, so
			// pkg_android_4.pkg and pkg_android_5.pkg get downloaded. Entries at 3 or lower stay
			// on the Resources copy.
			if (res.version > ClientInfo.Instance.resVersion) {
				mBundlsDic[res.version] = null;
			}
		}
		registry.Clear ();
		return true;

	}
	
	/// <summary>
	/// Without a type, a loaded GameObject is instantiated and the copy returned. With a type, the
	/// asset itself is returned, so typed callers do their own instantiation. A missing asset is
	/// logged and null is returned.
	/// </summary>
	public UnityEngine.Object localLoad(string name,Type type = null)
	{
		UnityEngine.Object obj = null;
		if(type == null)
			obj = Resources.Load(name);
		else
			obj = Resources.Load(name,type);
		if(obj == null)
			Debug.LogError("无法加载资源：" + name);
		if(obj is GameObject && type == null )
			return UnityEngine.Object.Instantiate(obj);
		return obj;
	}
	
	/// <summary>
	/// Set while an asset is read from a pack; _resLoad waits on it before reading.
	/// </summary>
	private bool m_resLoading = false;
	#region 资源加载
    void resLoad(string resName,Type type, OnResLoaded call)
	{
		StartCoroutine(_resLoad(resName,type,call));
	}
    IEnumerator _resLoad(string resName,Type type, OnResLoaded call)
	{
		if (isEditorTest) {
			call(localLoad(resName));
			yield break;
		}
		
		// Example: GetCard(5) builds "Assets/Resources/Img/cards/5" and looks up
		// "Assets/Resources/Img/cards/5_UnityEngine.Texture2D", since the Type is appended by its
		// full name. Registry type strings must match that form.
		string fullName = "Assets/Resources/"+resName;

		ResUnit res     = null;
		string fullDicName = fullName +"_" +type; 

		// A callback whose Target prints as "null" ends the load with no callback.
		if(call.Target.ToString() == "null")
			yield break;

		if (mResDic.TryGetValue(fullDicName, out res)) {

			// A resource not newer than the installed version is in no pack, so the Resources copy
			// is used.
			if (!mBundlsDic.ContainsKey(res.version)) {
				if(call.Target.ToString() == "null")
					yield break;

				call(localLoad(resName));
				yield break;
			}
			else {
				// While another read holds the flag, this yields each frame and drops the request
				// if the callback target becomes null.
				if(m_resLoading)
				{
					while(m_resLoading)
					{
						if(call.Target == null)
							yield break;
						yield return 1;
					}
					m_resLoading = true;
				}
				m_resLoading = true;
			    var assetBundle = mBundlsDic[res.version];
				// A null entry, left when the pack for this version did not load, falls back to
				// the copy built into Resources.
				UnityEngine.Object asset = assetBundle != null ? assetBundle.Load(fullName,type) : localLoad(resName,type);
				m_resLoading = false;
			    // Prefabs are instantiated before the callback, matching what localLoad does for
			    // untyped loads.
			    if (call != null && call.Target.ToString() != "null")
			    {
					if(asset is GameObject)
			        	call (UnityEngine.Object.Instantiate(asset));
					else
						call (asset);
			    }


			}
		}
		else
 		{			

 			// An asset missing from the registry falls back to Resources, loaded without a type,
 			// and a warning is logged.
 			call(localLoad(resName));
			Debug.LogWarning("无法获取资源: "+fullDicName);

	    }

	}
	
	public void GetTxtRes(string resName, OnResLoaded call)
	{
		// Each Get* wrapper below only adds a folder prefix and the asset type; the result arrives
		// through call.
		resLoad("xmls/"+resName,typeof(TextAsset),call);
	}
	public void GetHeadL(int id,OnResLoaded call)
	{
		resLoad("Img/headl/"+id,typeof(Texture2D),call);
	}
    public void GetHead(int id, OnResLoaded call)
    {
        resLoad("Img/head/" + id, typeof(Texture2D), call);
    }
	public void GetCard(int id,OnResLoaded call)
	{
		resLoad("Img/cards/"+id,typeof(Texture2D),call);
	}
	public void GetCardBgL(int id,OnResLoaded call)
	{
		resLoad("Img/framel/"+id,typeof(Texture2D),call);
	}
	public void GetCardBgS(int id,OnResLoaded call)
	{
		resLoad("Img/frame/"+id,typeof(Texture2D),call);
	}
	public void GetRuneBgL(int id,OnResLoaded call)
	{
		resLoad("Img/runeframel/"+id,typeof(Texture2D),call);
	}
	public void GetRuneBgS(int id,OnResLoaded call)
	{
		resLoad("Img/runeframe/"+id,typeof(Texture2D),call);
	}
	/// <summary>
	/// Sounds come only from Resources and are returned directly, not through a callback.
	/// </summary>
	public AudioClip GetEffectSound(int id)
	{
		return localLoad("Sound/"+id) as AudioClip;
	}
	public void GetTexture(string name,OnResLoaded call)
	{
		resLoad(name,typeof(Texture2D),call);
	}
	public void GetRune(int id, OnResLoaded call)
	{
		resLoad("Img/rune/"+id,typeof(Texture2D),call);
	}
	
	public void GetTrash(int id,OnResLoaded call)
	{
		resLoad("Img/trash/"+id,typeof(Texture2D),call);
	}

	public void GetGuildHead(int id, OnResLoaded call)
	{
		resLoad("Img/guild/"+id,typeof(Texture2D),call);
	}
	
	public void GetStoreBg(int id,OnResLoaded call)
	{
		resLoad("Img/store/"+id,typeof(Texture2D),call);
	}

	public void GetActivityBg(int id,OnResLoaded call)
	{
		resLoad("Img/activitybg/"+id,typeof(Texture2D),call);
	}


	public void GetActivityOffcialBg(string id,OnResLoaded call)
	{
		resLoad("Img/activitybg/"+id,typeof(Texture2D),call);
	}
	public void GetTcwxBg(string fname, OnResLoaded call) {
		resLoad("Img/activitybg/"+fname,typeof(Texture2D),call);
	}

	public void GetTitle(int id,OnResLoaded call)
	{
		resLoad("Img/title/"+id,typeof(Texture2D),call);
	}

	public void GetMapBg(int id,OnResLoaded call)
	{
		resLoad("Img/map/"+id,typeof(Texture2D),call);
	}

	public void GetAdvent(int id,OnResLoaded call)
	{
		resLoad("Img/Advent/"+id,typeof(Texture2D),call);
	}
	
	public void GetMazeIcon(int id, OnResLoaded call) {
		resLoad("Img/maze/"+id, typeof(Texture2D), call);
	}
	
	public void GetMazeBg(int id, OnResLoaded call) {
		resLoad("Img/maze/BG/"+id, typeof(Texture2D), call);
	}

	public Texture2D GetLocalSevenDay(int id)
	{
		return localLoad("Img/sevendays/"+id) as Texture2D;
	}

	public void GetBg(string name,OnResLoaded call)
	{
		resLoad("Img/bg/"+name,typeof(Texture2D),call);
	}
#endregion

	//获取特效路径
	public void GetRuneFX(int force,OnResLoaded call)
	{
		// Effects load as GameObject, so the callback receives an instantiated copy.
		resLoad("Effect/Rune/FX_"+force,typeof(GameObject),call);

	}

	//获取特效路径
	public void GetSkillFX(int id,OnResLoaded call)
	{
		resLoad("Effect/fx/skill_fx_"+id,typeof(GameObject),call);
	}
	public void GetBuffFX(int id,OnResLoaded call)
	{
		resLoad("Effect/fx/buff/buff_fx_"+id,typeof(GameObject),call);
	}


	public delegate void OnGOLoaded(GameObject go);
	public delegate void OnResLoaded(UnityEngine.Object asset);


	/// <summary>
	/// Parents the loaded instance through the four-argument AddChild. If the asset is not a
	/// GameObject, call receives null.
	/// </summary>
	public void AddChild(GameObject parent,String resName,bool isSortDepth,OnGOLoaded call)
	{
		resLoad(resName,typeof(GameObject),(asset)=>
		{
			var go = AddChild(parent,(asset as GameObject),Vector3.zero,isSortDepth);
			if(call != null)
				call(go);
		});
	}
	
	public void AddChild(GameObject parent,string resName,OnGOLoaded call)
	{

		resLoad(resName,typeof(GameObject),(asset)=>
		{
			var go = AddChild(parent,( asset as GameObject));
			if(call != null)
				call(go);
		});
	}

	/// <summary>
	/// Synchronous Resources variant; localLoad without a type already returns an instance.
	/// </summary>
	public GameObject AddChildLocal(GameObject parent,String resName)
	{
		GameObject go = localLoad(resName) as GameObject;
		AddChild(parent,go);
		return go;
	}

	public GameObject AddChildLocal(GameObject parent,String resName,Vector3 pos)
	{
		GameObject go = localLoad(resName) as GameObject;
		return AddChild(parent,go,pos,false);
	}

	public GameObject AddChildLocal(GameObject parent,String resName,bool isSortDepth)
	{
		GameObject go = localLoad(resName) as GameObject;
		return AddChild(parent,go,Vector3.zero,isSortDepth);
	}

	public void AddChild(GameObject parent,string resName,Vector3 pos,OnGOLoaded call)
	{
		resLoad(resName,typeof(GameObject),(asset)=>
		{
			var go = AddChild(parent,(asset as GameObject),pos,false);
			if(call != null)
				call(go);
		});
	}
	
	public GameObject AddChild( GameObject parent,GameObject go)
	{
	    return AddChild(parent,go,Vector3.zero,false);
	}
	 
	/// <summary>
	/// With isSortDepth, the depths in go are set from the next NGUI depth of the enclosing
	/// GWindow, or of parent when there is none. Each BoxCollider centre in go is also shifted in z
	/// by the smallest collider z under parent. Example: parent colliders at z 0 and -2 give -2, so
	/// a child collider at z 1 moves to -1. It throws when parent has no BoxCollider. A null go or
	/// parent does nothing, and go is returned.
	/// </summary>
	public GameObject AddChild(GameObject parent, GameObject go,Vector3 pos, bool isSortDepth)
	{
		if (go != null && parent != null)
		{
		    if(isSortDepth)
	        {  
	             GWindow gwindow = NGUITools.FindInParents<GWindow>(parent);
	             GameObject gwindows = gwindow != null ? gwindow.gameObject : null;
			    int nextDepth = 0;
			    if(gwindows != null)
			    {
			        nextDepth = NGUITools.CalculateNextDepth(gwindows);
			    }
			    else
			    {
			        nextDepth = NGUITools.CalculateNextDepth(parent);
			    }
			    NGUITools.AdjustDepth (go,nextDepth);

			    var parentcols = parent.GetComponentsInChildren<BoxCollider>();
			    float parentcz = float.MaxValue;
			    if(parentcols.Length ==0)
			    {
			        throw new Exception("your parent obj must have a collider!!");
			    }
			    for(int i =0 ;i < parentcols.Length;++i)
			    {
			        if(parentcz > parentcols[i].center.z)
			            parentcz = parentcols[i].center.z;
			               
			    }
			    var cols = go.GetComponentsInChildren<BoxCollider>();
			    for(int i=0;i< cols.Length;++i)
			    {
			        Vector3 c = new Vector3(cols[i].center.x,cols[i].center.y,cols[i].center.z+parentcz);
			        cols[i].center = c;      
			    }
	        }

			// Resets the local transform so the child sits at pos with its parent's rotation and
			// scale, on the parent's layer.
			Transform t = go.transform;
			t.parent   = parent.transform;
			t.localPosition = pos;
			t.localRotation = Quaternion.identity;
			t.localScale = Vector3.one;
			go.layer = parent.layer;
		}
		return go;
	}

	/// <summary>
	/// Sends the same PRE_LOAD_OK as a finished CheckAndUpdate, with no version check.
	/// </summary>
	public void PreloadOk()
	{
		_isLoading = false;
		_isTotalLoading = false;
		Common.facade.SendNotification(GameNotify.PRE_LOAD_OK);
	}

	public void UnloadUnusedAssets()
	{
		Resources.UnloadUnusedAssets ();
	}
	public void UnloadAsset(UnityEngine.Object assetsToUnload)
	{
		Resources.UnloadAsset (assetsToUnload);	
	}


	/// <summary>
	/// Unloads each loaded pack along with the objects taken from it, skipping null entries.
	/// mBundlsDic keeps its keys.
	/// </summary>
	public void UnloadAll()
	{
		UnloadUnusedAssets ();
		foreach(AssetBundle b in mBundlsDic.Values)
		{
			if(b != null)
				b.Unload(true);
		}
	}


}
