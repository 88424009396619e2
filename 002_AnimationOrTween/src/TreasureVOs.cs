/*
 * Plain client copies of the treasure feature's server structs. Each class has a static Parse that
 * creates a new object and copies the struct's fields one by one. TreasureModel calls these to
 * build the lists it announces.
 */
using System.Collections.Generic;
using Game.FrameWork.Core;

/// <summary>
/// Boss data kept by TreasureModel as bossVO and used for boss lists and the push window. Its
/// string fields start as string.Empty until Parse overwrites them with the struct's values.
/// </summary>
public class BossVO
{
    public int id;
    public int head;
    public int quality;
    public int level;
    public int curAtk;
    public int allAtk;
    public int round;
    public int runtime;
    public int type;
    public string name = string.Empty;
    public string nickFinder = string.Empty;
    public string nickFinaler = string.Empty;

    public BossVO()
    {
    }

    public static BossVO Parse(StOpBoss st)
    {
        BossVO obj = new BossVO();
        obj.id = st.id;
        obj.head = st.head;
        obj.quality = st.quality;
        obj.name = st.name;
        obj.level = st.level;
        obj.curAtk = st.curAtk;
        obj.allAtk = st.allAtk;
        obj.round = st.round;
        obj.runtime = st.runtime;
        obj.nickFinder = st.nickFinder;
        obj.nickFinaler = st.nickFinaler;
        obj.type = st.type;
        return obj;
    }
}

/// <summary>
/// Built from StOpFriend entries of the friend list reply, one object per entry in server order.
/// </summary>
public class OpFriendPointsVO
{
    public int id;
    public string nick = string.Empty;
    public int head;
    public int lv;
    public int points;
    public int forMyPoints;

    public OpFriendPointsVO()
    {
    }

    public static OpFriendPointsVO Parse(StOpFriend st)
    {
        OpFriendPointsVO obj = new OpFriendPointsVO();
        obj.id = st.id;
        obj.nick = st.nick;
        obj.head = st.head;
        obj.lv = st.lv;
        obj.points = st.points;
        obj.forMyPoints = st.forMyPoints;
        return obj;
    }
}

/// <summary>
/// Built from StOpPlayer entries of the boss info reply; it holds each player's id, name, damage
/// and times.
/// </summary>
public class OpFriendVO
{
    public int id;
    public string name = string.Empty;
    public int damage;
    public int times;

    public OpFriendVO()
    {
    }

    public static OpFriendVO Parse(StOpPlayer st)
    {
        OpFriendVO obj = new OpFriendVO();
        obj.id = st.id;
        obj.name = st.name;
        obj.damage = st.damage;
        obj.times = st.times;
        return obj;
    }
}

/// <summary>
/// Built from StOpReward entries of the point rewards reply.
/// </summary>
public class PointRewardsVO
{
    public int id;
    public string des = string.Empty;
    public int needPoints;
    public int type;
    public int numOrId;
    public int notice;

    public PointRewardsVO()
    {
    }

    public static PointRewardsVO Parse(StOpReward st)
    {
        PointRewardsVO obj = new PointRewardsVO();
        obj.id = st.id;
        obj.des = st.des;
        obj.needPoints = st.needPoints;
        obj.type = st.type;
        obj.numOrId = st.numOrId;
        obj.notice = st.notice;
        return obj;
    }
}

/// <summary>
/// Built from StRankReward entries of the rank rewards reply; each field is copied unchanged.
/// </summary>
public class RankRewarsVO
{
    public int id;
    public string des = string.Empty;
    public int rank1;
    public int rank2;
    public int gold;
    public int beili;
    public int lifeCard;
    public int cardType;
    public int num;
    public int cardId;

    public RankRewarsVO()
    {
    }

    public static RankRewarsVO Parse(StRankReward st)
    {
        RankRewarsVO obj = new RankRewarsVO();
        obj.id = st.id;
        obj.des = st.des;
        obj.rank1 = st.rank1;
        obj.rank2 = st.rank2;
        obj.gold = st.gold;
        obj.beili = st.beili;
        obj.lifeCard = st.lifeCard;
        obj.cardType = st.cardType;
        obj.num = st.num;
        obj.cardId = st.cardId;
        return obj;
    }
}

/// <summary>
/// Built from StOpRank entries of the rank list reply.
/// </summary>
public class RankVO
{
    public int rank;
    public List<int> head;
    public string name = string.Empty;
    public int points;
    public int lv;

    public RankVO()
    {
    }

    public static RankVO Parse(StOpRank st)
    {
        RankVO obj = new RankVO();
        obj.rank = st.rank;
        // head is assigned by reference, so it is the same list object as in the parsed struct.
        obj.head = st.head;
        obj.name = st.name;
        obj.points = st.points;
        obj.lv = st.lv;
        return obj;
    }
}
