/*
 * Shows a number that floats up and then removes itself. create adds the prefab under parent,
 * picks a colour by type and sign, and sets the number's position or scale, with the sign deciding
 * the colour and zero counting as minus. startFly tweens the number up 10 units over
 * EBattle.t_num_fly. A coroutine of the same length runs the callback and destroys the object.
 */
using System.Collections;
using UnityEngine;
using System.Collections.Generic;

public class FlyNumber : MonoBehaviour {

    public enum NType
    {
        at,hp
    }

	private MyTools.CallBack mCallBack;
	private UILabel txt_num;
	public Color m_plus_hp=new Color(0.1f,1,0.1f);
	public Color m_minus_hp =new Color(1,0.1f,0.1f);
	public Color m_plus_at=new Color(0.1f,1,0.1f);
	public Color m_minus_at=new Color(1,0.1f,0.1f);

	void Awake()
	{
		txt_num = GetComponent<UILabel>();
	
	}
	void Update()
	{
	}

	private void OnFinished()
	{
		if (mCallBack != null) {
			mCallBack();	
		}
		Destroy (gameObject);
	}

	IEnumerator timeOut()
	{
		yield return new WaitForSeconds(EBattle.t_num_fly);
		OnFinished();
	}
	public void startFly(int num,MyTools.CallBack callBack,Color color)
	{
		Vector3 v = gameObject.transform.localPosition;
		v = new Vector3(v.x,v.y+10,v.z);
		TweenPosition tp = TweenPosition.Begin(gameObject,EBattle.t_num_fly,v);
		// Only positive values get a plus sign: 5 shows "+5", -3 shows "-3" and 0 shows "0".
		if (num > 0) {
			txt_num.text = "+"+num;		
		} else {
			txt_num.text = num.ToString ();		
		}
		txt_num.color = color;
		mCallBack = callBack;

		StartCoroutine(timeOut());
	}

	public static void create(GameObject parent,int num,NType type)
	{
		GameObject go = Common.res.AddChildLocal(parent, "UI/Battle/FlyNumber");
		FlyNumber fn = go.GetComponent<FlyNumber> ();
		Color startColor = fn.m_minus_at;
		if (type == NType.at) {
			if(num>0)
			{
				startColor = fn.m_plus_at;
			}
			else
			{
				startColor = fn.m_minus_at;
			}
			//其他容器可能需要从其他地方初始化
			go.transform.localPosition = new Vector3(32f,-52f,0);
		}
		else if(type == NType.hp)
		{

			if(num>0)
			{
				startColor = fn.m_plus_hp;
			}
			else
			{
				startColor = fn.m_minus_hp;
			}
			go.transform.localScale = new Vector3(2,2,1);
		}
		fn.startFly(num,null,startColor);
	}
}
