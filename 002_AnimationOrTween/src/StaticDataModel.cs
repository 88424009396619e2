/*
 * Holds the game's static tables and builds card and rune objects from them. ParseDatasFromXml
 * starts a chain of loaders. Each loader requests one text resource through Common.res.GetTxtRes,
 * fills one dictionary in its callback, and starts the next loader from inside that callback. The
 * chain ends by sending "xml_load_succ". The order is a dependency order: skills load before
 * cards, runes before casino items and rune prices, and route maps before map nodes. The Init
 * methods read these tables through string keys such as "type_superLv_quality" and "color_superLv"
 * to compute a card's attack, health, cost, experience and level cap.
 */
using System.Collections.Generic;
using System.Linq;
using Game.FrameWork.Interfaces;
using LitJson;
using MyXMLParser;
using System;
using UnityEngine;
using Game.FrameWork.Core;

/// <summary>
/// 基础数据存取
/// </summary>
public class StaticDataModel : Model, INoticeResponder
{
    public const string NAME = "StaticDataModel";
    public Dictionary<int, CardStaticVO> cardStaticDic = new Dictionary<int, CardStaticVO>();
    /// <summary>
    /// Keyed "id_lvl"; for example "7_0" is level 0 of rune 7. The casino, rune price and
    /// InitRuneVoById lookups all read the level-0 entry.
    /// </summary>
    public Dictionary<string, RuneStaticVO> runeStaticDic = new Dictionary<string, RuneStaticVO>();
    public Dictionary<int, CasinoItemStaticVO> casinoItemDic = new Dictionary<int, CasinoItemStaticVO>();
    public Dictionary<int, RunePriceVO> runePriceDic = new Dictionary<int, RunePriceVO>();
    public Dictionary<int, HeroVO> heroDic = new Dictionary<int, HeroVO>();
    /// <summary>
    /// Keyed by mapId. Map nodes from map_info are attached to these entries later, so this table
    /// must be filled first.
    /// </summary>
    public Dictionary<int, MapStaticVO> mapStaticDic = new Dictionary<int, MapStaticVO>();
	public Dictionary<int, ConditionsVO> conditionsDic = new Dictionary<int, ConditionsVO>();
	public Dictionary<int, string> tipDic = new Dictionary<int, string>();
	public Dictionary<string, string> guideDic = new Dictionary<string, string>();
    public Dictionary<int, int> lvfunctionDic = new Dictionary<int, int>();
    /// <summary>
    /// Keyed "type_superLv_quality"; type 2, superLv 1, quality 3 gives "2_1_3". A card with no
    /// matching row gets no next_exp or raw values.
    /// </summary>
    public Dictionary<string, CardLevelStaticVO> cardlevelDic = new Dictionary<string, CardLevelStaticVO>();
    public Dictionary<int, CardSkillBaseStaticVO> skillInfoDic = new Dictionary<int, CardSkillBaseStaticVO>();
    /// <summary>
    /// Keyed "color_superLv". A missing key makes every Init method fall back to a level cap of 10.
    /// </summary>
    public Dictionary<string, LevelCapVO> levelCapDic = new Dictionary<string, LevelCapVO>();
    public Dictionary<int, BuyCostVO> costBuyDic = new Dictionary<int, BuyCostVO>(); 

    public StaticDataModel()
	{
		Common.facade.RegisterResponder(this);
	}

    /// <summary>
    /// The empty list subscribes to nothing, and NotifyHandler below has no body.
    /// </summary>
    private IList<string> _noticeList = new string[]{};
    public IList<string> NotificationList()
    {
        return _noticeList;
    }
    public void NotifyHandler(INotification note)
    {
    }



    /// <summary>
    /// 开始解析xml数据，调用入口
    /// </summary>
    public void ParseDatasFromXml()
    {
        // This only starts the chain. The tables are complete once "xml_load_succ" is sent, which
        // is not necessarily when this call returns.
        ParesRemoteErrorInfo();
    }

