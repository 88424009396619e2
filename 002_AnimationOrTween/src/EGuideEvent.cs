using UnityEngine;

/// <summary>
/// 引导系统触发值，一定要唯一哦！！
/// </summary>
public enum EGuideEvent
{
    /// <summary>
    /// None is 0, the value of any unassigned field of this type, so it works as the no-event
    /// default. No member sets an explicit number, which keeps every value distinct. An explicit
    /// number on one member could equal a later implicit one.
    /// </summary>
    None,
    /// <summary>
    /// 点击
    /// </summary>
    Click,
    /// <summary>
    /// 地图进入
    /// </summary>
    MapEnter,
    /// <summary>
    /// 地图进入战役挑战菜单(玩家第一次才会出文字引导)
    /// </summary>
    MapFightMenusEnter,
    /// <summary>
    /// 点击战斗胜利文字跳过
    /// </summary>
    BattleWinEnter,
    /// <summary>
    /// 战斗点击跳过
    /// </summary>
    BattleJump,
    /// <summary>
    /// 战斗进手牌
    /// </summary>
    BattleHandEnter,
    /// <summary>
    /// 战斗角色相遇
    /// </summary>
    BattleRoleReady,
    /// <summary>
    /// 战斗进战场
    /// </summary>
    BattleHandToFight,
    /// <summary>
    /// 战斗操作
    /// </summary>
    BattleFightControl,
    /// <summary>
    /// 战斗卡片死亡
    /// </summary>
    BattleCardDie,
    BattleFightAuto,
    /// <summary>
    /// 战斗结束后，引导到点击屏幕
    /// </summary>
    BattleFinish,

    /// <summary>
    /// 弹窗内点击【关闭】按钮
    /// </summary>
    PopCloseWin,
    
    /// <summary>
    /// 后退按钮，包括：首页--->战役地图--->挑战
    /// </summary>
    Back,


    /// <summary>
    /// 卡牌组
    /// </summary>
    CardGroupEnter,

    /// <summary>
    /// 卡牌配置
    /// </summary>
    CardConfigEnter,

    /// <summary>
    /// 呼出卡牌
    /// </summary>
    CallDownCard,

    /// <summary>
    /// 首次卡牌配置
    /// </summary>
    FirstCardConfig,

    /// <summary>
    /// 卡片配置完成后，回退到卡牌组
    /// </summary>
    CardSaveBack,

    /// <summary>
    /// Each member here is numbered one above the member before it. Inserting, removing or
    /// reordering any member renumbers everything after it, which changes any saved or serialized
    /// integer value of this enum.
    /// </summary>
    StrengthenEnter,                        //强化
    CardStrengthenEnter,                    //卡片强化界面
    CardStrengthenDogArea,                  //强化选择狗粮
    CardStrengthenFoodsArea,                //强化选择材料
    CardDogEnter,                           //进入狗粮选择界面
    CardDogChoose,                          //选择狗粮卡片
    CardFoodsEnter,                         //进入材料选择界面
    CardFoodsChoose,                        //选择材料卡片
    CardStrengthDone,                       //强化提交

    //符文配置相关
    RuneConfigEnter,                        //进入符文配置界面
    FirstRuneChoose,                        //第一块符文配置
    BigRuneView,                            //符文大图查看

    //赌场相关
    CasinoEnter,                            //进入赌博
    CasinoGetGoods,                         //点击金币宝箱
    CasinoGoodsSell,                        //道具卡片出售引导
    SellPopWinClose,                        //出售界面关闭按钮
    CasinoExchange,                         //金币兑换引导

    //卡片提交相关
    GayCardEnter,                           //卡片界面
    GayCardConfirm,                         //点击提交按钮
    GayCardChoose,                          //点击卡片

    // 远征
    CorsairEnter,							//进入远征
	CorsairRankBattleEnter,					//进入远征排名战列表界面
	CorsairRankEnter,						//进入远征排名界面
	CorsairTopTenRankEnter,					//进入远征前十名界面
	CorsairRankReward,						//远征排名奖励界面
    
    //社交相关
    SocialEnter,                            //进入社交界面
	GuildEnter,								//进入公会界面

    // 迷宫相关
    MazeEnter,                              // 进入迷宫
    MazeExplore,                            // 点击指定索引
    MazeFind,                               // 寻找界面
    MazeFight,                              // 宝箱界面

    // 荣誉商店
	HonorStore,								// 进入荣誉商店

    // 幽灵船
    GhostShipDes,                           // 进入幽灵船说明界面
    GhostShipStart,                         // 进入幽灵船界面
    GhostShipExplore,                       // 幽灵船探险操作
    CloseDice,                              // 关闭筛子动画
    GhostShipFight,                         // 幽灵船战斗提示界面
    GhostShipGotoFight,                     // 是否跳转到战斗界面
    GhostShipRealFight,                     // 进入幽灵船战斗界面
    GhostShipList,                          // 进入幽灵船日志列表界面
    GuideStart,                             // 新手引导开始(只针对部分可跳过的新手引导)

	ReplaceEnter,							// 阵容替换界面进入

	/// <summary>
	/// Add new events after this one so existing members keep their numbers.
	/// </summary>
	AutoBattleMapNodeFinished,				// 全自动攻破战役地图节点

}
