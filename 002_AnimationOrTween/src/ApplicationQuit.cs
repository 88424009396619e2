/*
 * Escape toggles a quit confirmation: it opens the alert, or closes it if it is already open.
 * Confirming with 1 quits the application.
 */
using UnityEngine;

public class ApplicationQuit : MonoBehaviour {
	private bool isAlertOpen;
	
	void Awake()
	{
		isAlertOpen = false;
	}
	
	void Update () {
		if (Input.GetKeyDown(KeyCode.Escape)) {	
			if (!Common.ui.IsSysPopupWinOpen("UI/Common/Alert")) {
				Alert.ShowAlert(callBack,Lang.Get(Lang.quit_tip), true);
			} else {
				Common.ui.CloseSysPopupWin("UI/Common/Alert");
			}
		}
	}
	
	void callBack(int isOk) {
		if (isOk == 1) {
			Application.Quit();
		}
	}
}