    /// <summary>
    /// 解析服务端某错误误码json数据
    /// </summary>
    private void ParesRemoteErrorInfo()
    {
        string json = string.Empty;
        Common.res.GetTxtRes("error_lang", (asset) =>
        {
            json = (asset as TextAsset).text;
            JsonData resData = JsonMapper.ToObject(new JsonReader(json));
            // The parsed error-text JSON is stored on ErrorTxt.jdata, and only then does skill
            // loading begin.
            ErrorTxt.jdata = resData;
            ParesCardSkillInfo();
        });
    }

    private void ParesCardSkillInfo()
    {
        string xmlStr = string.Empty;
        Common.res.GetTxtRes("skill_info", (asset) =>
        {
            xmlStr = (asset as TextAsset).text;
            XMLParser tParser = new XMLParser();

            XMLNodeList nodelist = tParser.Parse(xmlStr).GetNodeList("root>0>item");
            foreach (XMLNode xe in nodelist)
            {
                CardSkillBaseStaticVO vo = CardSkillBaseStaticVO.ParseFormXml(xe);
                // Add throws on a duplicate skill id. Cards look skills up in this table, which is
                // why it loads before ParseCardXml.
                skillInfoDic.Add(vo.id, vo);
            }
            ParseCardLevelXml();
        });
    }

    /// <summary>
    /// 解析卡牌等级数据
    /// </summary>
    private void ParseCardLevelXml()
    {
        string xmlStr = string.Empty;
        Common.res.GetTxtRes("card_level", (asset) =>
        {
            xmlStr = (asset as TextAsset).text;
            XMLParser tParser = new XMLParser();
    
            XMLNodeList nodelist = tParser.Parse(xmlStr).GetNodeList("root>0>item");
            foreach (XMLNode xe in nodelist)
            {
                CardLevelStaticVO vo = CardLevelStaticVO.ParseFormXml(xe);
                // The key is built from the row's type, superLv and quality; a repeated
                // combination makes Add throw.
                cardlevelDic.Add(vo.type + "_" + vo.superLv + "_" + vo.quality, vo);
            }
            ParseLevelCapXml();
        });
    }
    

    /// <summary>
    /// 解析等级上限数据
    /// </summary>
    private void ParseLevelCapXml()
    {
        string xmlStr = string.Empty;
        Common.res.GetTxtRes("level_cap", (asset) =>
        {
            xmlStr = (asset as TextAsset).text;
            XMLParser tParser = new XMLParser();

            XMLNodeList nodelist = tParser.Parse(xmlStr).GetNodeList("root>0>item");
            foreach (XMLNode xe in nodelist)
            {
                LevelCapVO vo = LevelCapVO.ParseFormXml(xe);
                // The key is "color_superLv", matching the lookups in the Init methods; a repeat
                // throws.
                levelCapDic.Add(vo.color + "_" + vo.superLv, vo);
            }
            ParseCardXml();
        });
    }
    /// <summary>
    /// 解析卡牌数据
    /// </summary>
    private void ParseCardXml()
    {
       string xmlStr = string.Empty;
       Common.res.GetTxtRes("card_info", (asset) =>
       {
           xmlStr = (asset as TextAsset).text;
           XMLParser tParser = new XMLParser();
           
            XMLNodeList nodelist = tParser.Parse(xmlStr).GetNodeList("root>0>item");
            foreach (XMLNode xe in nodelist)
            {
                CardStaticVO vo = CardStaticVO.ParseFormXml(xe);
                // The card is added before its skill lists are filled. The dictionary holds the
                // same object, so it sees the lists set below.
                cardStaticDic.Add(vo.id, vo);
                vo.unlockSkillList = new List<int>();
                // Every row needs integer @skill1 to @skill6 and @unlock1 to @unlock6, or
                // int.Parse throws. unlockSkillList always ends with six entries. baseSkills gets
                // only nonzero skills found in skillInfoDic, and stays null if none are found.
                for (int i = 1; i <= 6; i++)
                {
                    int sid = int.Parse(xe.GetValue("@skill" + i));
                    vo.unlockSkillList.Add(int.Parse(xe.GetValue("@unlock" + i)));

                    if (sid != 0 && skillInfoDic.ContainsKey(sid))
                    {
                        var keyValue = skillInfoDic[sid];
                        if (vo.baseSkills == null)
                        {
                            vo.baseSkills = new List<CardSkillBaseStaticVO>();    
                        }
                        vo.baseSkills.Add(keyValue);
                    }
                }
            }
            ParseRuneXml();
        });
    }

