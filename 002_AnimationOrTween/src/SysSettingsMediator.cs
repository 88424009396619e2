/*
 * Runs the settings window. The music and effect buttons flip Common.audio's isPlayBGM and
 * isPlayEffectSound, and setUI mirrors both flags onto their on-marks, including on every OnShow.
 * Exit asks for confirmation, and on result 1 it turns off auto login and sends game_restart. Back
 * returns to the menu window.
 */
using UnityEngine;

public class SysSettingsMediator : GWindow {
	//背景音乐 音效
	public GameObject m_s_open_music;
	public GameObject m_s_open_effect;
	//背景音乐 音效
	public GameObject m_btn_open_music;
	public GameObject m_btn_open_effect;
	//返回
	public GameObject m_btn_back;
	public GameObject m_btn_exit;
	
	void Awake () {
		//初始化按钮点击事件
		UIEventListener.Get (m_btn_back).onClick += new UIEventListener.VoidDelegate (onBackClick);
		UIEventListener.Get (m_btn_open_music).onClick += new UIEventListener.VoidDelegate (onOpenMusicClick);
		UIEventListener.Get (m_btn_open_effect).onClick += new UIEventListener.VoidDelegate (onOpenEffectClick);
		UIEventListener.Get (m_btn_exit).onClick += new UIEventListener.VoidDelegate (onExitClick);
	}
	
	private void onExitClick (GameObject go)
	{
		Alert.ShowAlert (new Alert.AlertResultHandler (exitCallBack), Lang.Get(Lang.restart_tip), false);
	}
	
	private void exitCallBack (int isOk)
	{
		if (isOk == 1) {
			// Auto login is turned off before game_restart is sent, so anything reading it during
			// the restart sees false.
			Common.IsAutoLogin=false;

			Common.facade.SendNotification("game_restart");
		}
	}

	//点击音效
	private void onOpenEffectClick (GameObject go)
	{
		// setUI reads the flag back from Common.audio, so the marks always match the stored
		// setting, not the click count.
		Common.audio.isPlayEffectSound = !Common.audio.isPlayEffectSound;
		setUI ();
	}
	
	//点击音乐
	private void onOpenMusicClick (GameObject go)
	{
		Common.audio.isPlayBGM = !Common.audio.isPlayBGM;
		setUI ();
		
	}
	
	//返回
	private void onBackClick (GameObject go)
	{
		Common.ui.SwitchWin ("UI/Menu/MenusWin");
	}
	
	//窗口显示方法
	public override void OnShow(object data)
	{
		setUI();

	}
	
	/***** 音效　*****/
	private void setUI()
	{
		if (Common.audio.isPlayBGM==true){
			m_s_open_music.SetActive(true);
		}else{
			m_s_open_music.SetActive(false);
		}
		
		if (Common.audio.isPlayEffectSound==true){
			m_s_open_effect.SetActive(true);
		}else{
			m_s_open_effect.SetActive(false);
		}
		
		
	}

	

}
