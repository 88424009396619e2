/*
 * Row view for one guild in the guild list looper. Assigning vo fills the name, level, member
 * count, total attack and total hp labels. It also requests the guild avatar and shows the rank
 * tip only for index values below 11.
 */
using System;
using UnityEngine;
 using Game.FrameWork.Model;

public class Guildlistmyitem : UIDraggableLooperElement
    {
        private GuildVO mvo;
        public UILabel m_txt_guildname;
        public UILabel m_txt_guildLv;
        public UILabel m_txt_guildnum;
        public UILabel m_txt_allzongguojili;
        public UILabel m_txt_allzongtili;
        public UITexture m_avatar;

        public GameObject tip;
        public UILabel txt_tipname;

        public override object vo
        {
            set
            {
                mvo = value as GuildVO;
                // Appending string.Empty turns a null name into an empty label text instead of
                // passing null.
                m_txt_guildname.text = mvo.name + string.Empty;
                m_txt_guildLv.text = "Lv  " + mvo.lv;
                m_txt_guildnum.text = "成员：" + mvo.num;
                m_txt_allzongguojili.text = string.Empty + mvo.totalattack;
                m_txt_allzongtili.text = string.Empty + mvo.totalhp;
                txt_tipname.text = "top " + mvo.index;
                Common.res.GetGuildHead(mvo.avatar, delegate(UnityEngine.Object asset)
                {
                    m_avatar.mainTexture = asset as Texture;
                });
                // Index 10 shows the tip and index 11 hides it.
                if (mvo.index < 11)
                {
                    tip.SetActive(true);
                }
                else
                {
                    tip.SetActive(false);
                }
            }
            get { return mvo; }
        }
    }
