/*
 * Displays one level node on a map. Setting vo looks the node up in StaticDataModel's map table
 * and sets the icons, stars, name label and level label from the node type, map mode, star count
 * and invade flag. A null vo hides the icons and labels but leaves any stars shown earlier. The
 * model is fetched in Awake, so vo must not be set before Awake runs.
 */
using UnityEngine;
using Game.FrameWork.Interfaces;

public class MapNode : MonoBehaviour
{
	public GameObject m_s_box;					//宝箱收集
	public GameObject m_s_invade;				//骷髅入侵
	public GameObject m_s_achievement;			//成就关	
	public UILabel m_txt_name;					//关卡名称
	public UILabel m_txt_rank;					//关卡关位置
	private NodeInfoVO mvo;						//当前关卡信息
	private StaticDataModel mStaticDataModel;	
	private MapStaticVO mapStaticVo=new MapStaticVO();
	
	public bool IsMaze;							//是否魔界探险
	public bool IsAchievement;					//是否成就关
	public bool IsSuipian;						//红点
	public GameObject m_s_suipian;
	public System.Collections.Generic.List<UISprite> m_star_list=new System.Collections.Generic.List<UISprite>();//星级

	private void Awake()
	{		
		mStaticDataModel=Common.facade.RetrieveModel("StaticDataModel") as StaticDataModel;
	}

	//更改入侵图标显隐
	public void UpdataInvade(bool flag)
	{
		if(flag)
		{
			m_s_invade.SetActive(true);
		}
		else
		{
			m_s_invade.SetActive(false);
		}
	}
	
	
	//数据赋值
	public NodeInfoVO vo{
		get{
			return mvo;
		}		
		set{
			mvo=value;
			if(mvo==null)
			{
				m_s_box.SetActive(false);
				m_s_invade.SetActive(false);
				m_s_achievement.SetActive(false);
				m_txt_name.gameObject.SetActive(false);
				m_txt_rank.gameObject.SetActive(false);
				m_s_suipian.SetActive(false);
			}else
			{
				ClearStar();
				// Looked up by mapId; nodeStaticVO is then indexed by nodeId for every type check
				// below.
				mapStaticVo=mStaticDataModel.mapStaticDic[mvo.mapId];
				if(mapStaticVo.nodeStaticVO[mvo.nodeId].nodeType==3&&mapStaticVo.mode==2)//alpha关
				{
					IsSuipian=true;
					m_s_suipian.SetActive(true);
				}else
				{
					IsSuipian=false;
					m_s_suipian.SetActive(false);
				}
				
				if(mapStaticVo.nodeStaticVO[mvo.nodeId].nodeType==4)//魔界探险
				{
					IsMaze=true;
					m_s_box.SetActive(true);
				}else
				{
					IsMaze=false;
					m_s_box.SetActive(false);
				}

				// Type 5 nodes get no stars, only the achievement mark, and only once star is
				// above 0. A negative star leaves the mark as it was.
				if(mapStaticVo.nodeStaticVO[mvo.nodeId].nodeType==5)//如果是成就关反之不是
				{
					IsAchievement=true;
					if(mvo.star==0)
					{
						m_s_achievement.SetActive(false);
					}else if(mvo.star>0)
					{
						m_s_achievement.SetActive(true);
					}
				}
				else
				{
					IsAchievement=false;
					m_s_achievement.SetActive(false);
					SetStar(mvo.star);
				}
				
				if(mvo.isInvade==1)//如果有骷髅入侵
				{
					UpdataInvade(true);			
				}
				else
				{
					UpdataInvade(false);
				}
	
				m_txt_name.text=mStaticDataModel.mapStaticDic[mvo.mapId].nodeStaticVO[mvo.nodeId].nodeName;	//关卡数据
				if(mStaticDataModel.mapStaticDic[mvo.mapId].mode==1)//正常地图
				{
					m_txt_rank.text=mvo.mapId+"-"+mvo.nodeId;
				}
				else//副本
				{
					// When the mode is not 1, 100 is subtracted from mapId, so mapId 103 with node
					// 4 reads "3-4".
					m_txt_rank.text=(mvo.mapId-100)+"-"+mvo.nodeId;
				}
			}
		}
	}
	
	//星星规则：赋值0到3个
	public void ClearStar()
	{
		// Hides the first three star sprites, so m_star_list must hold at least three.
		for(int i=0;i<3;i++)
			m_star_list[i].gameObject.SetActive(false);
	}
	
	public void SetStar(int num)
	{
		// Gap between stars is (125-41*num)/(num+1) with integer division, and each star steps
		// gap+41 from x=-40. For num 2 the gap is 43/3=14, giving x -26 and 29; for num 3 the gap
		// is 0, giving -40, 1 and 42; num 0 shows nothing.
		int reward=(125-41*num)/(num+1);//间距
		for(int i=0;i<num;i++)
		{
			m_star_list[i].gameObject.transform.localPosition=new Vector3(-40+reward+(reward+41)*i,42,0);
			m_star_list[i].gameObject.SetActive(true);
		}		
	}

}