    /// <summary>
    /// 解析符石数据
    /// </summary>
    private void ParseRuneXml()
    {
       string xmlStr = string.Empty;
       Common.res.GetTxtRes("mana_info", (asset) =>
       {
           xmlStr = (asset as TextAsset).text;
           XMLParser tParser = new XMLParser();

            XMLNodeList nodelist = tParser.Parse(xmlStr).GetNodeList("root>0>item");
            foreach (XMLNode xe in nodelist)
            {
                RuneStaticVO vo = RuneStaticVO.ParseFormXml(xe);
                // Assignment through the indexer, so a repeated id and level overwrites the
                // earlier row.
                runeStaticDic[vo.id + "_" + vo.lvl] = vo;
                // Each row's @levelExp is written onto the entry one level lower. Rows for rune 5
                // at level 0, then level 1 with levelExp 30, give "5_0".exp = 30. This only
                // happens when the lower level was parsed first.
                if (runeStaticDic.ContainsKey(vo.id + "_" + (vo.lvl - 1)))
                {
                    runeStaticDic[vo.id + "_" + (vo.lvl - 1)].exp = int.Parse(xe.GetValue("@levelExp"));
                }
            }
            ParseCasinoItemXml();
        });
    }


    /// <summary>
    /// 解析操作木桩赋值
    /// </summary>
    private void ParseCasinoItemXml()
    {
        string xmlStr = string.Empty;
        Common.res.GetTxtRes("casino_item", (asset) =>
        {
            xmlStr = (asset as TextAsset).text;
            XMLParser tParser = new XMLParser();

            XMLNodeList nodelist = tParser.Parse(xmlStr).GetNodeList("root>0>item");
            foreach (XMLNode xe in nodelist)
            {
                CasinoItemStaticVO vo = CasinoItemStaticVO.ParseFormXml(xe);
                // Type-2 items link the level-0 rune of subId. That key must exist or the indexer
                // throws, which is why runes are parsed before this table.
                if (vo.type == 2)
                {
                    vo.runeVO = runeStaticDic[vo.subId + "_0"];
                }
                casinoItemDic[vo.id] = vo;
            }
            ParseRunePriceXml();
        });
    }

    /// <summary>
    /// 解析符石价格
    /// </summary>
    private void ParseRunePriceXml()
    {
        string xmlStr = string.Empty;
        Common.res.GetTxtRes("rune_price", (asset) =>
        {
            xmlStr = (asset as TextAsset).text;
            XMLParser tParser = new XMLParser();

            XMLNodeList nodelist = tParser.Parse(xmlStr).GetNodeList("root>0>item");
            foreach (XMLNode xe in nodelist)
            {
                RunePriceVO vo = RunePriceVO.ParseFromXml(xe);
                // Each price row must name a runeId whose level-0 entry exists in runeStaticDic.
                vo.rvo = runeStaticDic[vo.runeId + "_0"];
                runePriceDic[vo.id] = vo;
            }
            ParseHeroXml();
        });
    }
    
    /// <summary>
    /// 解析英雄等级数据
    /// </summary>
    private void ParseHeroXml()
    {
        string xmlStr = string.Empty;
        Common.res.GetTxtRes("hero", (asset) =>
        {
            xmlStr = (asset as TextAsset).text;
            XMLParser tParser = new XMLParser();

            XMLNodeList nodelist = tParser.Parse(xmlStr).GetNodeList("root>0>item");
            foreach (XMLNode xe in nodelist)
            {
                HeroVO vo = HeroVO.ParseFromXml(xe);
                // Keyed by level; a later row with the same lv replaces the earlier one.
                heroDic[vo.lv] = vo;
            }
            ParseRouteMapXml();
        });
    }
    
