/*
 * Holds the signed-in player's state and keeps it in step with server replies. The enter-game
 * reply stores the raw property structures and the mobility cooldown, then either opens the main
 * UI or asks for the title movie. Property-update replies then patch single PlayerVO fields by key
 * and recompute maxSpeed. Mobility (energy) comes from several replies, each replacing mobilityVO
 * as a whole and stamping curtime, while a props update changes only its current value. Requests
 * go out through gserver, and every stored change is followed by an mv_* notification so views can
 * reread the getters.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Game.FrameWork.Interfaces;
using Game.FrameWork.Core;
using System;

public class PlayerModel : Model , INoticeResponder
{
    
    public const string NAME = "PlayerModel";

    /// <summary>
    /// Each type here needs a matching case in NotifyHandler; the framework reads the list through
    /// NotificationList.
    /// </summary>
    private IList<string> _noticeList = new string[] {
            "remote_notice_EnterGameBack",
            "remote_notice_PlayerPropsUpBack",
            "remote_notice_BuyMobilityBack",
            "remote_notice_GiveMobilityBack",
            "remote_notice_GetMapBattleBack",
            "remote_notice_GetLookOutMazeBack",
            "remote_notice_GetBuyMobilityCostBack",
            "remote_notice_LoginByOtherPushBack"
    };

    /// <summary>
    /// These raw structures are set only by the enter-game reply and kept as received; property
    /// updates patch PlayerVO, not these.
    /// </summary>
    private StBaseProps mBaseProps;
    private StPlayerProps mPlayerProps;

    private StCommonProps mStCommonProps;
    /// <summary>
    /// Stored by reference from the enter-game reply and exposed as specialCIds.
    /// </summary>
    private List<int> mSpecialCIds;

    /// <summary>
    /// Static hero data for the current level, replaced whenever a level key arrives.
    /// </summary>
    private HeroVO mHeroVo;
    /// <summary>
    /// Created empty once and only patched field by field; nothing in this model replaces the
    /// instance.
    /// </summary>
    private PlayerVO mPlayerVO;
    /// <summary>
    /// Replaced by each mobility reply; the enter-game reply sets only its cd and props updates
    /// only its curMobility.
    /// </summary>
    private MobilityVO mMobilityVO;


    private StaticDataModel mStaticDataModel;

    /// <summary>
    /// Set on entering the game and on each mobility reply, but not when a props update changes
    /// energy, so it pairs with mobilityVO.cd rather than with curMobility.
    /// </summary>
    private float mCurTime;
    public float curtime
    {
        get { return mCurTime; }
    }

    public PlayerModel()
    {
        facade.RegisterResponder(this);
        // StaticDataModel must already be registered, since updateHeroVo reads heroDic from this
        // stored reference.
        mStaticDataModel = facade.RetrieveModel("StaticDataModel") as StaticDataModel;
        mPlayerVO = new PlayerVO();
        mHeroVo = new HeroVO();
        mMobilityVO = new MobilityVO();
    }

    public IList<string> NotificationList()
    {
        return _noticeList;
    }

    public void NotifyHandler(INotification note)
    {
        // Types missing from the switch are ignored.
        switch (note.Type)
        {
            case "remote_notice_EnterGameBack":
                onEnterGameBack(note.Body as RemoteMessageVO);
                break;
            case "remote_notice_PlayerPropsUpBack":
                onUpdatePlayerProps(note.Body as RemoteMessageVO);
                break;
            case "remote_notice_BuyMobilityBack":
                onBuyMobilityBack(note.Body as RemoteMessageVO);
                break;
            case "remote_notice_GiveMobilityBack":
                onGiveMobilityBack(note.Body as RemoteMessageVO);
                break;
            case "remote_notice_GetMapBattleBack":
                onMapBattleMobility(note.Body as RemoteMessageVO);
                break;
            case "remote_notice_GetLookOutMazeBack":
                onGetLookOutMobility(note.Body as RemoteMessageVO);
                break;
            case "remote_notice_GetBuyMobilityCostBack":
                onGetBuyMobilityCostBack(note.Body as RemoteMessageVO);
                break;
            case "remote_notice_LoginByOtherPushBack":           //顶号弹出菜单
                onLoginByOtherPushBack(note.Body as RemoteMessageVO);
                break;

        }
    }

    private void onLoginByOtherPushBack(RemoteMessageVO remoteMessageVO)
    {
        // Uses neither the body nor the error code; every such push raises the notification.
        facade.SendNotification("mv_login_by_other_succ");
    }



    private void onGetLookOutMobility(RemoteMessageVO data)
    {
        // This handler and onMapBattleMobility differ only in the reply type they read; both take
        // the energy sub-structure.
        GS2CGetLookOutMazeBack reply = data.MsgData as GS2CGetLookOutMazeBack;
        if (data.ErrorCode == 1)
        {
            mMobilityVO = MobilityVO.Parse(reply.energy);
            mCurTime = Time.realtimeSinceStartup;
            facade.SendNotification("mv_update_mobility_succ");
        }
    }

    /// 地图战斗更新体力
    private void onMapBattleMobility(RemoteMessageVO data)
    {
        GS2CGetMapBattleBack reply = data.MsgData as GS2CGetMapBattleBack;
        if (data.ErrorCode == 1)
        {
            mMobilityVO = MobilityVO.Parse(reply.energy);
            mCurTime = Time.realtimeSinceStartup;
            facade.SendNotification("mv_update_mobility_succ");
        }
    }

    /// 赠送体力
    private void onGiveMobilityBack(RemoteMessageVO data)
    {
        GS2CGiveMobilityBack reply = data.MsgData as GS2CGiveMobilityBack;
        if (data.ErrorCode == 1)
        {
            // Buy and give replies carry the value under mobility instead of energy but store it
            // the same way.
            mMobilityVO = MobilityVO.Parse(reply.mobility);
            mCurTime = Time.realtimeSinceStartup;
            facade.SendNotification("mv_give_mobility_succ");
        }
    }

    /// 购买体力
    private void onBuyMobilityBack(RemoteMessageVO data)
    {
        GS2CBuyMobilityBack reply = data.MsgData as GS2CBuyMobilityBack;
        if (data.ErrorCode == 1)
        {
            mMobilityVO = MobilityVO.Parse(reply.mobility);
            mCurTime = Time.realtimeSinceStartup;
            facade.SendNotification("mv_buy_mobility_succ");
        }
    }

    ///获取购买消耗
    private void onGetBuyMobilityCostBack(RemoteMessageVO data)
    {
        GS2CGetBuyMobilityCostBack reply = data.MsgData as GS2CGetBuyMobilityCostBack;
        if (data.ErrorCode == 1)
        {
            // The cost is sent as a string and not cached; DoGetBuyMobilityCostAsk triggers this
            // reply.
            facade.SendNotification("mv_mobility_cost_succ", reply.cost.ToString());
        }
    }

    public void DoGetBuyMobilityCostAsk()
    {
        gserver.Send(new C2GSGetBuyMobilityCostAsk());
    }

    /// 购买体力
    public void DoBuyMobilityAsk()
    {
        gserver.Send(new C2GSBuyMobilityAsk());
    }


    private void updateHeroVo()
    {
        // The lookup is keyed by level, so level must be written before this runs, and heroDic
        // must hold every level the server can send.
        mHeroVo = mStaticDataModel.heroDic[mPlayerVO.level];
    }

    private void onEnterGameBack(RemoteMessageVO data)
    {
        if (data.ErrorCode == 1)
        {
            // A hard cast, unlike the as-casts elsewhere: a body of another type throws
            // InvalidCastException instead of giving null.
            GS2CEnterGameBack reply = (GS2CEnterGameBack)data.MsgData;

            mBaseProps = reply.baseProps;
            mPlayerProps = reply.playerProps;
            mStCommonProps = reply.commonProps;
            mSpecialCIds = reply.cids;
            // Only the cooldown is taken here; curMobility stays as it was until an energy key or
            // a mobility reply arrives.
            mMobilityVO.cd = reply.playerProps.energycd;
            mCurTime = Time.realtimeSinceStartup;

            // An empty title opens the main UI window before announcing entry; any other value,
            // including null, which is not equal to string.Empty, sends only the movie
            // notification and leaves the window as it is.
            if (reply.playTitle == string.Empty)
            {
                ui.SwitchWin("UI/MainUI/MainUI");
                facade.SendNotification("mv_enter_game_succ");
            }
            else
            {
                facade.SendNotification("mv_play_title_movie");
            }
            
        }
    }

    private void onUpdatePlayerProps(RemoteMessageVO data)
    {
        // Applied without checking ErrorCode, and with a hard cast like onEnterGameBack.
        GS2CPlayerPropsUpBack reply = (GS2CPlayerPropsUpBack)data.MsgData;
      
        // Entries are key/value pairs applied in order, so a repeated key ends with its last
        // value; keys matching no TypeUpdatePlayer case are skipped.
        for (int i = 0; i < reply.props.Count; i++)
        {
            StDicPair dic =reply.props[i];
            switch (dic.key)
            {
                case (int)TypeUpdatePlayer.level:
                    mPlayerVO.level= dic.value;  
                    // Runs after level is written, since updateHeroVo reads the new level.
                    this.updateHeroVo();
                    break;
                case (int)TypeUpdatePlayer.exp:
                    mPlayerVO.levelExp= dic.value;  
                    break;
                case (int)TypeUpdatePlayer.energy:
                    mPlayerVO.energy= dic.value;  
                    // Energy is mirrored into mobilityVO so both getters agree; curtime is not
                    // restamped.
                    mMobilityVO.curMobility = dic.value;
                    break;
                case (int)TypeUpdatePlayer.money:
                    mPlayerVO.coin = dic.value;  
                    break;
                case (int)TypeUpdatePlayer.rmb:
                    mPlayerVO.rmb= dic.value;  
                    break;
                case (int)TypeUpdatePlayer.life:
                    mPlayerVO.lifeCard = dic.value;  
                    break;
                case (int)TypeUpdatePlayer.headid:
                    mPlayerVO.headId = dic.value;
                    // Derived id: headId 7 gives headlId 20007.
                    mPlayerVO.headlId = mPlayerVO.headId + 20000;
                    break;
                case (int)TypeUpdatePlayer.hero_hp:
                    mPlayerVO.heroHp = dic.value;
                    break;
                case (int)TypeUpdatePlayer.hero_cost:
                    mPlayerVO.heroCost = dic.value;
                    break;
                case (int)TypeUpdatePlayer.hero_exp:
                    mPlayerVO.heroLevelExp = dic.value;
                    break;
                case (int)TypeUpdatePlayer.skill:
                    mPlayerVO.heroGayNum = dic.value;
                    break;
                case (int)TypeUpdatePlayer.seapricenum:
                    mPlayerVO.heroPushShipMax = dic.value;
                    break;
                case (int)TypeUpdatePlayer.cardslot:
                    mPlayerVO.heroCardSlot = dic.value;
                    break;
                case (int)TypeUpdatePlayer.cardslottip:
                    mPlayerVO.heroNextLockCardSlotLevel = dic.value;
                    break;
                case (int)TypeUpdatePlayer.runeslot:
                    mPlayerVO.heroManaSlot = dic.value;
                    break;
                case (int)TypeUpdatePlayer.runeslottip:
                    mPlayerVO.heroNextLockRuneSlotLevel = dic.value;
                    break;
                case (int)TypeUpdatePlayer.skill_num:
                    mPlayerVO.heroGayCardNum  = dic.value;
                    break;
                case (int)TypeUpdatePlayer.skill_tip:
                    mPlayerVO.heroNextLockGaySlotLevel = dic.value;
                    break;
                case (int)TypeUpdatePlayer.cardlist_num:
                    mPlayerVO.heroCardGroupNum = dic.value;
                    break;
                case (int)TypeUpdatePlayer.invlid_num:
                    mPlayerVO.inviteNum  = dic.value;
                    break;
                case (int)TypeUpdatePlayer.unlock_strengthen:
                    mPlayerVO.unlockStrengthen  = dic.value;
                    break;
                case (int)TypeUpdatePlayer.unlock_pvp:
                    mPlayerVO.unlockPk  = dic.value;
                    break;
                case (int)TypeUpdatePlayer.unlock_visit:
                    mPlayerVO.unlockVisit = dic.value;
                    break;
                case (int)TypeUpdatePlayer.unlock_skill:
                    mPlayerVO.unlockGayCard  = dic.value;
                    break;
                case (int)TypeUpdatePlayer.unlock_guild:
                    mPlayerVO.unlockGuild = dic.value;
                    break;
                case (int)TypeUpdatePlayer.unlock_chat:
                    mPlayerVO.unlockchat  = dic.value;
                    break;
                case (int)TypeUpdatePlayer.has_gulid:
                    mPlayerVO.hasGuild  = dic.value;
                    break;
                case (int)TypeUpdatePlayer.vip_level:
                    mPlayerVO.vipLevel  = dic.value;
                    break;
                case (int)TypeUpdatePlayer.unlock_ghost_ship:
                    mPlayerVO.unlockGhostShip  = dic.value;
                    break;
                case (int)TypeUpdatePlayer.level_guild:
                    mPlayerVO.levelGuild = dic.value ;
                    break;
                case (int)TypeUpdatePlayer.vip_experience_card:
                    mPlayerVO.vipExperienceCard = dic.value;
                    break;
                case (int)TypeUpdatePlayer.vipWeek:
                    mPlayerVO.vipWeekCard = dic.value;
                    break;
                case (int)TypeUpdatePlayer.vipMonth:
                    mPlayerVO.vipMonthCard = dic.value;
                    break;
                case (int)TypeUpdatePlayer.prestige:
                    mPlayerVO.prestige = dic.value;
                    break;
                case (int)TypeUpdatePlayer.haiLouShi:
                    mPlayerVO.haiLouShi = dic.value;
                    break;
                case (int)TypeUpdatePlayer.wsuipian:
                    mPlayerVO.wsuipian = dic.value ;
                    break;
                case (int)TypeUpdatePlayer.vipNoviceGift:
                    mPlayerVO.vipNoviceCard = dic.value;
                    break;
                case (int)TypeUpdatePlayer.costBuyValue:
                    mPlayerVO.costBuyValue = dic.value;
                    break;

            }

        }

        // Evaluated once after all keys, using fields that may come from earlier messages. The
        // checks run in order and the later ones win: level 50 with a month card ends at 3, level
        // 50 with no cards at 2. None of them sets the value back down, so a raised maxSpeed stays
        // raised.
        if (mPlayerVO.level >= 45)
        {
            this.mPlayerVO.maxSpeed = 2;
        }
        if (mPlayerVO.vipWeekCard == 1 ||  mPlayerVO.vipNoviceCard == 1)
        {
            this.mPlayerVO.maxSpeed = 2;
        }
        if (mPlayerVO.vipMonthCard == 1)
        {
            this.mPlayerVO.maxSpeed = 3;
        }

        // Sent once per message after every key is applied, not once per key.
        facade.SendNotification("mv_player_props_update_succ");
    }

    public StBaseProps baseProps
    {
        get { return mBaseProps; }
    }

    public StPlayerProps playerProps
    {
        get { return mPlayerProps; }
    }

    public StCommonProps commonProps
    {
        get { return mStCommonProps; }
    }

    public List<int> specialCIds
    {
        get { return mSpecialCIds; }
    }

    public HeroVO heroVO
    {
        get { return mHeroVo; }
    }

    public PlayerVO playerVO
    {
        get { return mPlayerVO; }
    }

    public MobilityVO mobilityVO
    {
        get { return mMobilityVO; }
    }
}

/// <summary>
/// Current mobility and its cooldown; Parse maps st.player to curMobility and st.cd to cd.
/// </summary>
public class MobilityVO
{
    public int curMobility;
    public int cd;

    public MobilityVO()
    { }

    public static MobilityVO Parse(StMobility st)
    {
        return new MobilityVO() { curMobility = st.player, cd = st.cd };
    }
}

/// <summary>
/// Field bag patched by onUpdatePlayerProps; each field stays 0 until its key arrives, except
/// maxSpeed.
/// </summary>
public class PlayerVO
{
    public int level;
    public int levelExp;
    public int energy;
    public int coin;
    public int rmb;
    public int lifeCard;
    public int headId;
    public int headlId;
    public int heroHp;
    public int heroCost;
    public int heroLevelExp;
    public int heroGayNum;
    public int	heroPushShipMax;
    public int heroCardSlot;
    public int heroNextLockCardSlotLevel;
    public int heroManaSlot;
    public int heroNextLockRuneSlotLevel;
    public int heroGayCardNum;
    public int heroNextLockGaySlotLevel;
    public int heroCardGroupNum;
    public int inviteNum;
    public int unlockStrengthen;
    public int unlockPk;
    public int unlockVisit = 0;
    public int unlockGayCard;
    public int unlockGuild;
    public int unlockchat;
    public int hasGuild = 0;
    public int vipLevel;
    public int unlockGhostShip;
    public int levelGuild;
    public int  vipExperienceCard;
    public int vipWeekCard;
    public int vipMonthCard;
    /// <summary>
    /// Starts at 1 and is raised to 2 or 3 only by the checks at the end of onUpdatePlayerProps.
    /// </summary>
    public int maxSpeed = 1;
    public int prestige;
    public int haiLouShi;
    public int wsuipian;
    public int vipNoviceCard;
    public int costBuyValue;

    public PlayerVO()
    { }

    /// 解析数组参数
    public PlayerVO Parse(StPlayerProps pp, StBaseProps bp)
    {
        PlayerVO data = new PlayerVO();
        
         return data;
    }

}
