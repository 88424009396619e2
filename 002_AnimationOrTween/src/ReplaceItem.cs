/*
 * Shows one replace slot from a CardReplaceVO. The vo setter first hides every indicator, then
 * shows open, cost, lock and head images from the condition list and from cardid. getChoose
 * toggles the tick mark.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using Game.Models;
using Game.Config;
public class ReplaceItem : MonoBehaviour
{
		public GameObject m_btn_open;
		
		public GameObject m_btn_fdj;
		
		public GameObject m_s_jinbi;
		
		public GameObject m_s_beili;
		
		public GameObject m_s_lock;

		public GameObject m_s_gou;
		
		public UILabel m_txt_lock;
		
		public UILabel m_txt_cost;

		public UITexture m_t_head;
		
		private CardReplaceVO mvo;

		public int cardid;

		public int pos;

		void Awake ()
		{
		   
		}

		/// <summary>
		/// cardid is read inside this setter, so it must be set before vo for the head image to
		/// match.
		/// </summary>
		public CardReplaceVO vo {
			get { return this.mvo;}
			set {
					this.mvo = value;
					this.m_btn_open.SetActive(false);
					this.m_btn_fdj.SetActive(false);

					this.m_txt_lock.text = this.m_txt_cost.text = string.Empty;

					this.m_s_lock.SetActive(false);
					this.m_s_beili.SetActive(false);
					this.m_s_jinbi.SetActive(false);
					
				
					List<int> condition = new List<int>();
					condition = mvo.condition;
					// The conditions are read only when judge is 0; condition[0] nonzero means
					// locked at that level, otherwise index 1 or else index 2 gives the cost, so
					// the list needs three entries in that case.
					if(mvo.judge == 0)
					{
						if(condition[0] == 0)
						{
						    m_btn_open.SetActive(true);
							if(condition[1] != 0)
							{
								// Amounts over 10000 are shown in units of ten thousand using
								// integer division, so 25000 shows as 2 and exactly 10000 is shown
								// in full.
								m_txt_cost.text = condition[1] > 10000 ? condition[1]/10000 + "万":condition[1].ToString();
								m_s_jinbi.SetActive(true);
							}
							else if(condition[2] != 0)
							{
							    m_txt_cost.text = condition[2] > 10000 ? condition[2]/10000 + "万":condition[2].ToString();
								m_s_beili.SetActive(true);
							}
						}
						else 
						{
							m_s_lock.SetActive(true);
							m_txt_lock.text = condition[0] + "级开启";
						}
					}
					
					if(cardid != 0)
					{
					   m_btn_fdj.SetActive(true);
					   m_t_head.gameObject.SetActive(true);
						// The head id is 10000 plus the card id.
						int id = 10000 + cardid;
						Common.res.GetHead(id, delegate(UnityEngine.Object asset) {
						  this.m_t_head.mainTexture = asset as Texture;
						});
							m_btn_fdj.SetActive(true);
					}
					else
					{
						m_s_gou.SetActive (false);
						m_t_head.gameObject.SetActive(false);
						m_t_head.mainTexture = null;
					}
			}
		}

		public void getChoose(int type)
		{
			// Only type 1 shows the tick; any other value hides it.
			if(type == 1)
			    m_s_gou.SetActive (true);
			else
				m_s_gou.SetActive(false);
		}
}
