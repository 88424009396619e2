/*
 * Tracks badge and unread counts pushed by the server. Prompt pushes update a dictionary from
 * message type to count, choosing one of three storage rules by type. Chat pushes bump per-channel
 * counters, and an operation-state push stores one state value. Each handler then raises an mv_*
 * notification so views can reread pushMsgDic, the chat counters or mOpState.
 */
using System;
using System.Collections.Generic;
using Game.FrameWork.Interfaces;
using Game.FrameWork.Core;


public class PushMsgModel : Model, INoticeResponder
{
    public const string NAME = "PushMsgModel";

    /// <summary>
    /// msgType values from prompt pushes; the ones tested in onPromptmsgBack decide how their count
    /// is stored, and the rest are summed.
    /// </summary>
    public const int ghostship_push = 17; // 幽灵船
    public const int friend_apply_push = 14; // 好友推送
    public const int guild_apply_push = 15; // 公会推送
    public const int mail_push = 8; // 邮件推送
    public const int activity_push = 9; // 新活动提醒
    public const int walfare_push = 18; // 累计签到提示
    public const int sevenday_push = 19; // 7天登陆
    public const int hirecard_push = 20; // 免费招卡
    public const int wudaohui_push = 21; // 无道会战
    public const int fristchongzhi = 22; // 首冲活动
    // Keys that MainUIMediator.SetPrompt reads (free msgType values)
    public const int gay = 1; // ship badge
    public const int liberateSlave = 2; // social badge
    public const int bevolence = 3; // social badge
    public const int loginReward = 4; // menu badge
    public const int onLineReward = 5; // activity badge
    public const int boring = 6; // activity badge
    public const int optreasure = 7;

    private IList<string> _noticeList = new string[] {
                "remote_notice_GetChatPushBack",
                "remote_notice_PromptmsgBack",
                "remote_notice_PushGetOpStateBack"
    };


    /// <summary>
    /// msgType to count; entries are only added or overwritten here, never removed.
    /// </summary>
    private Dictionary<int, int> mPushMsgDic;

    /// <summary>
    /// Per-channel unread chat counts, only incremented here; the public setters are the only other
    /// way to change them.
    /// </summary>
    private int mChatGuild;
    private int mChatWorld;
    private int mChatSys;

    /// <summary>
    /// Last state value from an operation-state push, 0 until one arrives.
    /// </summary>
    public int mOpState;

    public PushMsgModel()
    {
        this.mPushMsgDic = new Dictionary<int, int>();
        facade.RegisterResponder(this);
    }

    public int chatGuild
    {
        get { return mChatGuild; }
        set { mChatGuild = value; }
    }

    public int chatWorld
    {
        get { return mChatWorld; }
        set { mChatWorld = value; }
    }

    public int chatSys
    {
        get { return mChatSys; }
        set { mChatSys = value; }
    }

    public IList<string> NotificationList()
    {
        return _noticeList;
    }

    public void NotifyHandler(INotification note)
    {
        switch (note.Type)
        {
            case "remote_notice_PromptmsgBack":
                onPromptmsgBack(note.Body as RemoteMessageVO);
                break;
            case "remote_notice_GetChatPushBack":
                onGetChatPushBack(note.Body as RemoteMessageVO);
                break;
            case "remote_notice_PushGetOpStateBack":
                onPushGetOpStateBack(note.Body as RemoteMessageVO);
                break;
        }
    }


    private void onPushGetOpStateBack(RemoteMessageVO data)
    {
        GS2CPushGetOpStateBack reply = data.MsgData as GS2CPushGetOpStateBack;

        if (data.ErrorCode == 1)
        {
            // Overwritten on each successful push; the state itself is not sent in the
            // notification.
            mOpState = reply.state;
            facade.SendNotification("mv_op_open_close_push_succ");
        }
    }

    private void onGetChatPushBack(RemoteMessageVO data)
    {
        GS2CGetChatPushBack reply = data.MsgData as GS2CGetChatPushBack;

        if (data.ErrorCode == 1)
        {
            ChatVO chatvo = ChatVO.Parse(reply.chat);
            // Types 0 and 4 both count toward world, 1 toward system and 2 toward guild; any other
            // type changes no counter.
            switch(chatvo.type)
            {
                case 0:
                    mChatWorld++; 
                    break;
                case 1:
                     mChatSys++; 
                     break;
                case 2:
                     mChatGuild++; 
                    break;
                case 4:
                    mChatWorld ++;
                    break;
            }


        }        
            
        // Sent even when ErrorCode is not 1, so listeners can be notified with no counter changed.
        facade.SendNotification("mv_chat_msg_push_succ");
    }

    private void onPromptmsgBack(RemoteMessageVO data)
    {
        GS2CPromptmsgBack reply = data.MsgData as GS2CPromptmsgBack;
        if (data.ErrorCode == 1)
        {
            for (int i = 0; i < reply.msgList.Count; i++)
            {
                int type = reply.msgList[i].msgType;
                int num = reply.msgList[i].num;
                // Replace rule: the latest num wins, so two seven-day pushes with num 2 then 3
                // leave entry 19 at 3.
                if (type == sevenday_push || type == wudaohui_push || type == fristchongzhi)
                {
                    if (mPushMsgDic.ContainsKey(type))
                    {
                        this.mPushMsgDic[type] = num;
                    }
                    else
                    {
                        mPushMsgDic.Add(type, num);
                    }
                }
                else if (type == walfare_push || type == hirecard_push || type == (int)RedPoint.activity)
                {
                    if (mPushMsgDic.ContainsKey(type))
                    {
                        this.mPushMsgDic[type] = 1;
                    }
                    else
                    {
                        mPushMsgDic.Add(type, 1);
                    }
                }
                else
                {
                    if (mPushMsgDic.ContainsKey(type))
                    {
                        // Sum rule for every other type: two mail pushes with num 2 then 3 leave
                        // entry 8 at 5.
                        this.mPushMsgDic[type] += num;
                    }
                    else
                    {
                        mPushMsgDic.Add(type, num);
                    }
                }

            }




            // Sent once after the whole list, not once per message.
            facade.SendNotification("mv_push_msg_succ");
        }
    }

    public Dictionary<int, int> pushMsgDic
    {
        get { return mPushMsgDic; }
    }

}
