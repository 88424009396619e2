/*
 * Shows a one-time result popup after a boss fight, reading everything from the shared
 * TreasureModel. On show it fills the boss name coloured by quality, five point values and their
 * total, then clears the model's result fields. If the result is missing, the popup closes itself
 * at once. A click anywhere on the window also closes it.
 */
using UnityEngine;

public class OpBattleResultWinMediator : GWindow {
	
	private TreasureModel mTreasureModel;	
	public UILabel m_txt_name;
	public UILabel m_txt_point_1;
	public UILabel m_txt_point_2;
	public UILabel m_txt_point_3;
	public UILabel m_txt_point_4;
	public UILabel m_txt_point_5;
	public UILabel m_txt_point_6;
	
	private void Awake(){
		mTreasureModel = Common.facade.RetrieveModel("TreasureModel") as TreasureModel; 
		UIEventListener.Get(gameObject).onClick += onBack;
	}
	
	private void onBack(GameObject go){
		Common.ui.ClosePopUpWin(winName);
	}
	public override void OnShow(object showData){
		// The popup only has data when battleResult is 4 and a point list is present; in any other
		// state it closes itself through onBack.
		if(mTreasureModel.battleResult == 4 && mTreasureModel.pointList != null){
			m_txt_name.text = mTreasureModel.bossVO.name;
			switch(mTreasureModel.bossVO.quality){
			case 1:
				m_txt_name.color = Common.color.ghost_white;
				break;
			case 2:
				m_txt_name.color = Common.color.ghost_green;
				break;
			case 3:
				m_txt_name.color = Common.color.ghost_blue;
				break;
			case 4:
				m_txt_name.color = Common.color.ghost_purple;
				break;
			case 5:
				m_txt_name.color = Common.color.ghost_gold;
				break;
			}
			// The list is read from index 1 to 5, so it needs at least six entries.
			m_txt_point_1.text = mTreasureModel.pointList[1].ToString();
			m_txt_point_2.text = mTreasureModel.pointList[2].ToString();
			m_txt_point_3.text = mTreasureModel.pointList[3].ToString();
			m_txt_point_4.text = mTreasureModel.pointList[4].ToString();
			m_txt_point_5.text = mTreasureModel.pointList[5].ToString();
			// The last label is the sum of entries 1 to 5; for example, 10, 20, 30, 40 and 50 give
			// 150.
			m_txt_point_6.text = (mTreasureModel.pointList[1]+mTreasureModel.pointList[2]+mTreasureModel.pointList[3]+mTreasureModel.pointList[4]+mTreasureModel.pointList[5]).ToString();
			// Clearing both fields means that reopening the popup without new data falls into the
			// else branch and closes it.
			mTreasureModel.battleResult = 0;
			mTreasureModel.pointList = null;
		}
		else{
			onBack(null);
		}

	}
}
