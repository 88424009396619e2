/*
 * Holds the setup for the rune selection window and the option codes it uses. It carries the mode,
 * the full entry list, the idx lists for preselected, in-group and unchoosable entries, the
 * callback that receives the picks, and flags that show or hide each tool button. The option
 * window passes enum values around as ints, so the order of the members sets the key order.
 */
using System.Collections.Generic;
using UnityEngine;

public class CommonSelectVO
{
    public delegate void SelectOkHandler(List<object> selectList);
    public enum ECommonSelectMode
    {
        single,
        multiple
    }

    public enum ESortOpt
    {
        /// <summary>
        /// Only idxDESC, starASC, starDESC, lvlASC and lvlDESC have a sort case in the rune window.
        /// </summary>
        idxDESC,
        starASC,
        starDESC,
        costASC,
        costDESC,
        cdASC,
        cdDESC,
        lvlASC,
        lvlDESC,
        evoASC,
        evoDESC,
    }

    public enum EAllSelectOpt
    {
        star_1,
        star_2,
        star_3,
        star_4,
        star_5,
    }

    public enum EStarFilterOpt
    {
        show_all,
        show_1,
        show_2,
        show_3,
        show_4,
        show_5,
    }

    public enum EForceFilterOpt
    {
        show_all,
        show_force_1,
        show_force_2,
        show_force_3,
        show_force_4,
        show_force_5,
    }

    public CommonSelectVO.ECommonSelectMode mode;
    public List<int> selectedIdxs;
    public List<object> listAllVO;
    public List<int> listInGroupIdxs;
    public List<int> listCannotChooseIdxs;
    public SelectOkHandler callBack;
    public bool isShowSelectAll;

	public bool isShowStarChoose = true;
    public bool isShowForceChoose = true;
	public bool isShowInGroup=true;
	public bool isShowSort = true;

    public CommonSelectVO(CommonSelectVO.ECommonSelectMode mode, List<int> selectedIdxs, List<object> listAllVO,List<int> listInGroupIdxs, List<int> listCannotChooseIdxs, SelectOkHandler callBack)
    {
        this.mode = mode;
        this.selectedIdxs = selectedIdxs;
        this.listAllVO = listAllVO;
        this.listInGroupIdxs = listInGroupIdxs;
        this.listCannotChooseIdxs = listCannotChooseIdxs;
        this.callBack = callBack;
    }
}
