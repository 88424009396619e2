/*
 * A window with a video texture and a skip label. The skip click is wired in Awake, and on hide
 * the video object is destroyed and Resources.UnloadUnusedAssets frees assets that are no longer
 * referenced.
 */
using UnityEngine;
using System.Collections;

public class TitleMovieMediator : GWindow {
	public UITexture mVideo;
	public UILabel m_txt_skip;
	private void Awake(){
		// Plain assignment replaces any handler already on the label, instead of adding to it.
		UIEventListener.Get(m_txt_skip.gameObject).onClick = onSkipClick;
	}
	private void onSkipClick(GameObject go){
	}
	public override void OnShow(object showData){
	}
	private System.Collections.IEnumerator playTicking(){
		// WaitForSeconds uses scaled game time, so the 32-second wait stretches or stops with
		// Time.timeScale.
		yield return new WaitForSeconds(32);
		onSkipClick(null);
	}
	public override void OnHide(){
		MyTools.Destroy(mVideo.gameObject);
		Resources.UnloadUnusedAssets();
	}
}