    /// <summary>
    /// 解析地图数据
    /// </summary>
    private void ParseRouteMapXml()
    {
        string xmlStr = string.Empty;
        Common.res.GetTxtRes("route_map", (asset) =>
        {
            xmlStr = (asset as TextAsset).text;
            XMLParser tParser = new XMLParser();

            XMLNodeList nodelist = tParser.Parse(xmlStr).GetNodeList("root>0>item");
            foreach (XMLNode xe in nodelist)
            {
                MapStaticVO vo = MapStaticVO.ParseFromXml(xe);
                mapStaticDic[vo.mapId] = vo;
            }
            ParseMapXml();
        });
    }

    /// <summary>
    /// 解析节点数据
    /// </summary>
    private void ParseMapXml()
    {
        string xmlStr =string.Empty;

        Common.res.GetTxtRes("map_info", (asset) =>
        {
            xmlStr = (asset as TextAsset).text;
            XMLParser tParser = new XMLParser();

            XMLNodeList nodelist = tParser.Parse(xmlStr).GetNodeList("root>0>item");
            foreach(XMLNode xe in nodelist)
            {
                NodeStaticVO vo = NodeStaticVO.ParseFromXml(xe);
                // A node whose mapId has no route entry is dropped. Route maps are parsed just
                // before this so their entries exist.
                if (mapStaticDic.ContainsKey(vo.mapId))
                {
                    mapStaticDic[vo.mapId].nodeStaticVO.Add(vo.nodeId, vo);
                }
                
            }
            ParseConditionsXml();
        });
    }

    private void ParseConditionsXml()
    {
        string xmlStr = string.Empty;
        Common.res.GetTxtRes("conditions", (asset) =>
        {
            xmlStr = (asset as TextAsset).text;
            XMLParser tParser = new XMLParser();

            XMLNodeList nodelist = tParser.Parse(xmlStr).GetNodeList("root>0>item");
            foreach (XMLNode xe in nodelist)
            {
                ConditionsVO vo = ConditionsVO.ParseFromXml(xe);
                conditionsDic[vo.id] = vo;
            }
            ParseLvFunctionXml();
        });
    }

	private void ParseLvFunctionXml()
	{
        string xmlStr = string.Empty;
        Common.res.GetTxtRes("lv_function", (asset) =>
        {
            xmlStr = (asset as TextAsset).text;
            XMLParser tParser = new XMLParser();

            XMLNodeList nodelist = tParser.Parse(xmlStr).GetNodeList("root>0>item");
            foreach (XMLNode xe in nodelist)
            {
                // Both attributes must parse as integers, and a repeated funId makes Add throw.
                lvfunctionDic.Add(int.Parse(xe.GetValue("@funId")), int.Parse(xe.GetValue("@lv")));
            }
            ParseTipDicXml();
        });
	}

	private void ParseTipDicXml()
	{
        string xmlStr = string.Empty;
        Common.res.GetTxtRes("tip", (asset) =>
        {
            xmlStr = (asset as TextAsset).text;
            XMLParser tParser = new XMLParser();

            XMLNodeList nodelist = tParser.Parse(xmlStr).GetNodeList("root>0>item");
            foreach (XMLNode xe in nodelist)
            {
                // The text is stored as read; a repeated @id throws in Add.
                tipDic.Add(int.Parse(xe.GetValue("@id")), xe.GetValue("@des"));
            }
            ParseGuideDicXml();
        });
	}

	private void ParseGuideDicXml()
	{
        string xmlStr = string.Empty;
        Common.res.GetTxtRes("guide", (asset) =>
        {
            xmlStr = (asset as TextAsset).text;
            XMLParser tParser = new XMLParser();

            XMLNodeList nodelist = tParser.Parse(xmlStr).GetNodeList("root>0>item");
            foreach (XMLNode xe in nodelist)
            {
                guideDic.Add(xe.GetValue("@id"), xe.GetValue("@des"));
            }
            ParseCostBuyDicXml();
        });
	}

