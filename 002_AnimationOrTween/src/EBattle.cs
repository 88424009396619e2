/*
 * Battle result codes and timing values scaled by a single speed factor.
 */
using UnityEngine;

public class EBattle
{
	public const int win_fail = 1;
	public const int win_pass = 2;
	public const int lose = 3;
	public const int win = 4;

	private static float m_t_battle_speed = 1f;
	public static float t_battle_speed {
		get {
			return m_t_battle_speed;
		}
		set {
			// Durations grow with the factor and the effect speed shrinks: setting 2 gives 0.8,
			// 0.6 and 0.5.
			m_t_battle_speed = value;
			t_num_fly = 0.4f * m_t_battle_speed;
			t_card_move = 0.3f * m_t_battle_speed;
			t_fx_speed = 1f / m_t_battle_speed;
		}
	}
	public static float t_num_fly = 0.4f * t_battle_speed;//伤害飞行时间
	public static float t_card_move = 0.3f*t_battle_speed;//卡牌行动的时间
	public static float t_fx_speed = 1f/t_battle_speed;
	
	
	
}
