/*
 * Holds one activity's id, title, rebate and two lists, which start null.
 */
using System.Collections.Generic;

public class ActivityInfoVO
{
	public int id;

	public string title = string.Empty;

	public List<int> cIds;

	public List<string> showInfoList;

	public int rebate;
}
