/// <summary>
/// Computes a tiered cap from a level and provides static three-way comparators for sorting CardVO,
/// RuneVO and their static variants. Each comparator returns -1, 0 or 1 in the Comparison&lt;T&gt;
/// style, where a negative result puts a first. The id, idx and static-quality comparators compare
/// one field and return 0 on a tie. Every other Card or Rune comparator compares one field first
/// and, on a tie, falls back to the id-descending comparator for its type, so equal items come out
/// with the higher id first. Arguments, and their localVO where it is read, must be non-null.
/// </summary>
public class EFormula : UnityEngine.MonoBehaviour
{
	/*最大强化等级*/
    public static int MaxGayLevel(int level)
    {
        // Each band adds a fixed bonus: up to 30 adds 10 (30 -> 40), 31-50 adds 12 (31 -> 43, 50
        // -> 62), 51-70 adds 15 (51 -> 66, 70 -> 85), and 71 or higher adds 20 (71 -> 91). Zero
        // and negative levels fall in the first band, so 0 -> 10.
        if (level <= 30)
        {
            return level + 10;
        }
        else if (level >= 31 && level <= 50) /*31-50强化上限*/
        {
            return level + 12;
        }
        else if (level >= 51 && level <= 70)/*51-70强化上限*/
        {
            return level + 15;
        }
        else if (level >= 71)/*71及以上强化上限*/
        {
            return level + 20;
        }
        return level;
    }

	/*按照获得ID顺序进行排序DESC*/
	public static int CardSortIdDESC ( CardVO a, CardVO b )
	{
		// The larger id sorts first. A tie returns 0, and List.Sort is not stable, so items with
		// equal ids have no guaranteed order.
		if ( a.id > b.id ) return -1;
		if ( a.id < b.id ) return 1;
		return 0;
	}
	
	public static int RuneSortIdDESC ( RuneVO a, RuneVO b )
	{
		if ( a.id > b.id ) return -1;
		if ( a.id < b.id ) return 1;
		return 0;
	}
	
	/*按照获得IDX顺序进行排序IDXDESC*/
	public static int CardSortIdxDESC ( CardVO a, CardVO b )
	{
		// Uses the same direction as the id comparators but keys on idx, so idx 7 sorts before idx
		// 3.
		if ( a.idx < b.idx ) return 1;
		if ( a.idx > b.idx ) return -1;
		return 0;
	}
	
	public static int RuneSortIdxDESC ( RuneVO a, RuneVO b )
	{
		if ( a.idx < b.idx ) return 1;
		if ( a.idx > b.idx ) return -1;
		return 0;
	}
	
	/*按照星级进行排序ASC*/
	public static int CardStaticSortStarASC ( CardStaticVO a, CardStaticVO b )
	{
		// The lower quality sorts first. Only quality is compared, so unlike the CardVO quality
		// comparators there is no id tie-break.
		if ( a.quality > b.quality ) return 1;
		if ( a.quality < b.quality ) return -1;
	
		return 0;
	}
	
	public static int CardSortStarASC ( CardVO a, CardVO b )
	{
		// Quality is read from localVO rather than from the card itself.
		if ( a.localVO.quality > b.localVO.quality ) return 1;
		if ( a.localVO.quality < b.localVO.quality ) return -1;
		
		// The tie-break makes the order deterministic: two cards of equal quality with ids 10 and
		// 20 come out as 20, then 10.
		return CardSortIdDESC ( a, b );
	}
	
	public static int RuneSortStarASC ( RuneVO a, RuneVO b )
	{
		if ( a.localVO.quality > b.localVO.quality ) return 1;
		if ( a.localVO.quality < b.localVO.quality ) return -1;
		
		return RuneSortIdDESC ( a, b );
	}
	
	/*按照星级进行排序DESC*/
	public static int CardSortStarDESC ( CardVO a, CardVO b )
	{
		if ( a.localVO.quality > b.localVO.quality ) return -1;
		if ( a.localVO.quality < b.localVO.quality ) return 1;
		
		return CardSortIdDESC ( a, b );
	}
	
	public static int RuneSortStarDESC ( RuneVO a, RuneVO b )
	{
		if ( a.localVO.quality > b.localVO.quality ) return -1;
		if ( a.localVO.quality < b.localVO.quality ) return 1;
		
		return RuneSortIdDESC ( a, b );
	}
	
	/*按Cost排序ASC*/
	public static int CardSortCostASC ( CardVO a, CardVO b )
	{
		if ( a.cost > b.cost ) return 1;
		if ( a.cost < b.cost ) return -1;
		
		return CardSortIdDESC ( a, b );
	}
	
	/*按Cost排序DESC*/
	public static int CardSortCostDESC ( CardVO a, CardVO b )
	{
		if ( a.cost > b.cost ) return -1;
		if ( a.cost < b.cost ) return 1;
		
		return CardSortIdDESC ( a, b );
	}
	
	/*按冷却排序ASC*/
	public static int CardSortCDASC ( CardVO a, CardVO b )
	{
		if ( a.localVO.speed > b.localVO.speed ) return 1;
		if ( a.localVO.speed < b.localVO.speed ) return -1;
		
		return CardSortIdDESC ( a, b );
	}
	
	/*按冷却排序DESC*/
	public static int CardSortCDDESC ( CardVO a, CardVO b )
	{
		if ( a.localVO.speed > b.localVO.speed ) return -1;
		if ( a.localVO.speed < b.localVO.speed ) return 1;
		
		return CardSortIdDESC ( a, b );
	}
	
	/*按真进化排序ASC*/
	public static int CardSortevoASC ( CardVO a, CardVO b )
	{
		if ( a.superLv > b.superLv ) return 1;
		if ( a.superLv < b.superLv ) return -1;
		
		return CardSortIdDESC ( a, b );
	}
	
	/*按真进化排序DESC*/
	public static int CardSortevoDESC ( CardVO a, CardVO b )
	{
		if ( a.superLv > b.superLv ) return -1;
		if ( a.superLv < b.superLv ) return 1;
		
		return CardSortIdDESC ( a, b );
	}
	
	/*按等级排序ASC*/
	public static int CardSortlvlASC ( CardVO a, CardVO b )
	{
		if ( a.lvl > b.lvl ) return 1;
		if ( a.lvl < b.lvl ) return -1;
		
		return CardSortIdDESC ( a, b );
	}
	
	public static int RuneSortlvlASC ( RuneVO a, RuneVO b )
	{
		// Rune level is read from localVO, while the card level comparators read lvl directly from
		// the card.
		if ( a.localVO.lvl > b.localVO.lvl ) return 1;
		if ( a.localVO.lvl < b.localVO.lvl ) return -1;
		
		return RuneSortIdDESC ( a, b );
	}
	
	
	/*按等级排序DESC*/
	public static int CardSortlvlDESC ( CardVO a, CardVO b )
	{
		if ( a.lvl > b.lvl ) return -1;
		if ( a.lvl < b.lvl ) return 1;
		
		return CardSortIdDESC ( a, b );
	}
	
	public static int RuneSortlvlDESC ( RuneVO a, RuneVO b )
	{
		if ( a.localVO.lvl > b.localVO.lvl ) return -1;
		if ( a.localVO.lvl < b.localVO.lvl ) return 1;
		
		return RuneSortIdDESC ( a, b );
	}
	
	public static int RuneStaticSortStarASC ( RuneStaticVO a, RuneStaticVO b )
	{
		if ( a.quality > b.quality ) return 1;
		if ( a.quality < b.quality ) return -1;
	
		return 0;
	}
}
