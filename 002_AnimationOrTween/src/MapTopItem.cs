/*
 * Shows one map's entry in the map selector. Setting vo fills the number label and the lock,
 * invade and success marks from the MapInfoVO and the map's static type; null shows only the lock.
 * The Invade, IsLock, Success and MapNum setters each drive one widget directly, so whichever is
 * set last decides what shows.
 */
using UnityEngine;

public class MapTopItem : MonoBehaviour
{
	public GameObject m_s_lock;			//红叉
	public GameObject m_s_invade;		//入侵
	public GameObject m_s_success;		//成功
	public UILabel m_txt_mapnum;		//地图号
	public GameObject m_btn_mapnum;		//选择按钮
	private StaticDataModel mStaticDataModel;
	private MapInfoVO mvo=null;
	private bool mInvade=false;
	private bool mIslock=false;
	private bool mSuccess=false;
	private int mMapNum=0;
	
	private void Awake()
	{
		mStaticDataModel=Common.facade.RetrieveModel("StaticDataModel") as StaticDataModel;
	}
	
	//组件赋值
	public MapInfoVO vo{
		get{
			return mvo;
		}
		set{
			mvo=value;
			//当前组件是否被打开
			if(mvo==null)
			{
				// A null vo leaves m_txt_mapnum showing whatever number it had before.
				m_s_lock.SetActive(true);
				m_s_invade.SetActive(false);
				m_s_success.SetActive(false);
			}else
			{
				m_txt_mapnum.text=mvo.mapId.ToString();
				m_s_lock.SetActive(false);
				//骷髅显示
				if(mvo.invadeNum>0)
				{
					m_s_invade.SetActive(true);
				}else
				{
					m_s_invade.SetActive(false);
				}
				//地图是否是boss地图
				if(mStaticDataModel.mapStaticDic[mvo.mapId].type==2)
				{
					m_s_success.SetActive(true);
				}else
				{
					m_s_success.SetActive(false);
				}
				// The lock mark is shown when isOpen is false, overriding the earlier hide.
				if(!mvo.isOpen)//未打开状态
				{
					//显示红叉
					m_s_lock.SetActive(true);
				}else//开启状态
				{
					//显示绿勾
					m_s_lock.SetActive(false);
				}					
			}
		}
	}
	
	//设置骷髅城是否显示
	public bool Invade {
		set {
			mInvade = value;
			if (mInvade==false) {
				m_s_invade.SetActive (false);
			} else {
				m_s_invade.SetActive (true);
			}
		}
	}
	
	//锁是否显示
	public bool IsLock{
		set {
			mIslock = value;
			if (mIslock==false) {
				m_s_lock.SetActive (false);
			} else {
				m_s_lock.SetActive (true);
			}
		}
	}
	
	//绿勾是否显示
	public bool Success{
		set {
			mSuccess = value;
			if (mSuccess==false) {
				m_s_success.SetActive (false);
			} else {
				m_s_success.SetActive (true);
			}
		}
	}
	
	//地图编号
	public int MapNum {
		set {
			mMapNum = value;
			m_txt_mapnum.text=mMapNum.ToString();
		}
	}
	
}
