/*
 * Popup that sums up an auto-sell: it stacks up to three ListItem blocks in the scroll panel, one
 * for goods received, one for items sold and one for the coin total, and it closes when the window
 * itself is clicked. Each OnShow rebuilds the blocks from CasinoModel, and OnHide destroys them.
 */
using UnityEngine;
using Game.FrameWork.Interfaces;

public class SellPopMediator : GWindow {
    public GameObject scorllpanel;
    private CasinoModel mCasinoModel;

    private void Awake() {
        mCasinoModel = Common.facade.RetrieveModel("CasinoModel") as CasinoModel;
        UIEventListener.Get(gameObject).onClick += new UIEventListener.VoidDelegate(onBack);
    }

    private void onBack(GameObject go) {
        Common.ui.ClosePopUpWin(winName);
        Common.facade.SendNotification("gevent",EGuideEvent.SellPopWinClose);
    }

    public override void OnHide() {
        MyTools.DestroyChildren(scorllpanel);
    }

    public override void OnShow(object data) {
        initList();
    }

    private void initList() {
        // length is the vertical offset shared by the callbacks; each later block is placed at the
        // value left by the callbacks that ran before it.
        int length = 0;
        if (mCasinoModel.ListGoods.Count > 0) {
            Common.res.AddChild(scorllpanel, "UI/Casino/ListItem", true, (GameObject go) => {
                GameObject item = go;
                ListItem li = item.GetComponent<ListItem>();
                item.AddComponent<UIDragPanelContents>();
                li.textColor = Common.color.casino_red;
                li.Info = "恭喜你，获得：";
                li.list = mCasinoModel.ListGoods;
                // A block takes 46 units for its heading, 30 for each row and a gap of 10, so 3
                // goods give -46 - 90 - 10 = -146.
                length = -46 - 30 * mCasinoModel.ListGoods.Count - 10; ;
            });
        }
        if (mCasinoModel.ListRefuse.Count > 0) {
            Common.res.AddChild(scorllpanel, "UI/Casino/ListItem", true, (GameObject go) => {
                GameObject item = go;
                ListItem li = item.GetComponent<ListItem>();
                item.AddComponent<UIDragPanelContents>();
                li.textColor = Common.color.casino_blue;
                li.Info = "你出售了以下物品：";
                li.list = mCasinoModel.ListRefuse;
                item.transform.localPosition = new Vector3(0, length, 0);
                length = length + -46 - 30 * mCasinoModel.ListRefuse.Count - 10; ;

            });
        }

        // The coin total is added even when both lists are empty, and in that case it sits at
        // offset 0.
        Common.res.AddChild(scorllpanel, "UI/Casino/ListItem", true, (GameObject go) => {
            GameObject item = go;
            ListItem li = item.GetComponent<ListItem>();

            item.AddComponent<UIDragPanelContents>();
            li.Info = "共获得金币：" + mCasinoModel.getCoin;
            item.transform.localPosition = new Vector3(0, length, 0);
        });
    }
}
