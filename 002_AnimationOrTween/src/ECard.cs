/*
 * Card constants: a force code and fixed effect scale vectors whose z stays 1.
 */
using UnityEngine;

public class ECard
{
	public const int card_force = 1;
	
	public static readonly Vector3 fx_super_small_card_scale = new Vector3(0.73f, 0.83f, 1);
	public static readonly Vector3 fx_super_head_scale = new Vector3(0.65f, 0.51f, 1);
	public static readonly Vector3 fx_super_big_card_scale = new Vector3(2.3f, 2.6f, 1);
}
