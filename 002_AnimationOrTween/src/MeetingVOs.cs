/*
 * Plain value holders for ranking and record rows: each Parse builds a new object and copies one
 * server struct into it field by field, with no checks or conversion. WantedVO has no Parse
 * method.
 */
using Game.FrameWork.Core;
using LitJson;
using MogoEngine;
using PokemonBGM;
using UnityEngine;
using Game.FrameWork.Interfaces;
using MyXmlParser;

public class MeetingVO
{
    public int rank;
    public string nick = string.Empty;
    public int lv;
    public int avatar;
    public string guild = string.Empty;
    public int time;

    public static MeetingVO Parse(StMeetingFight st)
    {
        return new MeetingVO { rank = st.rank, nick = st.nick, lv = st.lv, avatar = st.avatar, guild = st.guild, time = st.time };
    }

}

public class RankCoinVO
{
    public int rank;
    public int coin;

    public static RankCoinVO Parse(StRankCoin st)
    {
        return new RankCoinVO { rank = st.rank, coin = st.coin };
    }
}

public class TangledVO
{
    public int rank;
    public string nick = string.Empty;
    public int lv;
    public int avatar;
    public int succNum;
    /// <summary>
    /// Filled from st.fightNum in Parse.
    /// </summary>
    public int firghtNum;

    public static TangledVO Parse(StTangledFight st)
    {
        // Every field is copied straight across; nick takes the struct's value over its
        // empty-string default.
        return new TangledVO { rank = st.rank, nick = st.nick, lv = st.lv, avatar = st.avatar, succNum = st.succNum, firghtNum = st.fightNum };
    }
}

public class WantedVO
{
    public string nick = string.Empty;
    public int avatar;
    public int time;
    public int lv;
}
