/*
 * Holds one owned card's stats, level, experience and super skills, with UI flags and its static
 * definition in localVO.
 */
using System.Collections.Generic;

public class CardVO
{
	public int id;
	public int idx;
	public int lvl;
	public int exp;
	
	public int at;
	public int hp;
	public int cost;
	
	public int levelCap;
	public int next_exp;
	
	public int raw_exp;
	public int raw_coin;
	
	public int superLv;
	public int skillPoint;
	
	public List<CardSkillBaseStaticVO> superSkills; 
	
	public bool isSelected;			// 是否已经在卡组中，UI效果相关
	public bool isDisable;			// 是否可强化，UI效果相关
	
	public CardStaticVO localVO;
}
