/// <summary>
/// Integer function IDs as compile-time constants. The values are sparse rather than contiguous,
/// and because they are const they are copied into the calling code at compile time.
/// </summary>
public class EFunID
{
	public const int fun_rank_reward = 3;
	public const int fun_free_reward = 6;
	public const int fun_chat = 10;
	public const int fun_ghostship = 11;
	public const int fun_rune_config = 16;
	public const int fun_gay_config = 17;
	public const int fun_maze = 21;
	public const int fun_card_strengthen = 23;
	public const int fun_rune_strengthen = 24;
	public const int fun_rank = 25;
	public const int fun_free = 26;
	public const int fun_casino = 27;
	public const int fun_hegemony = 28;
	public const int fun_guild = 30;
	public const int fun_gaycard = 33;
	public const int fun_pvp_3 = 35;
	public const int fun_pvp_4 = 36;
	public const int fun_pvp_5 = 37;
	public const int fun_card_evo = 38;
	public const int fun_op_treasure = 45;

} // end class EFunID
