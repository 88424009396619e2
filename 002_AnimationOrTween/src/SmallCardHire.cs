/*
 * Displays one card in a recycled list cell for hiring, with a hire mark alongside the selection,
 * disabled and lock marks. Awake wires the check button to a large card popup, hides the face, and
 * builds both super-card effects once at scale zero with their animators off. Assigning vo blanks
 * the cell for null, or fills its labels, sprites and face. It then picks which effect shows by
 * colour and refreshes the lock, selection, disabled and hire marks from the CardVO.
 */
using UnityEngine;
using System.Xml.Serialization;

public class SmallCardHire: UIDraggableLooperElement {

	private CardVO mvo;
	public UITexture m_t_face;
	public UISprite m_s_gou;
	public UISprite m_s_hire;
	public UIImageButton m_btn_check;
	public UISprite m_s_bgkuang;
	public UISprite m_s_disabled;
	public UISprite m_s_star;
	public UISprite m_s_cardbg;
	public UILabel m_txt_speed;
	public UILabel m_txt_suo;
	
	private bool mIsShowSuoTxt = false;

	public GameObject m_supercard;

	/// <summary>
	/// These exist only when m_supercard was set at Awake; the vo setter checks m_supercard before
	/// using them.
	/// </summary>
	private GameObject supercardgold;		//双子金卡
	private GameObject supercardpurple;		//双子紫卡
	
	public bool IsShowSuoTxt{
		get{ return mIsShowSuoTxt;}
		set{
			mIsShowSuoTxt = value;
			if(mIsShowSuoTxt){
				// Shows the suo label; the vo setter hides that label on a new card without
				// clearing this flag.
				m_txt_suo.gameObject.SetActive(true);
			}else{
				m_txt_suo.gameObject.SetActive(false);
			}
		}
	}
	
	void Awake(){
		UIEventListener.Get (m_btn_check.gameObject).onClick = onCheck;
		
		// The face stays invisible until a non-null vo restores scale one.
		m_t_face.transform.localScale = Vector3.zero;
		
		// init child Active
		for(int i=0;i<transform.childCount;i++){
			// The cell starts with every child active; the vo setter then decides what an empty or
			// filled cell shows.
			transform.GetChild(i).gameObject.SetActive(true);
		}

		//supercard animation stuffs		----Creat!
		if(m_supercard != null){
			MyTools.DestroyChildren(m_supercard);
			
			//purple
			supercardpurple = Common.res.AddChildLocal(m_supercard,"UI/Supercard/supercard_purple_card");
			supercardpurple.transform.localScale = ECard.fx_super_small_card_scale;

			//gold
			supercardgold = Common.res.AddChildLocal(m_supercard,"UI/Supercard/supercard_gold_card");
			supercardgold.transform.localScale = ECard.fx_super_small_card_scale;
			
			// The effects stay loaded; later cards only change their scale and animator flag.
			supercardgold.GetComponent<SuperCard>().isActiveAnimator = false;
			supercardpurple.GetComponent<SuperCard>().isActiveAnimator = false;
			supercardpurple.transform.localScale = Vector3.zero;
			supercardgold.transform.localScale = Vector3.zero;
		}
	}
	private void onCheck(GameObject go){
		// Sends the current CardVO, which is null while the cell is empty.
		Common.ui.OpenPopUpWin("UI/Card/BigCardWin",mvo,false);
		return;
	}
	
