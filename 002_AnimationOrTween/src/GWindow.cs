using UnityEngine;

/// <summary>
/// Base for UI windows; OnShow and OnHide do nothing unless overridden.
/// </summary>
public abstract class GWindow : MonoBehaviour
{
	public string preWin = string.Empty;
	public string winName = string.Empty;
	
	public virtual void OnShow(object data)
	{
		
	}
	
	public virtual void OnHide()
	{
		
	}
}
