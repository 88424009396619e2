/*
 * Carries the data for a pick-one list window: a label-to-value dictionary, the value to
 * highlight, and a callback that receives the chosen value. It also builds shared sort and filter
 * dictionaries once, when the type is first used. Callers pass one of these dictionaries, or their
 * own.
 */
using System.Collections.Generic;

public class OptSelectVO
{

	/// <summary>
	/// Receives the int value mapped to the label the user picked.
	/// </summary>
	public delegate void OptSelectHandler(int key);

	public static Dictionary<string, int> cardSortDic;
	public static Dictionary<string, int> cardForceDic;
	public static Dictionary<string, int> runeForceDic;

	public static Dictionary<string, int> starFilterDic;
	public static Dictionary<string, int> selectStarAllDic;
	public static Dictionary<string, int> allCardFilterDic;
	public static Dictionary<string, int> runeSortDic;
	public static Dictionary<string, int> allRuneFilterDic;

	static OptSelectVO()
	{
		// Dictionary.Add throws on a repeated key, so two Lang entries that resolve to the same
		// text would make the static constructor, and with it the type, fail.
		Dictionary<string, int> dics = new Dictionary<string, int>();
		dics.Add(Lang.Get(Lang.card_sort_idxDESC),0);
		dics.Add(Lang.Get(Lang.card_sort_starASC),1);
		dics.Add(Lang.Get(Lang.card_sort_starDESC),2);
		dics.Add(Lang.Get(Lang.card_sort_costASC),3);
		dics.Add(Lang.Get(Lang.card_sort_costDESC),4);
		dics.Add(Lang.Get(Lang.card_sort_cdASC),5);
		dics.Add(Lang.Get(Lang.card_sort_cdDESC),6);
		dics.Add(Lang.Get(Lang.card_sort_lvlASC),7);
		dics.Add(Lang.Get(Lang.card_sort_lvlDESC),8);
		dics.Add(Lang.Get(Lang.card_sort_evoASC),9);
		dics.Add(Lang.Get(Lang.card_sort_evoDESC),10);
		cardSortDic = dics;

		dics = new Dictionary<string, int>();
		dics.Add(Lang.Get(Lang.show_all),0);
		dics.Add(Lang.Get(Lang.show_card_force_1),1);
		dics.Add(Lang.Get(Lang.show_card_force_2),2);
		dics.Add(Lang.Get(Lang.show_card_force_3),3);
		dics.Add(Lang.Get(Lang.show_card_force_4),4);
		dics.Add(Lang.Get(Lang.show_card_force_5),5);
		cardForceDic = dics;

		dics = new Dictionary<string, int>();
		dics.Add(Lang.Get(Lang.show_all),0);
		dics.Add(Lang.Get(Lang.show_rune_force_1),1);
		dics.Add(Lang.Get(Lang.show_rune_force_2),2);
		dics.Add(Lang.Get(Lang.show_rune_force_3),3);
		dics.Add(Lang.Get(Lang.show_rune_force_4),4);
		runeForceDic = dics;

		dics = new Dictionary<string, int>();
		dics.Add(Lang.Get(Lang.show_all),0);
		dics.Add(Lang.Get(Lang.show_1_star),1);
		dics.Add(Lang.Get(Lang.show_2_star),2);
		dics.Add(Lang.Get(Lang.show_3_star),3);
		dics.Add(Lang.Get(Lang.show_4_star),4);
		dics.Add(Lang.Get(Lang.show_5_star),5);
		starFilterDic = dics;


		// Values here start at 0 for one star, so five stars is 4, unlike starFilterDic, where 0
		// means show all and five stars is 5.
		dics = new Dictionary<string, int>();
		dics.Add(Lang.Get(Lang.select_all_1_star),0);
		dics.Add(Lang.Get(Lang.select_all_2_star),1);
		dics.Add(Lang.Get(Lang.select_all_3_star),2);
		dics.Add(Lang.Get(Lang.select_all_4_star),3);
		dics.Add(Lang.Get(Lang.select_all_5_star),4);
		selectStarAllDic = dics;

		dics = new Dictionary<string, int>();
		dics.Add(Lang.Get(Lang.show_all),0);
		dics.Add(Lang.Get(Lang.show_1_star),1);
		dics.Add(Lang.Get(Lang.show_2_star),2);
		dics.Add(Lang.Get(Lang.show_3_star),3);
		dics.Add(Lang.Get(Lang.show_4_star),4);
		dics.Add(Lang.Get(Lang.show_5_star),5);
		// Continues the numbering after the star entries: card force n maps to n + 5 and evolution
		// n to n + 10, so force 3 is 8 and evolution 2 is 12.
		dics.Add(Lang.Get(Lang.show_card_force_1),6);
		dics.Add(Lang.Get(Lang.show_card_force_2),7);
		dics.Add(Lang.Get(Lang.show_card_force_3),8);
		dics.Add(Lang.Get(Lang.show_card_force_4),9);
		dics.Add(Lang.Get(Lang.show_card_force_5),10);
		dics.Add(Lang.Get(Lang.show_card_evo_1),11);
		dics.Add(Lang.Get(Lang.show_card_evo_2),12);
		dics.Add(Lang.Get(Lang.show_card_evo_3),13);
		dics.Add(Lang.Get(Lang.show_card_evo_4),14);
		dics.Add(Lang.Get(Lang.show_card_evo_5),15);
		allCardFilterDic = dics;

		dics = new Dictionary<string, int>();
		// Reuses card sort labels with new values, so the level-ascending label is 7 in
		// cardSortDic but 3 here.
		dics.Add(Lang.Get(Lang.card_sort_idxDESC),0);
		dics.Add(Lang.Get(Lang.card_sort_starASC),1);
		dics.Add(Lang.Get(Lang.card_sort_starDESC),2);
		dics.Add(Lang.Get(Lang.card_sort_lvlASC),3);
		dics.Add(Lang.Get(Lang.card_sort_lvlDESC),4);
		runeSortDic = dics;

		dics = new Dictionary<string, int>();
		dics.Add(Lang.Get(Lang.show_all),0);
		dics.Add(Lang.Get(Lang.show_1_star),1);
		dics.Add(Lang.Get(Lang.show_2_star),2);
		dics.Add(Lang.Get(Lang.show_3_star),3);
		dics.Add(Lang.Get(Lang.show_4_star),4);
		dics.Add(Lang.Get(Lang.show_5_star),5);
		// Rune force n maps to n + 5, so force 4 is 9.
		dics.Add(Lang.Get(Lang.show_rune_force_1),6);
		dics.Add(Lang.Get(Lang.show_rune_force_2),7);
		dics.Add(Lang.Get(Lang.show_rune_force_3),8);
		dics.Add(Lang.Get(Lang.show_rune_force_4),9);
		allRuneFilterDic = dics;
	}

	public OptSelectHandler callFunc;

	/// <summary>
	/// Display label mapped to the value handed back through callFunc.
	/// </summary>
	public Dictionary<string, int> elementsDic;

	/// <summary>
	/// Value whose entry gets the highlight; the default of -1 matches no value in the shared
	/// dictionaries, which all start at 0.
	/// </summary>
	public int isPos = -1;

	public OptSelectVO(OptSelectHandler callFunc, Dictionary<string, int> elementsDic)
	{
		this.callFunc = callFunc;
		this.elementsDic = elementsDic;
	}
}