	#region 设置内容
	public override object vo {
		get {return mvo;}
		set {
			// Only a different, non-null card reactivates all children and hides the suo label.
			if(mvo != value && value != null){
				for(int i=0;i<transform.childCount;i++){
					transform.GetChild(i).gameObject.SetActive(true);
				}
				m_txt_suo.gameObject.SetActive(false);
			}
			mvo = value as CardVO;
			
			
			// For an empty cell, the children are hidden except bg, and the face texture is
			// cleared.
			if(value == null){
				m_s_star.gameObject.SetActive(false);
				transform.Find("t_face").GetComponent<UITexture>().mainTexture = null;
				for(int i=0;i<transform.childCount;i++){
					transform.GetChild(i).gameObject.SetActive(false);
				}
				transform.Find("bg").gameObject.SetActive(true);
			}
			else {
				string _name = string.Empty;
				switch(mvo.localVO.color){
				case 1 :
					_name = "[ffffff]";
					break;
				case 2 :
					_name = "[9c00ff]";
					break;
				case 3 :
					_name = "[fbd834]";
					break;
				case 4 :
					_name = "[ff5a00]";
					break;
				}
				
				// Colours other than 2 and 3 hide the effect set by the previous card on
				// this reused cell.
				if(mvo.superLv>0 && m_supercard != null){		//SuperLv if > 0
					
					if(mvo.localVO.color == 2){		//紫卡
						supercardgold.GetComponent<SuperCard>().isActiveAnimator = false;
						supercardpurple.GetComponent<SuperCard>().isActiveAnimator = true;
						
						supercardgold.transform.localScale = Vector3.zero;
						supercardpurple.transform.localScale = ECard.fx_super_small_card_scale;
					}
					else if(mvo.localVO.color == 3){		//金卡
						supercardgold.GetComponent<SuperCard>().isActiveAnimator = true;
						supercardpurple.GetComponent<SuperCard>().isActiveAnimator = false;
						
						supercardgold.transform.localScale = ECard.fx_super_small_card_scale;
						supercardpurple.transform.localScale = Vector3.zero;
					}
					else{
						supercardgold.GetComponent<SuperCard>().isActiveAnimator = false;
						supercardpurple.GetComponent<SuperCard>().isActiveAnimator = false;
						
						supercardpurple.transform.localScale = Vector3.zero;
						supercardgold.transform.localScale = Vector3.zero;
					}
				}
				else if(mvo.superLv == 0 && m_supercard != null){
					supercardgold.GetComponent<SuperCard>().isActiveAnimator = false;
					supercardpurple.GetComponent<SuperCard>().isActiveAnimator = false;
					
					supercardpurple.transform.localScale = Vector3.zero;
					supercardgold.transform.localScale = Vector3.zero;
				}
				
				// The object is made active here, but UpdateSelect below decides its visibility by
				// scale.
				m_s_gou.gameObject.SetActive(true);
				
				m_s_star.spriteName = "xing_"+mvo.localVO.quality;
				m_s_star.MakePixelPerfect();
				m_s_star.gameObject.SetActive(true);
				
				transform.Find("bg").gameObject.SetActive(false);
				m_btn_check.gameObject.SetActive(true);
				m_s_bgkuang.gameObject.SetActive(true);
				
				// Clears state a recycled cell may carry from its previous card.
				SetLock(false);
				UpdateSelect();
				UpdateDisable();
				UpdateHire();
				
				transform.Find("txt_name").GetComponent<UILabel>().text = _name + mvo.localVO.name + "[-]";
				transform.Find("txt_lv").GetComponent<UILabel>().text = mvo.lvl.ToString();
				
				// For example, hp 10000 shows as ????.
				string _hp = mvo.hp > 9999?"????":mvo.hp.ToString();
				transform.Find("txt_hp").GetComponent<UILabel>().text = _hp;
				transform.Find("txt_at").GetComponent<UILabel>().text = mvo.at.ToString();
				m_txt_speed.text = mvo.localVO.speed.ToString();
				
				transform.Find("bg").gameObject.SetActive(true);
				m_s_cardbg.spriteName = "sl"+mvo.localVO.forces;
				m_s_cardbg.gameObject.SetActive(true);
				
				// With no draw call yet, mainTexture is set; otherwise the face is redrawn through
				// FastDrawTexture.
				if(m_t_face.drawCall == null){
					Common.res.GetCard (mvo.localVO.faceId, delegate(UnityEngine.Object asset) {
						m_t_face.mainTexture = asset as Texture;
					});	
				}
				else{
					Common.res.GetCard (mvo.localVO.faceId, delegate(UnityEngine.Object asset) {
						Texture tex = asset as Texture;
						m_t_face.FastDrawTexture(tex);
					});	
				}
				
				// Undoes the zero scale from Awake on the first filled assignment.
				if(m_t_face.transform.localScale == Vector3.zero)
					m_t_face.transform.localScale = Vector3.one;
				
				// bg ends hidden for a filled cell.
				transform.Find("bg").gameObject.SetActive(false);
				
			}
		}
		
	}
	#endregion
	
	public void SetLock(bool flag){
		// Finds the child s_suo by name on each call, so that child must exist.
		if(flag==true){
			transform.FindChild("s_suo").gameObject.SetActive(true);
		}else{
			transform.FindChild("s_suo").gameObject.SetActive(false);
		}
	}
	
	public GameObject btn_check{
		get{return m_btn_check.gameObject;}
	}
	
	/// <summary>
	/// 更新卡牌选中状态
	/// </summary>
	public void UpdateSelect(){
		if(mvo == null)
			return;
		if(!mvo.isSelected){
			// Scale zero hides the mark while it stays active; a null card leaves the mark
			// untouched.
			m_s_gou.transform.localScale = Vector3.zero;
		}
		else{
			m_s_gou.transform.localScale = Vector3.one;
		}
	}
	
	/// <summary>
	/// 更新卡牌禁用状态
	/// </summary>
	public void UpdateDisable(){
		if(mvo == null)
			return;
		if(!mvo.isDisable){
			// The disabled overlay uses the same scale toggle, driven by isDisable.
			m_s_disabled.transform.localScale = Vector3.zero;
		}
		else{
			m_s_disabled.transform.localScale = Vector3.one;
		}
	}
	
	/// <summary>
	/// 更新卡牌雇佣标记
	/// </summary>
	public void UpdateHire(){
		if(mvo == null)
			return;

		// An idx above 0 hides the hire mark, and idx 0 or below shows it; for example, idx 3
		// hides it.
		if(mvo.idx > 0){
			m_s_hire.transform.localScale = Vector3.zero;
		}else{
			m_s_hire.transform.localScale = Vector3.one;
		}
	}
}
