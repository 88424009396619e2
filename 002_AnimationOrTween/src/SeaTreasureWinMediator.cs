/*
 * Runs the treasure-shop window and its rows. OnShow stores and shows the activity time, then
 * requests the shop list. The list notice builds one SeaTreasureItem per entry, marks each open or
 * locked by player level, and indexes rows by id. A buy click on a type 1 entry asks for
 * confirmation first, while other entries are bought at once. The buy notice then replaces the
 * row's data so its counts and button refresh.
 */
using Game.FrameWork.Interfaces;
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// 封装好列表每一行
/// </summary>
public class SeaTreasureItem : MonoBehaviour
{
    public GameObject m_btn_buy;			//购买

    public UILabel m_txt_curprice;		//当前价格
    public UILabel m_txt_oldprice;		//原始价格
    public UILabel m_txt_name;			//名称
    public UILabel m_txt_info;			//说明
    public UILabel m_txt_times;			//限购数量
    public UILabel m_txt_lv;			//开放等级

    public UISprite m_s_icon;			//图标
    public UISprite m_s_type;			//类型
    public GameObject m_s_lock;			//不能购买

    private SeaTreasureVO mvo;			//数据

    /// <summary>
    /// Setting vo redraws the whole row; onBuySuss reassigns it after a purchase so the counts and
    /// button state refresh.
    /// </summary>
    public SeaTreasureVO vo
    {
        get { return mvo; }
        set
        {
            mvo = value;
            // Type 1 shows the diamond sprite and type 0 the gold sprite; any other type keeps
            // whatever sprite the row already had.
            if (mvo.type == 1)	//钻石
            {
                m_s_type.spriteName = "zuanshi";
            }
            else if (mvo.type == 0) //金币
            {
                m_s_type.spriteName = "jinbi";
            }

            // The icon cycles through three sprites by id: id 104 gives (104-100)%3 = 1, so "1x".
            m_s_icon.spriteName = (mvo.id - 100) % 3 + "x";
            m_s_icon.MakePixelPerfect();

            if (mvo.isOpen)
            {
                m_txt_lv.text = string.Empty;
                m_s_lock.SetActive(false);
            }
            else
            {
                m_txt_lv.text = mvo.openLv + "级开放";
                m_s_lock.SetActive(true);
            }
            // buytype 0 words the limit as a daily one; any other value words it as a limit for
            // the whole activity.
            if (vo.buytype == 0)
                m_txt_times.text = "今日最多购买" + mvo.buytimes + "/" + mvo.maxtimes; //限制次数
            else
                m_txt_times.text = "活动时间最多购买" + mvo.buytimes + "/" + mvo.maxtimes; //限制次数

            // The button is enabled only when the entry is open and buytimes is still below
            // maxtimes: 2/3 stays enabled, while 3/3 disables it.
            if (mvo.buytimes >= mvo.maxtimes || !mvo.isOpen)
            {
                m_btn_buy.GetComponent<UIImageButton>().isEnabled = false;
            }
            else
            {
                m_btn_buy.GetComponent<UIImageButton>().isEnabled = true;
            }
            m_txt_curprice.text = mvo.curPrice.ToString(); //当前价格
            m_txt_oldprice.text = mvo.oldPrice.ToString(); //原来价格
            m_txt_info.text = mvo.info; //说明
            m_txt_name.text = mvo.name; //名称
        }
    }
}

//-----------宝箱商店---------------
public class SeaTreasureWinMediator : GWindow, INoticeResponder
{
    private ActivityModel mActivityModel;    //游戏数据管理者
    private PlayerModel mPlayerModel;       //玩家数据管理者

    public GameObject m_btn_back;    //返回
    public UILabel m_txt_time;   //时间

    public GameObject grid;   //网格

    public Dictionary<int, SeaTreasureItem> mSTDic = new Dictionary<int, SeaTreasureItem>();

    private IList<string> _noticeList = new[]{
           "mv_get_seatreasure_list_succ","mv_get_seatreasure_buy_succ"
		};

    /// <summary>
    /// Id of the entry being bought, kept so the confirm callback, which receives only the choice,
    /// knows what to request.
    /// </summary>
    private int curId;

    public SeaTreasureWinMediator()
    {
    }

    void Awake()
    {
        mActivityModel = Common.facade.RetrieveModel("ActivityModel") as ActivityModel;
        mPlayerModel = Common.facade.RetrieveModel("PlayerModel") as PlayerModel;
        UIEventListener.Get(m_btn_back).onClick += onBackClick;
    }

