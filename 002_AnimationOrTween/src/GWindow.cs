using UnityEngine;

/// <summary>
/// Base for UI windows; OnShow and OnHide do nothing unless overridden.
/// </summary>
public abstract class GWindow : MonoBehaviour
{
	public string preWin = string.Empty;
	public string winName = string.Empty;

	// Layer kinds passed to OpenSysPopupWin as its int zdeep.
	public static class PopType
	{
		public const int Not_Close = 1;
	}
	
	public virtual void OnShow(object data)
	{
		
	}
	
	public virtual void OnHide()
	{
		
	}
}
