/*
 * Holds one card's battle stats, level, progress and super-skill data, together with its static
 * card definition in localVO.
 */
using System.Collections.Generic;

public class BtlCardVO
{
    public int id;
    public int idx;
    public int lvl;
	public int exp;
	public int next_exp;
	
    public int at;
    public int hp;
	
    public int cd;
    public int cost;
	
	public int levelCap;
	
    public int atmax;
    public int hpmax;
	
	public int superLv;
	public int skillPoint;
    
	public List<CardSkillBaseStaticVO> superSkills;
    public CardStaticVO localVO;
}