    private void ParseCostBuyDicXml()
    {
        string xmlStr = string.Empty;
        Common.res.GetTxtRes("cost", (asset) =>
        {
            xmlStr = (asset as TextAsset).text;
            XMLParser tParser = new XMLParser();

            XMLNodeList nodelist = tParser.Parse(xmlStr).GetNodeList("root>0>item");
            nodelist.Reverse();
            foreach (XMLNode xe in nodelist)
            {
                var vo = BuyCostVO.ParseFormXml(xe);
                // Keying by @costUp means two rows with the same costUp make Add throw.
                costBuyDic.Add(int.Parse(xe.GetValue("@costUp")), vo);
            }

            // Sent only after the last table is filled, so code that reads these dictionaries
            // should wait for this notice.
            Common.facade.SendNotification("xml_load_succ");
        });
    }
    /// <summary>
    /// Reads a battle card from the JSON array at data[2]: id, idx, lvl, cd, at and hp at indexes 0
    /// to 5, and the super info array at index 6. The super array holds superLv, then skillPoint,
    /// then skill ids. As in InitCardVO, a zero skill id marks an empty slot and is skipped.
    /// </summary>
    public BtlCardVO InitBtlCardVO(JsonData data)
    {
        var st = new BtlCardVO();
        st.id = (int)data[2][0];
        st.idx = (int)data[2][1];
        st.lvl = (int)data[2][2];
        st.cd = (int)data[2][3];
        st.at = (int)data[2][4];
        st.hp = (int)data[2][5];
        // With an empty super array, superLv stays 0 and superSkills stays null, so the plain
        // level-growth branch is used below.
        if (data[2][6].Count > 0)
        {
            st.superLv = (int)data[2][6][0];
            st.skillPoint = (int)data[2][6][1];
            st.superSkills = new List<CardSkillBaseStaticVO>();
            for (int i = 2; i < data[2][6].Count; i++)
            {
                var sid = (int)data[2][6][i];
                if (sid != 0)
                {
                    // Each nonzero skill id must exist in skillInfoDic, or the indexer throws.
                    st.superSkills.Add(skillInfoDic[sid]);
                }
            }
        }

        // The card id must be a key of cardStaticDic. Unlike InitCardVO, this method has no null
        // return for an unknown id.
        st.localVO = cardStaticDic[st.id];

        // A super card grows by the grow2 rates per level plus a per-superLv bonus. Otherwise the
        // plain grow rates apply.
        if (st.superLv > 0)
        {
            st.atmax = (int) Math.Ceiling(st.localVO.base_atk + st.localVO.level_atk_grow2*st.lvl +
                                          st.localVO.super_atk_grow*st.superLv);
            st.hpmax = (int) Math.Ceiling(st.localVO.base_hp + st.localVO.level_hp_grow2*st.lvl +
                                          st.localVO.super_hp_grow*st.superLv);
        }
        else
        {
            st.atmax = (int)Math.Ceiling(st.localVO.base_atk + st.localVO.level_atk_grow * st.lvl);
            st.hpmax = (int)Math.Ceiling(st.localVO.base_hp + st.localVO.level_hp_grow * st.lvl);
        }

        // cost is basecost plus super_cost_grow per superLv, so at superLv 0 it is just basecost
        // rounded up.
        st.cost = (int)Math.Ceiling(st.localVO.basecost + st.localVO.super_cost_grow * st.superLv);
        var carvo = new CardLevelStaticVO();
        if (cardlevelDic.ContainsKey(st.localVO.type + "_" + st.superLv + "_" + st.localVO.quality))
        {
            carvo = cardlevelDic[st.localVO.type + "_" + st.superLv + "_" + st.localVO.quality];
            // With exp 100, lvl 3, exp_dot 10 and exp_dot2 1.5: (3+1)/2 + 0.5 = 2.5, then 100*2.5
            // + 10*3 = 280, and 280*1.5 = 420.
            st.next_exp = (int)Math.Ceiling((carvo.exp * ((st.lvl + 1) * 1.0f / 2f + 0.5) + carvo.exp_dot * st.lvl) * carvo.exp_dot2);
        }

        if (levelCapDic.ContainsKey(st.localVO.color + "_" + st.superLv))
        {
            st.levelCap = levelCapDic[st.localVO.color + "_" + st.superLv].levelcap;
        }
        else
        {
            // 10 is the fallback cap when levelCapDic has no row for this color and superLv.
            st.levelCap = 10;
        }
        return st;
    }