    private void onBackClick(GameObject go)
    {
        Common.ui.WinBackToPre(gameObject);
    }

    public IList<string> NotificationList()
    {
        return _noticeList;
    }

    public void NotifyHandler(INotification note)
    {
        switch (note.Type)
        {
            case "mv_get_seatreasure_list_succ":
                intiReward();
                break;
            case "mv_get_seatreasure_buy_succ":
                onBuySuss(note.Body as SeaTreasureVO);
                break;
            default:
                break;
        }
    }

    private void onBuySuss(SeaTreasureVO vo)
    {
        // A purchase for an id with no row is ignored, tip included.
        if (mSTDic.ContainsKey(vo.id))
        {
            mSTDic[vo.id].vo = vo;
            ShowTip.CallShowTip(null, Lang.Get(Lang.seatreasure_buy_tip), false);
        }
    }

    public override void OnShow(System.Object data)
    {
        // Null data keeps the time already stored in the model, so reopening without data shows
        // the previous value.
        if (data != null)
            mActivityModel.seaTreasureTime = System.Convert.ToInt32(data);
        m_txt_time.text = "活动时间：" + formatTiem(mActivityModel.seaTreasureTime);//时间
        mActivityModel.DoGetSeaTreasureAsk();//请求宝箱商店活动
    }

    private void intiReward()
    {
        mSTDic.Clear();
        MyTools.DestroyChildren(grid);

        foreach (SeaTreasureVO treaVo in mActivityModel.seaTreasureList)
        {
            GameObject child = Common.res.AddChildLocal(this.grid, "UI/Activity/SeaTreasureItem");
            SeaTreasureItem sti = child.GetComponent<SeaTreasureItem>();
            child.AddComponent<UIDragPanelContents>();

            // isOpen is written into the model's entry before the entry is assigned, because the
            // row setter reads it for the lock and the button.
            if (mPlayerModel.playerVO.level >= treaVo.openLv)
                treaVo.isOpen = true;
            else
                treaVo.isOpen = false;

            sti.vo = treaVo;

            UIEventListener.Get(sti.m_btn_buy).onClick += onBuyClick;

            mSTDic.Add(treaVo.id, sti);
        }

        grid.GetComponent<UIGrid>().repositionNow = true;
    }

    private void onBuyClick(GameObject go)
    {
        if (go.transform.parent.GetComponent<SeaTreasureItem>().vo != null)
        {
            SeaTreasureVO vo = go.transform.parent.GetComponent<SeaTreasureItem>().vo;
            curId = vo.id;
            // Type 1 entries need confirmation through callBackBuy; all others send the buy
            // request at once.
            if (vo.type == 1)
            {
                Confirm.ShowConfirm(callBackBuy, "【购买礼包】", "需要花费" + vo.curPrice); //确定购买礼包
            }
            else
            {
                mActivityModel.DoGetSeaTreasureBuyAsk(curId);
            }
        }
    }

    /// <summary>
    /// 确定购买钻石兑换
    /// </summary>
    /// <param name="isOk"></param>
    private void callBackBuy(int isOk)
    {
        // Only a choice of 1 sends the request; any other value cancels.
        if (isOk == 1)
        {
            mActivityModel.DoGetSeaTreasureBuyAsk(curId);
        }
    }


    public override void OnHide()
    {
        curId = 0;
        mSTDic.Clear();
        MyTools.DestroyChildren(grid);
    }

    /// <summary>
    /// 格式化活动时间
    /// </summary>
    /// <param name="time"></param>
    /// <returns></returns>
    private string formatTiem(int time)
    {
        string temp = string.Empty;

        if (time > 0)
        {
            // Uses the same format as the reward window: seconds only up to 60, otherwise days,
            // hours and minutes with zero parts left out. Zero or less gives an empty string.
            if (time <= 60)
            {
                temp += time + "秒";
                return temp;
            }
            else
            {
                int d = System.TimeSpan.FromSeconds(time).Days;

                int h = System.TimeSpan.FromSeconds(time).Hours;

                int m = System.TimeSpan.FromSeconds(time).Minutes;

                if (d > 0)
                {
                    temp += d + "天";
                }
                if (h > 0)
                {
                    temp += h + "小时";
                }
                if (m > 0)
                {
                    temp += m + "分钟";
                }
            }
        }

        return temp;
    }
}
