/*
 * Runs the chat window: it shows the world, system and guild channels, sends messages, and counts
 * down four activity cooldowns. The facade's notifications drive it: entering chat starts the
 * timers and builds the current channel, and each push adds one line to it. AddLabel turns a chat
 * record into NGUI markup, placing it on a growing vertical stack and listing the clickable spans
 * in order. addLink later finds those spans in the text and hands each one to MyTools.pushLink,
 * with onItemClick as the callback.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Game.FrameWork.Interfaces;
using System.Text.RegularExpressions;

public class ChatMediator : GWindow , INoticeResponder
{
	public GameObject m_btn_back;
	public GameObject m_btn_send;

	public GameObject m_btn_worldchan;
	public GameObject m_btn_guildchan;
	public GameObject m_btn_syschan;

	public UILabel m_txt_free_cd;
	public UILabel m_ghostship_cd;
	public UILabel m_hegemony_cd;
	public UILabel m_txt_rank_cd;

	public GameObject m_tip_guild;
	public GameObject m_tip_world;
	public GameObject m_tip_sys;

	public UIInput m_input_msg;

	public GameObject m_upjob;
	public GameObject m_right_anchor;

	public UILabel m_txt_message;
	public UIDraggablePanel m_drag_panel;
	public GameObject grid;

	public List<GameObject> mLabelList = new List<GameObject>();

	private ChatModel mChatModel;
	private List<ChatVO> listchat;

	/// <summary>
	/// Channel codes used throughout: 0 world, 1 system, 2 guild. OnHide resets this to 1.
	/// </summary>
	private int mCurChan = 1;

	private int time_free;
	private int time_rank;
	private int time_ship;
	private int time_hegemony;

	/// <summary>
	/// Each flag stops its countdown once it reaches zero. onEnterChat sets it again.
	/// </summary>
	private bool isUpdate_free = true;
	private bool isUpdate_rank = true;
	private bool isUpdate_ship = true;
	private bool isUpdate_hegemony = true;

	private GhostShipModel mGhostShipModel;
	private TangledModel mTangledModel;
	private MeetingModel mMeetingModel;
	private HegemonyModel mHegemonyModel;
	private PushMsgModel mPushMsgModel;
	private PlayerModel mPlayerModel;
	private StaticDataModel mStaticDataModel;



	#region INoticeResponder
	
	private IList<string> _noticeList = new string[]{
		"mv_chat_push_succ",
		"mv_enter_chat_succ",
		"mv_get_send_chat_succ",
		"mv_chat_msg_push_succ",
		"mv_apply_gay_succ"
	};
	
	public IList<string> NotificationList()
	{
		return _noticeList;
	}

	public void NotifyHandler(INotification note)
	{
		switch(note.Type)
		{
		case "mv_chat_push_succ":
			// The body is the channel number of the pushed message. onChatPush ignores other
			// channels.
			onChatPush((int)note.Body);
			break;
		case "mv_enter_chat_succ":

			onEnterChat();
			break;
		case "mv_get_send_chat_succ":

			break;
		case "mv_chat_msg_push_succ":

			onSetTip();
			break;
		case "mv_apply_gay_succ":
			ShowTip.CallShowTip(null , Lang.Get(Lang.gay_apply_alert) ,false );
			break;
		}
	}

	#endregion

	private void Awake()
	{
		mGhostShipModel = Common.facade.RetrieveModel("GhostShipModel") as GhostShipModel;
		mStaticDataModel = Common.facade.RetrieveModel("StaticDataModel") as StaticDataModel;
		mTangledModel = Common.facade.RetrieveModel("TangledModel") as TangledModel;
		mMeetingModel = Common.facade.RetrieveModel("MeetingModel") as MeetingModel;
		mHegemonyModel = Common.facade.RetrieveModel("HegemonyModel") as HegemonyModel;
		mPushMsgModel = Common.facade.RetrieveModel("PushMsgModel") as PushMsgModel;
		mPlayerModel = Common.facade.RetrieveModel("PlayerModel") as PlayerModel;
		mChatModel = Common.facade.RetrieveModel("ChatModel") as ChatModel;
		UIEventListener.Get(m_btn_send).onClick += onSendClick;
		UIEventListener.Get(m_btn_worldchan).onClick += onWorldClick;
		UIEventListener.Get(m_btn_guildchan).onClick += onGuildClick;
		UIEventListener.Get(m_btn_syschan).onClick += onSysClick;
		UIEventListener.Get(m_btn_back).onClick += onBackClick;
	}

	void Update()
	{
		if(isUpdate_free)
		{
			if(time_free > 0)
			{
				// Remaining seconds are the cooldown minus the time since the model's start stamp.
				// With Cd 300, curTime 100 and now 160, the result is 240. TimeSpan prints
				// "hh:mm:ss" for spans under a day, and Substring(3) drops the hours: 125 seconds
				// gives "00:02:05", shown as "02:05".
				time_free = (int)(mTangledModel.Cd - (Time.realtimeSinceStartup - mTangledModel.curTime));
				m_txt_free_cd.text = System.TimeSpan.FromSeconds( time_free ).ToString().Substring(3);
			}
			else
			{
				m_txt_free_cd.text = System.TimeSpan.FromSeconds( 0 ).ToString().Substring(3);
				isUpdate_free = false;
			}
		}

		// The other three timers follow the same pattern, each with its own model's cooldown and
		// start stamp.
		if(isUpdate_rank)
		{
			if(time_rank > 0)
			{
				time_rank = (int)(mMeetingModel.Cd - (Time.realtimeSinceStartup - mMeetingModel.curTime));
				m_txt_rank_cd.text = System.TimeSpan.FromSeconds( time_rank ).ToString().Substring(3);
			}
			else
			{
				m_txt_rank_cd.text = System.TimeSpan.FromSeconds( 0 ).ToString().Substring(3);
				isUpdate_rank = false;
			}
		}

		if(isUpdate_ship)
		{
			if(time_ship > 0)
			{
				time_ship = (int)(mGhostShipModel.CD - (Time.realtimeSinceStartup - mGhostShipModel.curTime));
				m_ghostship_cd.text = System.TimeSpan.FromSeconds( time_ship ).ToString().Substring(3);
			}
			else
			{
				m_ghostship_cd.text = System.TimeSpan.FromSeconds( 0 ).ToString().Substring(3);
				isUpdate_ship = false;
			}
		}

		if(isUpdate_hegemony)
		{
			if(time_hegemony > 0)
			{
				time_hegemony = (int)(mHegemonyModel.CD - (Time.realtimeSinceStartup - mHegemonyModel.curtimecd));
				m_hegemony_cd.text = System.TimeSpan.FromSeconds( time_hegemony ).ToString().Substring(3);
			}
			else
			{
				m_hegemony_cd.text = System.TimeSpan.FromSeconds( 0 ).ToString().Substring(3);
				isUpdate_hegemony = false;
			}
		}
	}

	private void onGuildClick(GameObject go)
	{
		// Clicking the channel already shown does nothing, so the list is not rebuilt for no
		// reason.
		if(mCurChan == 2)
			return;
		mCurChan = 2;
		InitChatPanel(mCurChan);
	}

	private void onWorldClick(GameObject go)
	{
		if(mCurChan == 0)
			return;
		mCurChan = 0;
		InitChatPanel(mCurChan);
	}

	private void onSysClick(GameObject go)
	{
		if(mCurChan == 1)
			return;
		mCurChan = 1;
		InitChatPanel(mCurChan);
	}

	private void onBackClick(GameObject go)
	{
		Common.ui.SwitchWin("UI/MainUI/MainUI");
	}

	private float sendTime;
	private void onSendClick(GameObject go)
	{
		// The system channel is read-only, so sending there only shows a tip.
		if(mCurChan == 1)
		{
			ShowTip.CallShowTip(null, Lang.Get(Lang.chat_tip_4),false);
		}
		else
		{

			float cha = Time.realtimeSinceStartup - sendTime;
			// The text is checked in this order: empty, then longer than 30 characters, then the
			// 3-second throttle.
			if(m_txt_message.text.Equals(string.Empty))
			{
				ShowTip.CallShowTip(null , Lang.Get(Lang.chat_tip_1) ,false );
				return;
			}
			if(m_txt_message.text.Length > 30)
			{
				ShowTip.CallShowTip(null , Lang.Get(Lang.chat_tip_3) ,false );
				return;
			}
			// sendTime starts at 0, so the first send always passes. Sent at 10.0 and retried at
			// 12.5, cha is 2.5 and the throttle tip appears instead. The field is cleared only
			// after a send is accepted.
			if(cha >= 3 || sendTime == 0)
			{
				sendTime = Time.realtimeSinceStartup;
				mChatModel.DoGetSendChatAsk(mCurChan , m_txt_message.text , string.Empty);
				m_txt_message.text = string.Empty;
			}
			else
			{
				ShowTip.CallShowTip(null , Lang.Get(Lang.chat_tip_2) ,false );
			}
		}
	}

	private void onSetTip()
	{
		// Viewing a channel zeroes its unread counter. All three badges are then hidden and
		// re-shown only for counters still above zero.
		if(mCurChan == 0)
		{
			mPushMsgModel.chatWorld = 0;
		}
		else if(mCurChan == 1)
		{
			mPushMsgModel.chatSys = 0;
		}
		else if(mCurChan == 2)
		{
			mPushMsgModel.chatGuild = 0;
		}
		m_tip_guild.SetActive(false);
		m_tip_world.SetActive(false);
		m_tip_sys.SetActive(false);
		
		if(mPushMsgModel.chatGuild > 0)
		{
			m_tip_guild.SetActive(true);
		}
		if(mPushMsgModel.chatWorld > 0)
		{
			m_tip_world.SetActive(true);
		}
		if(mPushMsgModel.chatSys > 0)
		{
			m_tip_sys.SetActive(true);
		}
	}

	private void onEnterChat()
	{
		// Takes a fresh snapshot of all four remaining times and re-arms Update, so the countdowns
		// restart each time the window is entered.
		time_free = (int)(mTangledModel.Cd - (Time.realtimeSinceStartup - mTangledModel.curTime));
		time_rank = (int)(mMeetingModel.Cd - (Time.realtimeSinceStartup - mMeetingModel.curTime));
		time_ship = (int)(mGhostShipModel.CD - (Time.realtimeSinceStartup - mGhostShipModel.curTime));
		time_hegemony = (int)(mHegemonyModel.CD - (Time.realtimeSinceStartup - mHegemonyModel.curtimecd));

		isUpdate_free = true;
		isUpdate_rank = true;
		isUpdate_ship = true;
		isUpdate_hegemony = true;

		// The guild channel button is disabled when the player has no guild.
		if(mPlayerModel.playerVO.hasGuild == 0)
		{
			m_btn_guildchan.GetComponent<UIImageButton>().isEnabled = false;
		}
		else
		{
			m_btn_guildchan.GetComponent<UIImageButton>().isEnabled = true;
		}
		InitChatPanel(mCurChan);
	}

	private void onChatPush(int obj)
	{
		// Only pushes for the channel on screen are drawn. Others just raise unread counts,
		// through onSetTip.
		if(!obj.ToString().Equals(mCurChan.ToString()))
			return;
		switch(mCurChan)
		{
		case 0:
			listchat = mChatModel.worldChatList;
			break;
		case 1:
			listchat = mChatModel.sysChatList;
			break;
		case 2:
			listchat = mChatModel.guildChatList;
			break;
		}
		
		// Keeps at most 50 lines on screen by destroying the oldest before the newest one, the
		// last entry of the model's list, is appended.
		if(mLabelList.Count >= 50)
		{
			GameObject igo = mLabelList[0];
			mLabelList.RemoveAt(0);
			Object.Destroy(igo);
		}
		AddLabel(listchat[listchat.Count - 1]);
	}

	public override void OnShow(object data)
	{
		mChatModel.DoGetEnterChatAsk();
	}

	public override void OnHide()
	{
		m_txt_message.text = string.Empty;
		mTotalHeight = 0;
		mCurChan = 1;
		MyTools.DestroyChildren(grid);
	}

	private void InitChatPanel(int channel)
	{
		switch(channel)
		{
		case 0:
			listchat = mChatModel.worldChatList;
			break;
		case 1:
			listchat = mChatModel.sysChatList;
			break;
		case 2:
			listchat = mChatModel.guildChatList;
			break;
		}

		// Clears the old lines and resets the stack height to 0, so rebuilt lines start at the
		// top.
		mLabelList.Clear();
		m_drag_panel.ResetPos();

		MyTools.DestroyChildren(grid);

		mTotalHeight = 0;

		StartCoroutine(wait());
		onSetTip();
	}

	System.Collections.IEnumerator wait()
	{
		// Waits one frame before adding the channel's whole list.
		yield return 0;
		for (int i = 0; i < listchat.Count; i++)
		{
			
			AddLabel(listchat[i]);
		}
	}

	private float mTotalHeight;

	private float xend;

	private string labelText = string.Empty;

	/// <summary>
	/// Builds one line: channel prefix, sender, then the content with placeholders expanded. It
	/// sets the line below the previous one, scrolls when needed, and starts addLink for the
	/// clickable spans.
	/// </summary>
	private void AddLabel(ChatVO chatvo)
	{
		List<ECollider> listECollider = new List<ECollider>();
		GameObject item = Common.res.AddChildLocal(grid , "UI/Chat/ChatLabelItem");
		UILabel label = item.GetComponent<UILabel>();

		string str = chatvo.content;
		// Removes the four color tags that mark link spans, so message text cannot create extra
		// highlighted spans. Such spans would get out of step with listECollider in addLink.
		while (Regex.IsMatch(str, @"\[(0d92e7|700000|03a616|ffe931)\]"))
			str = Regex.Replace(str, @"\[(0d92e7|700000|03a616|ffe931)\]", string.Empty);
		string strName = chatvo.nick;
		string sysStr = string.Empty;
		string inviteStr = string.Empty;

		ECollider ecVo = new ECollider();
		int index = chatvo.type;
		// Type 3, and types outside 0 to 4, get no prefix.
		switch(index)
		{
		case 0:
			sysStr = "[ffffff]【世界】";
			break;
		case 1:
			sysStr = "[ffffb1]【系统】";
			break;
		case 2:
			sysStr = "[345df6]【公会】[-]";
			break;
		case 4:
			sysStr = "[ff0000]【GM】";
			break;
		}

		// Another player's name is highlighted and recorded first as a clickable "n" entry. The
		// player's own name, or an empty one, stays plain and is not clickable.
		if(!chatvo.nick.Equals(mPlayerModel.baseProps.nick) && !chatvo.nick.Equals(string.Empty))
		{
			strName = "[ffe931]" + chatvo.nick + "[-]";
			ecVo.nick = chatvo.nick;
			ecVo.id = string.Empty;
			ecVo.type = "n";
			listECollider.Add(ecVo);
			sysStr = sysStr + strName + "：";
		}
		else
		{
			string n = strName == string.Empty? strName:(strName + "：");
			sysStr += n;
		}

		string sjStr = string.Empty;
		// The braces are literal here, so this matches the placeholders {n}, {c}, {r}, {z} and
		// {j}.
		string str1 = "{[ncrzj]{1}}";
		MatchCollection matches = Regex.Matches(chatvo.content,str1);
		if(matches.Count == 0)
		{
			sysStr += str;
		}
		else
		{
			// The i-th placeholder takes its value from chatvo.list[i]. For "Got {c} from {n}"
			// with list ["1001","Bob"], the line reads "Got ", the card name in the card color, "
			// from ", then Bob in the name color. The remainder is cut after each placeholder, and
			// what is left is appended after the loop.
			for(int i = 0 ; i < matches.Count ; i++)
			{
				sysStr += str.Substring(0 , str.IndexOf(matches[i].Value));
				ecVo = new ECollider();
				switch(matches[i].Value)
				{
				case "{n}":
					// A {n} naming the player gets no color and no entry, matching the sender rule
					// above.
					ecVo.nick = chatvo.list[i];
					ecVo.id = string.Empty;
					ecVo.type = "n";
					if(!chatvo.list[i].Equals(mPlayerModel.baseProps.nick))
					{
						sjStr = "[ffe931]" + chatvo.list[i] + "[-]";
						listECollider.Add(ecVo);
					}
					else
					{
						sjStr = chatvo.list[i];
					}
					break;
				case "{c}":
					ecVo.nick = string.Empty;
					ecVo.id = chatvo.list[i];
					ecVo.type = "c";
					CardVO cardvo = mStaticDataModel.InitCardVoById(int.Parse(chatvo.list[i]));
					sjStr = "[0d92e7]" + cardvo.localVO.name + "[-]";
					listECollider.Add(ecVo);
					break;
				case "{r}":
					ecVo.nick = string.Empty;
					ecVo.id = chatvo.list[i];
					ecVo.type = "r";
					RuneVO runevo = mStaticDataModel.InitRuneVoById(int.Parse(chatvo.list[i]));
					sjStr = "[03a616]" + runevo.localVO.name + "[-]";
					listECollider.Add(ecVo);
					break;
				case "{z}":
					ecVo.nick = string.Empty;
					ecVo.id = chatvo.list[i];
					ecVo.type = "z";
					sjStr = "[700000]战报[-]";
					listECollider.Add(ecVo);
					break;
				case "{j}":
					ecVo.nick = string.Empty;
					ecVo.id = chatvo.list[i];
					// {j} gets the same "z" entry as {z} and opens the same popup in onItemClick.
					ecVo.type = "z";
					sjStr = "[700000]竞技天梯战报[-]";
					listECollider.Add(ecVo);
					break;
				}
				sysStr += sjStr;
				str = str.Substring(str.IndexOf(matches[i].Value) + matches[i].Value.Length);
			}
			sysStr += str;
		}

		labelText = sysStr;
		if(chatvo.type == 1)
		{
			// System lines also go to the main UI tip list, once, with everything up to the first
			// full-width colon removed.
			inviteStr = sysStr.Substring(sysStr.IndexOf('：') + 1);
			if(!mChatModel.mainUITipList.Contains(inviteStr))
				mChatModel.mainUITipList.Add(inviteStr);
		}
		label.text = labelText;
		// Lines stack downward: each one sits at the running height, which then drops by its
		// printed height plus 10.
		item.transform.localPosition = new Vector3(0 , mTotalHeight, 0);
		mTotalHeight -= label.printedSize.y + 10;
		item.AddComponent<UIDragPanelContents>();
		mLabelList.Add(item);
		labelText = string.Empty; 
		Debug.Log("mTotalHeight:" + mTotalHeight);
		// When the content is taller than the clip area, the panel springs to show the bottom.
		// With mTotalHeight -420 and clip height 400, the target y is 420 + 10 - 400 = 30.
		if(-mTotalHeight > m_drag_panel.GetComponent<UIPanel>().clipRange.w)
		{
			Vector3 newvec = new Vector3(0 , -mTotalHeight + 10 - m_drag_panel.GetComponent<UIPanel>().clipRange.w , 0);
			
			SpringPanel.Begin(m_drag_panel.gameObject , newvec , 13);
		}
		StartCoroutine(addLink(label , listECollider));
	}

	/// <summary>
	/// Finds where each highlighted span starts and ends. It uses two hidden ruler labels holding
	/// the text up to those points, then passes each span with its entry to MyTools.pushLink. The
	/// rulers are destroyed afterwards.
	/// </summary>
	private IEnumerator addLink(UILabel label, List<ECollider> listECollider)
	{
		GameObject itemruler = Common.res.AddChildLocal(grid , "UI/Chat/ruler");
		UILabel label_start = itemruler.GetComponent<UILabel>();

		GameObject itemruler1 = Common.res.AddChildLocal(grid , "UI/Chat/ruler");
		UILabel label_end = itemruler1.GetComponent<UILabel>();
		string content = label.text;
		string str = string.Empty;
		string newStr = string.Empty;
		string newstr = content;
		List<Vector2> verList = new List<Vector2>();
		while (newstr.IndexOf("[0d92e7]") > -1)
		{
			int begin = newstr.IndexOf("[0d92e7]");
			// Each tag is overwritten with the same number of '@' characters: 8 for "[0d92e7]" and
			// 3 for "[-]". Positions in newstr therefore stay equal to positions in content, and
			// the loop cannot find the same tag again.
			newstr = newstr.Substring(0 , begin) + "@@@@@@@@" + newstr.Substring(begin + 8);
			int end = newstr.IndexOf("[-]" , begin);
			newstr = newstr.Substring(0 , end) + "@@@" + newstr.Substring(end + 3);
			verList.Add(new Vector2(begin , end));
		}
		while (newstr.IndexOf("[700000]") > -1)
		{
			int begin = newstr.IndexOf("[700000]");
			newstr = newstr.Substring(0 , begin) + "@@@@@@@@" + newstr.Substring(begin + 8);
			int end = newstr.IndexOf("[-]" , begin);
			newstr = newstr.Substring(0 , end) + "@@@" + newstr.Substring(end + 3);
			verList.Add(new Vector2(begin , end));
		}
		while (newstr.IndexOf("[03a616]") > -1)
		{
			int begin = newstr.IndexOf("[03a616]");
			newstr = newstr.Substring(0 , begin) + "@@@@@@@@" + newstr.Substring(begin + 8);
			int end = newstr.IndexOf("[-]" , begin);
			newstr = newstr.Substring(0 , end) + "@@@" + newstr.Substring(end + 3);
			verList.Add(new Vector2(begin , end));
		}
		while (newstr.IndexOf("[ffe931]") > -1)
		{
			int begin = newstr.IndexOf("[ffe931]");
			newstr = newstr.Substring(0 , begin) + "@@@@@@@@" + newstr.Substring(begin + 8);
			int end = newstr.IndexOf("[-]" , begin);
			newstr = newstr.Substring(0 , end) + "@@@" + newstr.Substring(end + 3);
			verList.Add(new Vector2(begin , end));
		}
		// Spans are collected by color, not by position, so they are sorted by start position.
		// That makes the i-th span line up with the i-th entry, which AddLabel adds in reading
		// order.
		verList.Sort(stortaa);
		Debug.Log(content);
		ECollider ecVo = null;
		int len = verList.Count;
		for (int i = 0 ; i < len ; i++)
		{
			str = content.Substring(0 , (int)verList[i].x);
			label_start.text = str;
			ecVo = listECollider[i];
			newStr = content.Substring(0 , (int)verList[i].y);
			label_end.text = newStr;
			// Yields one frame after setting the ruler texts, before they are passed to pushLink.
			yield return 0;
			MyTools.pushLink(label , label_start, label_end , ecVo, onItemClick);
		}
		MyTools.Destroy(label_start.gameObject);
		MyTools.Destroy(label_end.gameObject);
		yield return 0;
	}

	/// <summary>
	/// Sorts in ascending order of start position. Equal starts compare as equal.
	/// </summary>
	private int stortaa(Vector2 a , Vector2 b)
	{
		if(a.x < b.x)
			return -1;
		if(a.x > b.x)
			return 1;
		return 0;
	}

	private void onItemClick(GameObject go)
	{
		// The clicked object carries the entry made in AddLabel. "n" opens the player popup unless
		// it is the player's own name, "z" opens the same popup for a battle record, and "c" and
		// "r" open the card or rune view when the static data lookup finds an item.
		ECollider vo = go.GetComponent<EmptyCollider>().ecollider;
		switch(vo.type)
		{
		case "n":

			if(!vo.nick.Equals(mPlayerModel.baseProps.nick))
			{
				Common.ui.OpenPopUpWin("UI/Chat/LookPop" , vo , false);
			}
			break;
		case "r":
			RuneVO rvo = mStaticDataModel.InitRuneVoById(int.Parse(vo.id));
			if(rvo != null)
			{
				Common.ui.OpenPopUpWin("UI/Rune/BigRuneWin" , rvo , false);
			}
			break;
		case "z":

			Common.ui.OpenPopUpWin("UI/Chat/LookPop" , vo , false);
			break;
		case "c":
			CardVO cvo = mStaticDataModel.InitCardVoById(int.Parse(vo.id));
			if(cvo != null)
			{
				Common.ui.OpenPopUpWin("UI/Card/BigCardWin" , cvo , false);
			}
			break;
		}
	}
}

/// <summary>
/// Holds the chat entry for a clickable span. onItemClick reads ecollider from it.
/// </summary>
public class EmptyCollider : MonoBehaviour
{
	public ECollider ecollider;
	public float startpos;
	public float width;
}