    /// <summary>
    /// Builds an owned card from a stored StBaseCard. It returns null with a logged error for an
    /// unknown id. Otherwise it applies the same stat formulas as InitCardVoByIdAndLvSuperLv, plus
    /// idx, exp and super skills taken from the stored card.
    /// </summary>
    public CardVO InitCardVO(StBaseCard st)
    {
        var vo = new CardVO();
        vo.id = st.id;
        vo.idx = st.idx;
        vo.lvl = st.lvl;
        vo.exp = st.exp;

        if (!cardStaticDic.ContainsKey(vo.id))
        {
            Debug.LogError("不存在id为:" + vo.id + "的卡牌");
            return null;
        }
        vo.localVO = cardStaticDic[vo.id];
        // superInfo holds superLv, then skillPoint, then skill ids, so a non-empty list needs at
        // least two entries. superSkills is created only when a nonzero id appears, so it can stay
        // null.
        if (st.superInfo.Count > 0)
        {
            vo.superLv = st.superInfo[0];
            vo.skillPoint = st.superInfo[1];
            for (int i = 2; i < st.superInfo.Count; i++)
            {
                var sid = st.superInfo[i];
                if (sid != 0)
                {

                    if (vo.superSkills == null)
                    {
                        vo.superSkills = new List<CardSkillBaseStaticVO>();
                    }
                    vo.superSkills.Add(skillInfoDic[sid]);
                }
            }
        }
        // For base_atk 100, level_atk_grow 5.5 and lvl 3 at superLv 0: 100 + 16.5 = 116.5, which
        // rounds up to at 117.
        if (vo.superLv > 0)
        {
            vo.at = (int)Math.Ceiling(vo.localVO.base_atk + vo.localVO.level_atk_grow2 * vo.lvl + vo.localVO.super_atk_grow * vo.superLv);
            vo.hp = (int)Math.Ceiling(vo.localVO.base_hp + vo.localVO.level_hp_grow2 * vo.lvl + vo.localVO.super_hp_grow * vo.superLv);
        }
        else
        {
            vo.at = (int)Math.Ceiling(vo.localVO.base_atk + vo.localVO.level_atk_grow * vo.lvl);
            vo.hp = (int)Math.Ceiling(vo.localVO.base_hp + vo.localVO.level_hp_grow * vo.lvl);
        }
        vo.cost = (int)Math.Ceiling(vo.localVO.basecost + vo.localVO.super_cost_grow * vo.superLv);
        var carvo = new CardLevelStaticVO();
        if (cardlevelDic.ContainsKey(vo.localVO.type + "_" + vo.superLv + "_" + vo.localVO.quality))
        {
            carvo = cardlevelDic[vo.localVO.type + "_" + vo.superLv + "_" + vo.localVO.quality];
            vo.next_exp = (int)Math.Ceiling((carvo.exp * ((vo.lvl + 1) * 1.0f / 2f + 0.5) + carvo.exp_dot * vo.lvl) * carvo.exp_dot2);
            // raw_exp adds to the row's raw_exp a share of all experience the card has gained.
            // With raw_exp 50, total 265, raw_dot 0.2 and lvl 2: 265*0.2*2/5 = 21.2, and 50 + 21.2
            // = 71.2, which rounds up to 72. raw_coin then scales that by coin_dot.
            vo.raw_exp = (int)Math.Ceiling(carvo.raw_exp + getCardlvExp(vo, carvo) * carvo.raw_dot * vo.lvl / 5.0f);
            vo.raw_coin = (int)Math.Ceiling(vo.raw_exp * carvo.coin_dot);
        }

        if (levelCapDic.ContainsKey(vo.localVO.color + "_" + vo.superLv))
        {
            vo.levelCap = levelCapDic[vo.localVO.color + "_" + vo.superLv].levelcap;
        }
        else
        {
            vo.levelCap = 10;
        }
        return vo;
    }

