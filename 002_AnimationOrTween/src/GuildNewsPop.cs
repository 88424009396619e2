/*
 * Shows one news text in a popup. OnShow puts the passed data into the label, and OnHide clears
 * it. On close, the popup asks GuildModel for news content again, and GuildMediator answers that
 * reply by opening this popup with the next text.
 */
using Game.FrameWork.Interfaces;
using UnityEngine;
using Game.FrameWork.Model;

public class GuildNewsPop : GWindow
    {
        public GameObject m_btn_close;
        public UILabel m_txt_news;

        private GuildModel mGuildModel;

        private void Awake()
        {
            mGuildModel = Common.facade.RetrieveModel("GuildModel") as GuildModel;
            UIEventListener.Get(m_btn_close).onClick += onCloseClick;
        }

        private void onCloseClick(GameObject go)
        {
            Common.ui.ClosePopUpWin(winName);
            mGuildModel.DoGetNewsContentAsk();
        }

        public override void OnShow(object data)
        {
            // data must be non-null, since ToString is called on it directly.
            m_txt_news.text = data.ToString();
        }

        public override void OnHide()
        {
            m_txt_news.text = string.Empty;
        }
    }
