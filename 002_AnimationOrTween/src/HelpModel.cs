/*
 * Holds the fixed list of help topic titles, built once in the constructor.
 */
using System.Collections.Generic;

public class HelpModel : Game.FrameWork.Core.Model 
{
	public const string NAME = "HelpModel";
	private List<string> mListTitle = null;

	public HelpModel()
	{
		mListTitle = new List<string>();
		// Titles keep the order they are added in, so index 0 is the first title added below.
		initTitleList();
	}

	public List<string> listTitle
	{
		get
		{
			return mListTitle;
		}
	}

	/// <summary>
	/// Adds twenty titles. Calling it again would append duplicates, and in this class only the
	/// constructor calls it.
	/// </summary>
	private void initTitleList()
	{
		mListTitle.Add("角色");
		mListTitle.Add("灵符");
		mListTitle.Add("战斗");
		mListTitle.Add("队员编组");
		mListTitle.Add("神殿寻宝");
		mListTitle.Add("商城");
		mListTitle.Add("领地");
		mListTitle.Add("魔界探险");
		mListTitle.Add("成就关");
		mListTitle.Add("反攻");
		mListTitle.Add("行动力");
		mListTitle.Add("强化和出售");
		mListTitle.Add("触手入侵");
		mListTitle.Add("排名战");
		mListTitle.Add("无差别战");
		mListTitle.Add("七界争霸");
		mListTitle.Add("好友");
		mListTitle.Add("公会");
		mListTitle.Add("图鉴");
		mListTitle.Add("系统设置");
	}
}