    /// <summary>
    /// Adds the card's current exp to the next-level cost of every level already passed, using the
    /// same formula as next_exp. With exp 100, exp_dot 10, exp_dot2 1, lvl 2 and current exp 5:
    /// level 0 costs 100 and level 1 costs 160, giving 265. At lvl 0 only the current exp is
    /// returned.
    /// </summary>
    private int getCardlvExp(CardVO vo,CardLevelStaticVO levelVo )
    {
        int allExp = vo.exp;
        for (int i = 0; i < vo.lvl; i++)
        {
            allExp += (int)Math.Ceiling((levelVo.exp * ((i + 1) * 1.0f / 2f + 0.5) + levelVo.exp_dot * (i))*levelVo.exp_dot2); 
        }
        return allExp;
    }

    /// <summary>
    /// 根据卡牌id初始化一个完整的卡片数据
    /// </summary>
    /// <param name="id"></param>
    /// <returns></returns>
    public CardVO InitCardVoById(int id)
    {
        // A level-0 card at superLv 0, so raw_exp equals the table's raw_exp because the lvl
        // factor is 0.
        return InitCardVoByIdAndLvSuperLv(id, 0,0);
    }

    /// <summary>
    /// 根据卡牌id，级别 来生成一个完整的卡片数据
    /// </summary>
    /// <param name="id"></param>
    /// <param name="lv"></param>
    /// <returns></returns>
    public CardVO InitCardVoByIdAndLv(int id, int lv)
    {
        return InitCardVoByIdAndLvSuperLv(id, lv, 0);
    }
    /// <summary>
    /// 根据卡牌id，级别 ，超级卡等级 来生成一个完整的卡片数据
    /// </summary>
    /// <param name="id"></param>
    /// <param name="lv"></param>
    /// <param name="superLv"></param>
    /// <returns></returns>
    public CardVO InitCardVoByIdAndLvSuperLv(int id, int lv,int superLv)
    {
        // Built from an id alone, so idx, exp and super skills stay at their defaults.
        // getCardlvExp therefore counts only the full cost of each passed level.
        var vo = new CardVO();

        if (!cardStaticDic.ContainsKey(id))
        {
            Debug.LogError("不存在id为:" + id + "的卡牌");
            return null;
        }
        vo.id = id;
        vo.lvl = lv;
        vo.localVO = cardStaticDic[id];
        vo.superLv = superLv;
        if (vo.superLv > 0)
        {
            vo.at = (int)Math.Ceiling(vo.localVO.base_atk + vo.localVO.level_atk_grow2 * vo.lvl + vo.localVO.super_atk_grow * vo.superLv);
            vo.hp = (int)Math.Ceiling(vo.localVO.base_hp + vo.localVO.level_hp_grow2 * vo.lvl + vo.localVO.super_hp_grow * vo.superLv);
        }
        else
        {
            vo.at = (int)Math.Ceiling(vo.localVO.base_atk + vo.localVO.level_atk_grow * vo.lvl);
            vo.hp = (int)Math.Ceiling(vo.localVO.base_hp + vo.localVO.level_hp_grow * vo.lvl);
        }
        vo.cost = (int)Math.Ceiling(vo.localVO.basecost + vo.localVO.super_cost_grow * vo.superLv);
        var carvo = new CardLevelStaticVO();

		if (cardlevelDic.ContainsKey(vo.localVO.type + "_" + vo.superLv + "_" + vo.localVO.quality))
        {
            carvo = cardlevelDic[vo.localVO.type + "_" + vo.superLv + "_" + vo.localVO.quality];
            vo.next_exp = (int)Math.Ceiling((carvo.exp * ((vo.lvl + 1) * 1.0f / 2f + 0.5) + carvo.exp_dot * vo.lvl) * carvo.exp_dot2);
            vo.raw_exp = (int)Math.Ceiling(carvo.raw_exp + getCardlvExp(vo,carvo)*carvo.raw_dot*vo.lvl/5.0f);
            vo.raw_coin = (int)Math.Ceiling(vo.raw_exp * carvo.coin_dot);
        }

        if (levelCapDic.ContainsKey(vo.localVO.color + "_" + vo.superLv))
        {
            vo.levelCap = levelCapDic[vo.localVO.color + "_" + vo.superLv].levelcap;
        }
        else
        {
            vo.levelCap = 10;
        }
        return vo;
    }

