/*
 * Keeps the client's chat history in three capped lists and carries chat requests and replies
 * between the game server and the UI. The Do methods send request messages through Common.gserver.
 * Replies come back as facade notifications whose types are listed in _noticeList, and
 * NotifyHandler routes each one to a private handler. The handlers act only when the reply's
 * ErrorCode is 1; they then raise an mv_ notification so views can read the lists through the
 * properties. The constructor registers the model with the facade, so it starts receiving replies
 * as soon as it is built.
 */
using System.Collections;
using System.Collections.Generic;
using Game.FrameWork.Core;
using Game.FrameWork.Interfaces;
using UnityEngine;
using Net;
using System;
public class ChatModel : Model, INoticeResponder
{
    public const string NAME = "ChatModel";
    /// <summary>
    /// These are the notification types this model answers to. NotificationList hands this list to
    /// the facade, and NotifyHandler needs a case for each entry or that notice is dropped.
    /// </summary>
    private IList<string> _noticeList = new List<string>
    {
        "remote_notice_GetSendChatBack",
        "remote_notice_GetChatPushBack",
        "remote_notice_GetEnterChatBack",
    };

    private List<ChatVO> mGuildChatList; //队伍聊天
    private List<ChatVO> mWorldChatList; //世界聊天
    private List<ChatVO> mSysChatList; //系统聊天

    public List<string> mainUITipList;

    public ChatModel()
    {
        mGuildChatList = new List<ChatVO>();
        mWorldChatList = new List<ChatVO>();
        mSysChatList = new List<ChatVO>();
        mainUITipList = new List<string>();
        Common.facade.RegisterResponder(this);
    }

    public IList<string> NotificationList()
    {
        return _noticeList;
    }

    public void NotifyHandler(INotification note)
    {
        switch (note.Type)
        {
            case "remote_notice_GetSendChatBack":
                onGetSendChatBack(note.Body as RemoteMessageVO);
                break;
            case "remote_notice_GetChatPushBack":
                onGetChatPushBack(note.Body as RemoteMessageVO);
                break;
            case "remote_notice_GetEnterChatBack":
                onGetEnterChatBack(note.Body as RemoteMessageVO);
                break;
        }       
    }
    /// <summary>
    /// 发消息返回
    /// </summary>
    private void onGetSendChatBack(RemoteMessageVO data)
    {
        // Any ErrorCode other than 1 is ignored and no notification is sent, so a view waiting on
        // mv_get_send_chat_succ hears nothing when the send fails.
        if (data.ErrorCode == 1)
        {
            Common.facade.SendNotification("mv_get_send_chat_succ");          
        }  
    }
    /// <summary>
    /// 发消息
    /// </summary>
    public void DoGetSendChatAsk(int type, string content, string nick)
    {
        Common.gserver.Send(new C2GSGetSendChatAsk(type, content, nick));
    }
    /// <summary>
    /// 进入聊天界面返回
    /// </summary>
    private void onGetEnterChatBack(RemoteMessageVO data)
    {
        if (data.ErrorCode == 1)
        {
            Common.facade.SendNotification("mv_enter_chat_succ");
        }  
    }
    /// <summary>
    /// 进入聊天界面
    /// </summary>
    public void DoGetEnterChatAsk()
    {

        Common.gserver.Send(new C2GSGetEnterChatAsk());
    }
    /// <summary>
    /// 聊天信息推送
    /// </summary>
    private void onGetChatPushBack(RemoteMessageVO data)
    {
        GS2CGetChatPushBack msg = data.MsgData as GS2CGetChatPushBack;
        // A push whose ErrorCode is not 1 leaves every list unchanged and sends no notification.
        if (data.ErrorCode == 1)
        {
            ChatVO chatVO = ChatVO.Parse(msg.chat);
            // chatindex tells listeners which list changed: 0 for world, 1 for system, 2 for
            // guild. A type outside 0, 1, 2 and 4 is stored nowhere but still notifies with index
            // 0.
            int chatindex=0;
            switch (chatVO.type)
            {
                case 0:
                    // The check runs before the add, so a list holds at most 51 entries. At 50
                    // entries nothing is removed and the add makes 51. At 51 the oldest entry
                    // (index 0) is dropped, and the add brings the count back to 51.
                    if (mWorldChatList.Count > 50)
                    {
                        mWorldChatList.RemoveAt(0);
                    }
                    mWorldChatList.Add(chatVO);
                    chatindex=0;
                    break;
                case 1:
                    if (mSysChatList.Count > 50)
                    {
                        mSysChatList.RemoveAt(0);
                    }
                    mSysChatList.Add(chatVO);
                    chatindex=1;
                    break;
                case 2:
                    if (mGuildChatList.Count > 50)
                    {
                        mGuildChatList.RemoveAt(0);
                    }
                    mGuildChatList.Add(chatVO);
                    chatindex=2;
                    break;
                // Type 4 shares the world list and the world index with type 0.
                case 4:  //传闻会推送过来
                    if (mWorldChatList.Count > 50)
                    {
                        mWorldChatList.RemoveAt(0);
                    }
                    mWorldChatList.Add(chatVO);
                    chatindex=0;
                    break;
            }
            Common.facade.SendNotification("mv_chat_push_succ", chatindex);           
        }
    }

    public List<ChatVO> guildChatList
    {
        get { return mGuildChatList; }
    }

    public List<ChatVO> worldChatList
    {
        get { return mWorldChatList; }
    }

    public List<ChatVO> sysChatList
    {
        get { return mSysChatList; }
    }

}

public class ChatVO
{
    public int type;
    public string nick = string.Empty;
    public int times;
    public string content = string.Empty;
    public List<string> list = new List<string>();

    /// <summary>
    /// Copies one wire chat record field by field; its point field becomes list.
    /// </summary>
    public static ChatVO Parse(StChat st)
    {
        ChatVO vo = new ChatVO();
        vo.type = st.type;
        vo.nick = st.nick;
        vo.times = st.times;
        vo.content = st.content;
        vo.list = st.point;
        return vo;
    }
}

public class ECollider
{
    public string id = string.Empty; //角色ID
    public string type = string.Empty; //类型
    public string nick = string.Empty; //昵称
}
