/*
 * Row view for one guild member in a draggable looper list. Assigning vo redraws the entire row:
 * the VIP sprites, the text labels, the avatar and an optional super-card effect. It also decides
 * whether the operate button is shown, from the local player's guild rights and whether the row is
 * the local player.
 */
using System;
using Game.FrameWork.Interfaces;
using Game.FrameWork.Model;
using UnityEngine;

    public class GuildPlayerItem : UIDraggableLooperElement
    {
        private GuildMembersVO mvo;

        public UILabel m_txt_name;
        public UILabel m_txt_lv;
        public UILabel m_txt_job;
        public UILabel m_txt_day;
        public UILabel m_txt_honors;
        public UILabel m_txt_time;

        public UISprite m_s_vip0;
        public UISprite m_s_vip1;
        public UISprite m_s_vip2;
        public UISprite m_s_vip3;

        public GameObject m_btn_operate;

        public UITexture m_t_face;

        public GameObject m_supercard;

        private PlayerModel mPlayModel;
        private GuildModel mGuildModel;

        public override object vo
        {
            set
            {
                // Earlier super-card children are removed first, because vo is assigned again when
                // a row is reused or refreshed, and each assignment may add a new card.
                if(m_supercard!=null){
                    MyTools.DestroyChildren(m_supercard);
                }
                // The member data is cast with as. A value that is not a GuildMembersVO leaves mvo
                // null, and the next member access throws.
                mvo = value as GuildMembersVO;
                mPlayModel = Common.facade.RetrieveModel("PlayerModel") as PlayerModel;

                mGuildModel = Common.facade.RetrieveModel("GuildModel") as GuildModel;
                m_s_vip0.spriteName = "vip_icon_1_" + mvo.vip[0];
                m_s_vip2.spriteName = "vip_icon_3_" + mvo.vip[1];
                // Sprite suffix is the bitwise AND of the two vip entries. For example, vip[0] = 1
                // and vip[1] = 3 gives 1.
                m_s_vip3.spriteName = "vip_icon_4_" + (mvo.vip[0] & mvo.vip[1]);
                m_txt_name.text = mvo.nick;
                m_txt_lv.text = mvo.lv.ToString();
                m_txt_job.text = mvo.job;
                m_txt_day.text = mvo.joinday + "天";
                m_txt_honors.text = mvo.honorcount.ToString();
                m_txt_time.text = mvo.lasttime;
                Common.res.GetHead(mvo.avatar, delegate(UnityEngine.Object asset)
                {
                    m_t_face.mainTexture = asset as Texture;
                });
                // The local player is matched by nickname, not by id. Their own row never shows
                // the operate button.
                if (!mPlayModel.baseProps.nick.Equals(mvo.nick))
                {
                    // The button shows when myright has any one of the bit values 8, 256, 32, 2048
                    // or 16 set. For example, myright 40 has bit 8 set, so the button shows.
                    if ((mGuildModel.myGuildInfo.myright & 8) == 8 || (mGuildModel.myGuildInfo.myright & 256) == 256 
                        || (mGuildModel.myGuildInfo.myright & 32) == 32 || (mGuildModel.myGuildInfo.myright & 2048) == 2048 ||
                        (mGuildModel.myGuildInfo.myright & 16) == 16 )
                    {
                        m_btn_operate.SetActive(true);
                    }
                    else
                    {
                        m_btn_operate.SetActive(false);
                    }
                    
                }else{
                    m_btn_operate.SetActive(false);
                }
                // superId 1 and 2 each add a different card prefab at the shared head scale. Any
                // other value adds no card.
                if (mvo.superId == 1)
                {

                    var sc_lv = Common.res.AddChildLocal(m_supercard, "UI/Supercard/supercard_purple_card");
                    sc_lv.transform.localScale = ECard.fx_super_head_scale;
                }
                else if (mvo.superId == 2)
                {

                    var sc_lv = Common.res.AddChildLocal(m_supercard, "UI/Supercard/supercard_gold_card");
                    sc_lv.transform.localScale = ECard.fx_super_head_scale;
                }
            }
            get { return mvo; }
        }
    }
