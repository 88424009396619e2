/*
 * Shows an OptSelectVO as a list of selectable items, one per dictionary entry. A click sends the
 * item's value to the VO's callback and closes the window, and OnHide destroys the items so
 * reopening does not duplicate them.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Game.Mediators;
using Game.Config.StaticData;
using Game.Controls;
using Game.Models;
using Game.MVC;

public class OptSelectWinMediator : GWindow
{
	
	public UIGrid elementGrid;

	public UIDraggablePanel m_drag_panel;

	private OptSelectVO mCurrentOptVO;

	public OptSelectWinMediator()
	{
	}

	public override void OnShow (object showData)
	{
		this.mCurrentOptVO = showData as OptSelectVO;
		
		foreach (string key in mCurrentOptVO.elementsDic.Keys) {
			SelectItem item = Common.res.AddChildLocal (elementGrid.gameObject, "UI/OptSelect/OptSelectItem").GetComponent<SelectItem> ();
			item.label = key;
			item.data = mCurrentOptVO.elementsDic [key];

			// Highlights the entry whose value equals isPos.
			if (item.data == this.mCurrentOptVO.isPos) {
				item.isShowPos = true;
			} else {
				item.isShowPos = false;
			}

			UIEventListener.Get (item.gameObject).onClick += onItemClick;
		}

		this.elementGrid.repositionNow = true;
		this.m_drag_panel.ResetPos ();
	}
	
	private IEnumerator PanelResetPos()
	{
		// Waits half a second, then resets the panel position.
		yield return new WaitForSeconds (0.5f);
		this.m_drag_panel.ResetPos ();
	}

	private void onItemClick (GameObject go)
	{
		SelectItem item = go.GetComponent<SelectItem> ();
		// The callback runs before the window closes, so the caller's state is updated first.
		mCurrentOptVO.callFunc (item.data);
		Common.ui.WinBack (gameObject);
	}

	public override void OnHide ()
	{
		MyTools.DestroyChildren (elementGrid.gameObject);
		mCurrentOptVO = null;
	}
	
}