    /// <summary>
    /// Returns the object stored in skillInfoDic, so every holder shares one instance. An unknown
    /// id logs an error and returns null.
    /// </summary>
    public CardSkillBaseStaticVO InitCardSkillBaseStaticVOById(int id)
    {
        var st = new CardSkillBaseStaticVO();
        if (!skillInfoDic.ContainsKey(id))
        {
            Debug.LogError("不存在id为:" + id + "的技能");
            return null;
        }
        st = skillInfoDic[id];
        return st;
    }

    public RuneVO InitRuneVO(StRune st)
    {
       // The id and lvl produced by RuneVO.Parse must form an existing "id_lvl" key, or the
       // indexer throws.
       var vo = RuneVO.Parse(st);
       vo.localVO = runeStaticDic[vo.id + "_" + vo.lvl];
       return vo;
    }

    public RuneVO InitRuneVoById(int id)
    {
        var vo = new RuneVO();
        // Only the level-0 entry is used, and localVO is the only field set. An unknown id logs an
        // error and returns null.
        if (!runeStaticDic.ContainsKey(id + "_0"))
        {
            Debug.LogError("不存在id为:" + id + "lvl为：" + vo.lvl + "的卡牌");
            return null;
        }
        vo.localVO = runeStaticDic[id + "_0"];

        return vo;
    }

}


/// <summary>
/// Holds one row of the cost table. Every attribute is read with int.Parse, so a missing or
/// non-integer value throws.
/// </summary>
public class BuyCostVO
{
    public int id;
    public int level;
    public int n;
    public int singlePrice;
    public int totalPrice;
    public int cost;
    public int costUp;
    public int maxCost;

    public static BuyCostVO ParseFormXml(XMLNode xe)
    {
        return new BuyCostVO()
                   {
                       id = int.Parse(xe.GetValue("@id")),
                       level = int.Parse(xe.GetValue("@level")),
                       n = int.Parse(xe.GetValue("@n")),
                       singlePrice = int.Parse(xe.GetValue("@singlePrice")),
                       totalPrice = int.Parse(xe.GetValue("@totalPrice")),
                       cost = int.Parse(xe.GetValue("@cost")),
                       costUp = int.Parse(xe.GetValue("@costUp")),
                       maxCost = int.Parse(xe.GetValue("@maxCost"))

                   };
    }
}

public class CardLevelStaticVO
{
    public int type;
    public int superLv;
    public int quality;
    public int exp;
    public int raw_exp;
    public double exp_dot;
    public double exp_dot2;
    public double raw_dot;
    public double coin_dot;
    public static CardLevelStaticVO ParseFormXml(XMLNode xe)
    {
        return new CardLevelStaticVO()
        {
            type = int.Parse(xe.GetValue("@type")),
            superLv = int.Parse(xe.GetValue("@superLevel")),
            quality = int.Parse(xe.GetValue("@qualit")),
            exp = int.Parse(xe.GetValue("@exp")),
            raw_exp = int.Parse(xe.GetValue("@raw_exp")),
            exp_dot = double.Parse(xe.GetValue("@exp_dot")),
            exp_dot2 = double.Parse(xe.GetValue("@exp_dot2")),
            raw_dot = double.Parse(xe.GetValue("@raw_dot")),
            coin_dot = double.Parse(xe.GetValue("@coin_dot"))

        };
    }
}

public class CardSkillBaseStaticVO
{
    public int id;
    public string name = string.Empty;
    public string desc = string.Empty;
    public string grade = string.Empty;
    public int advancedId;
    public int needSkillPoint;
    public static CardSkillBaseStaticVO ParseFormXml(XMLNode xe)
    {
        return new CardSkillBaseStaticVO()
        {
            id = int.Parse(xe.GetValue("@id")),
            name =  xe.GetValue("@desc"),
            desc =  xe.GetValue("@description"),
            grade =  xe.GetValue("@grade"),
            advancedId =  int.Parse(xe.GetValue("@advanced_id")),
            needSkillPoint =  int.Parse(xe.GetValue("@skillpoint"))
        };
    }

}
